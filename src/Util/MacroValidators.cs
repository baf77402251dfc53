using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    public static class MacroValidators
    {
        /// <summary>
        /// A pin code is valid when it is not empty ("Pinkoden må ikke være tom").
        /// </summary>
        public static bool IsPinCodeValid(string pinCode)
        {
            return !string.IsNullOrEmpty(pinCode);
        }
    }
}
