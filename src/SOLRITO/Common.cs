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
        /// <summary>
        /// Formats a data point for a component page label by its data point type; a value of bad
        /// quality shows as "--".
        /// </summary>
        public static string GetLabelTextByDatapoint(CloudDataPoint dataPoint)
        {
            if (!dataPoint.Quality)
            {
                return "--";
            }

            switch ((DataPointType)dataPoint.DataPointType.Id)
            {
                case DataPointType.Temperature:
                case DataPointType.TemperatureReference:
                    // Temperatures are stored in kelvin.
                    return string.Format("{0:0.0} °C", EnergyControl.Util.UnitConvert.Temp_1K_To_C(dataPoint.Value));
                case DataPointType.Percent:
                case DataPointType.Humidity:
                    return string.Format("{0:0}%", dataPoint.Value);
                case DataPointType.Pressure:
                    return string.Format("{0:0} mbar", dataPoint.Value);
                case DataPointType.Light:
                    return string.Format("{0:0} LUX", dataPoint.Value);
                case DataPointType.SignalStrength:
                    return GetDecibelByDatapoint(dataPoint);
                case DataPointType.WindowOpenState:
                    return dataPoint.Value == 1 ? "Åben" : "Lukket";
                case DataPointType.Boolean:
                    return dataPoint.Value == 1 ? "Ja" : "Nej";
                case DataPointType.BoolAlarm:
                    return dataPoint.Value == 1 ? "Alarm" : "Ingen alarm";
                case DataPointType.DoorLockOnOff:
                    return GetDanalockMessage(dataPoint);
                default:
                    // Counters, button events, software versions and other plain numbers.
                    return string.Format("{0:0.##}", dataPoint.Value);
            }
        }

        /// <summary>
        /// Formats a signal strength data point as "n dB", or "--" when its quality is bad.
        /// </summary>
        public static string GetDecibelByDatapoint(CloudDataPoint dataPoint)
        {
            return dataPoint.Quality ? string.Format("{0:0} dB", dataPoint.Value) : "--";
        }

        /// <summary>
        /// The SquidLink fault data point holds the fault code itself; a code outside the enum
        /// is returned as is and shown by GetFaultMessage as an unknown fault.
        /// </summary>
        public static SquidLinkDeviceFault GetDpFault(CloudDataPoint faults)
        {
            return (SquidLinkDeviceFault)(int)faults.Value;
        }

        public static string GetFaultMessage(SquidLinkDeviceFault fault)
        {
            switch (fault)
            {
                case SquidLinkDeviceFault.OK:
                    return "Ingen fejl";
                case SquidLinkDeviceFault.Battery_Low:
                    return "Lavt batteri";
                case SquidLinkDeviceFault.Offline:
                    return "Enheden er offline";
                case SquidLinkDeviceFault.HardwareFault:
                    return "Hardwarefejl";
                default:
                    return string.Format("Ukendt fejl ({0})", (int)fault);
            }
        }

        /// <summary>
        /// Shows the Danalock state as "Låst" or "Låst op"; "--" when the quality is bad.
        /// </summary>
        public static string GetDanalockMessage(CloudDataPoint lockDataPoint)
        {
            if (!lockDataPoint.Quality)
            {
                return "--";
            }

            switch ((LockState)(int)lockDataPoint.Value)
            {
                case LockState.LOCKED:
                    return "Låst";
                case LockState.UNLOCKED:
                    return "Låst op";
                default:
                    return "Ukendt";
            }
        }

        // Colour values are an int read as its four bytes (BitConverter order): bytes 0, 1 and 2
        // hold red, green and blue, which RGBToColor reads, and byte 3 holds the mode flags below.
        private const int FlagByte = 3;
        private const byte OprModeFlag = 0x01;
        private const byte RgbModeFlag = 0x02;
        private const byte WhiteModeFlag = 0x04;

        /// <summary>
        /// True when the light is switched on.
        /// </summary>
        public static bool GetOPRMode(byte[] value)
        {
            return (value[FlagByte] & OprModeFlag) != 0;
        }

        /// <summary>
        /// True when the colour (RGB) channels are in use.
        /// </summary>
        public static bool GetRGBMode(byte[] value)
        {
            return (value[FlagByte] & RgbModeFlag) != 0;
        }

        /// <summary>
        /// True when the white channel is in use.
        /// </summary>
        public static bool GetWhiteMode(byte[] value)
        {
            return (value[FlagByte] & WhiteModeFlag) != 0;
        }

        /// <summary>
        /// Packs the on, colour and white flags and the colour into one int, the inverse of
        /// GetOPRMode/GetRGBMode/GetWhiteMode and RGBToColor. rgb is "R,G,B" with decimal
        /// components, as ToRgbString writes it.
        /// </summary>
        public static int MergeOprModeAndColor(bool on, bool isColor, bool isWhite, string rgb)
        {
            byte[] value = new byte[4];
            string[] parts = rgb.Split(',');
            for (int i = 0; i < 3; i++)
            {
                value[i] = byte.Parse(parts[i].Trim());
            }

            value[FlagByte] = (byte)((on ? OprModeFlag : 0) | (isColor ? RgbModeFlag : 0) | (isWhite ? WhiteModeFlag : 0));

            return BitConverter.ToInt32(value, 0);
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
