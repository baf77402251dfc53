using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    /// <summary>
    /// Single-bit access to an int; bit 0 is the least significant bit.
    /// </summary>
    public static class Bits
    {
        public static bool TestHigh(int value, int bit)
        {
            return (value & (1 << bit)) != 0;
        }

        public static void SetHigh(ref int value, int bit)
        {
            value |= 1 << bit;
        }

        public static void SetLow(ref int value, int bit)
        {
            value &= ~(1 << bit);
        }
    }
}
