using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using MelvoMex;

namespace EnergyControl.SOLRITO
{
    public static class Common
    {
        public static string GetLabelTextByDatapoint(CloudDataPoint dataPoint)
        {
            throw new NotImplementedException();
        }

        public static string GetDecibelByDatapoint(CloudDataPoint dataPoint)
        {
            throw new NotImplementedException();
        }

        public static SquidLinkDeviceFault GetDpFault(CloudDataPoint faults)
        {
            throw new NotImplementedException();
        }

        public static string GetFaultMessage(SquidLinkDeviceFault fault)
        {
            throw new NotImplementedException();
        }

        public static string GetDanalockMessage(CloudDataPoint lockDataPoint)
        {
            throw new NotImplementedException();
        }

        public static bool GetOPRMode(byte[] value)
        {
            throw new NotImplementedException();
        }

        public static bool GetRGBMode(byte[] value)
        {
            throw new NotImplementedException();
        }

        public static bool GetWhiteMode(byte[] value)
        {
            throw new NotImplementedException();
        }

        public static int MergeOprModeAndColor(bool on, bool isColor, bool isWhite, string rgb)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Stores an image in the installation's folder of the selected server's image store.
        /// </summary>
        public static void UploadImageToBlob(Stream stream, string fileName, int installationId)
        {
            var bytes = new MemoryStream();
            stream.CopyTo(bytes);
            Task.Run(() => HandleSolrito.SendBytesAsync($"api/Image/{installationId}/{Uri.EscapeDataString(fileName)}", bytes.ToArray())).Wait();
        }
    }
}
