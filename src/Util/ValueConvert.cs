using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    /// <summary>
    /// Packs a heat pump mode and a temperature into the single float value of a programme event.
    /// The mode takes the thousands and the temperature in kelvin (always below 1000) the rest, so
    /// mode 3 with 294.15 K is stored as 3294.15.
    /// </summary>
    public static class ValueConvert
    {
        public struct ValuePair
        {
            public byte mode;
            public float temperature;
        }

        private const float ModeFactor = 1000f;

        public static ValuePair CalcValuePair(float combinedValue)
        {
            byte mode = (byte)(combinedValue / ModeFactor);
            return new ValuePair { mode = mode, temperature = combinedValue - mode * ModeFactor };
        }

        public static float CalcCombinedValue(ValuePair pair)
        {
            return pair.mode * ModeFactor + pair.temperature;
        }
    }
}
