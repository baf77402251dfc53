using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    public static class ColorExtensions
    {
        public static Color RGBToColor(this byte[] rgb)
        {
            throw new NotImplementedException();
        }

        public static string ToRgbString(this Color color)
        {
            throw new NotImplementedException();
        }
    }
}
