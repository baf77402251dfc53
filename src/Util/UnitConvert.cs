using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    public static class UnitConvert
    {
        public static double Temp_1K_To_C(double kelvin)
        {
            throw new NotImplementedException();
        }

        public static double Temp_1C_To_K(double celsius)
        {
            throw new NotImplementedException();
        }

        public static double Temp_001K_To_C(double centiKelvin)
        {
            return centiKelvin / 100.0 - 273.15;
        }

        public static double Temp_C_To_001K(double celsius)
        {
            return (celsius + 273.15) * 100.0;
        }

        public static double Energy_Ws_To_kWh(double ws)
        {
            throw new NotImplementedException();
        }

        public static double Energy_kWh_To_Ws(double kWh)
        {
            throw new NotImplementedException();
        }

        public static double Flow_M3_H(double flow)
        {
            throw new NotImplementedException();
        }
    }
}
