/*
 * Wraps a cloud hot-water controller as a Device. The constructor copies its id and name,
 * ConfigChanged sends the cloud object through the global solrito service and then reloads it, and
 * Update refreshes the alarm flag and list from the alarm log.
 */
using MelvoMex;
using System;
using System.Collections.Generic;
using EnergyControl.Alarm;

namespace EnergyControl.Devices
{
    public class HotWaterCtrl : Device
    {
        public CloudHotWaterCtrl chw;
        public List<AlarmEntry> activeAlarms;

        public HotWaterCtrl(CloudHotWaterCtrl ahw)
        {
            SetCloudHotWaterCtrl(ahw);
        }

        public void SetCloudHotWaterCtrl(CloudHotWaterCtrl ahw)
        {
            // A null controller or device gives id 0 and an empty name, while chw still takes the
            // null value.
            deviceId = ahw?.Device?.Id ?? 0;
            name = ahw?.Device?.Name ?? String.Empty;
            chw = ahw;
        }

        public void ConfigChanged()
        {
            Sys.Global.solrito.SendHotWaterCtrl(chw);
            ReloadCloudCnf();
        }

        public void ReloadCloudCnf()
        {
            // Falling back to chw means a failed lookup leaves the local copy unchanged.
            chw = Sys.Global.solrito.GetHotWaterCtrl(chw.Id) ?? chw;
        }
        public void Update()
        {
            UpdateAlarms();
        }

        private void UpdateAlarms()
        {
            alarm = AlarmLog.ActiveDeviceAlarms(deviceId);
            activeAlarms = AlarmLog.GetDeviceAlarms(deviceId, null);
        }
    }
}
