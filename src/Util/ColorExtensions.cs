using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    /// <summary>
    /// Colour conversions for the packed colour values of the lights (see Common.MergeOprModeAndColor).
    /// </summary>
    public static class ColorExtensions
    {
        /// <summary>
        /// Bytes 0, 1 and 2 are red, green and blue; byte 3 (the mode flags) is not read.
        /// </summary>
        public static Color RGBToColor(this byte[] rgb)
        {
            return Color.FromArgb(rgb[0], rgb[1], rgb[2]);
        }

        /// <summary>
        /// "R,G,B" with decimal components, the form MergeOprModeAndColor parses.
        /// </summary>
        public static string ToRgbString(this Color color)
        {
            return string.Format("{0},{1},{2}", color.R, color.G, color.B);
        }
    }
}
