using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    public static class ValueConvert
    {
        public struct ValuePair
        {
            public byte mode;
            public float temperature;
        }

        public static ValuePair CalcValuePair(float combinedValue)
        {
            throw new NotImplementedException();
        }

        public static float CalcCombinedValue(ValuePair pair)
        {
            throw new NotImplementedException();
        }
    }
}
