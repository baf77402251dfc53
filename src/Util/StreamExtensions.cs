using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    public static class StreamExtensions
    {
        /// <summary>
        /// Returns the stream's bytes, read from position 0, as a Base64 string.
        /// </summary>
        public static string ConvertToBase64(this Stream stream)
        {
            stream.Position = 0;
            using (var bytes = new MemoryStream())
            {
                stream.CopyTo(bytes);
                return Convert.ToBase64String(bytes.ToArray());
            }
        }
    }
}
