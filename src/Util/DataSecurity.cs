using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    public static class DataSecurity
    {
        public static string AES_Key { get { throw new NotImplementedException(); } }
    }
}
