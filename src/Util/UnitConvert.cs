using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    /// <summary>
    /// Conversions between the SI units the cloud stores (kelvin, watt-seconds, m³/s) and the
    /// units the program shows.
    /// </summary>
    public static class UnitConvert
    {
        public static double Temp_1K_To_C(double kelvin)
        {
            return kelvin - 273.15;
        }

        public static double Temp_1C_To_K(double celsius)
        {
            return celsius + 273.15;
        }

        public static double Temp_001K_To_C(double centiKelvin)
        {
            return (centiKelvin - 27315.0) / 100.0;
        }

        public static double Temp_C_To_001K(double celsius)
        {
            return celsius * 100.0 + 27315.0;
        }

        public static double Energy_Ws_To_kWh(double ws)
        {
            return ws / 3600000.0;
        }

        public static double Energy_kWh_To_Ws(double kWh)
        {
            return kWh * 3600000.0;
        }

        /// <summary>
        /// A flow in m³/s as m³/h.
        /// </summary>
        public static double Flow_M3_H(double flow)
        {
            return flow * 3600.0;
        }
    }
}
