using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    public static class MacroValidators
    {
        public static bool IsPinCodeValid(string pinCode)
        {
            throw new NotImplementedException();
        }
    }
}
