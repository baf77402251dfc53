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
        public static string ConvertToBase64(this Stream stream)
        {
            throw new NotImplementedException();
        }
    }
}
