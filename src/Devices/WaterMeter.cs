using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Alarm;
using EnergyControl.Sys;
using EnergyControl.Util;

namespace EnergyControl.Devices
{
    /// <summary>
    /// Front-end model of a cloud water meter; its meter reading is registered in
    /// Factory.measuredValues for live updates.
    /// </summary>
    public class WaterMeter : Device
    {
        public CloudWaterMeter cwm;

        public MeasuredValue value;

        public WaterMeter(CloudWaterMeter cloudWaterMeter)
        {
            cwm = cloudWaterMeter;
            deviceId = cwm.Device.Id;
            name = cwm.Device.Name;

            value = NewMeasuredValue(cwm.Value);
        }

        public void Update()
        {
            alarm = AlarmLog.ActiveDeviceAlarms(deviceId);
        }
    }
}
