/*
 * Two plain data holders: a device id paired with an Extra text, which GetDeviceAlarms matches
 * against alarm Extra, and a timestamped message.
 */
using System;
using Newtonsoft.Json;

namespace EnergyControl.Alarm
{
    public class AlarmDevice
    {
        public int DeviceId { get; set; }
        public string Extra { get; set; }
    }

    public class AlarmMessage
    {
        public DateTime TimeStamp { get; set; }
        public string Message { get; set; }
    }
}
