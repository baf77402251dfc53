using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    public static class DataSecurity
    {
        /// <summary>
        /// The program's own key for the passwords saved on this computer.
        /// </summary>
        public static string AES_Key { get { return "EnergyControlV2-SavedLogins"; } }
    }
}
