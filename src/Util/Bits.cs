using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    public static class Bits
    {
        public static bool TestHigh(int value, int bit)
        {
            throw new NotImplementedException();
        }

        public static void SetHigh(ref int value, int bit)
        {
            throw new NotImplementedException();
        }

        public static void SetLow(ref int value, int bit)
        {
            throw new NotImplementedException();
        }
    }
}
