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
    /// Front-end model of a cloud key lock controller; its lock state and control source are
    /// registered in Factory.measuredValues for live updates.
    /// </summary>
    public class keyLockCtrl : Device
    {
        public CloudKeyLockCtrl cloudKeyLockCtrlObj;

        public MeasuredValue state;

        public MeasuredValue ctrlSource;

        public List<AlarmEntry> activeAlarms = new List<AlarmEntry>();

        /// <summary>
        /// The lock state as text; state holds a KeyLockCtrlMode value (0 locked, 1 unlocked).
        /// </summary>
        public string StateString
        {
            get
            {
                string retval = "--";
                if (state.available)
                {
                    switch ((KeyLockCtrlMode)Convert.ToInt32(state.value))
                    {
                        case KeyLockCtrlMode.LOCKED: retval = "Låst"; break;
                        case KeyLockCtrlMode.OPEN: retval = "Låst op"; break;
                        default: retval = "Ukendt"; break;
                    }
                }
                return retval;
            }
        }

        public keyLockCtrl(CloudKeyLockCtrl cloudKeyLockCtrl)
        {
            cloudKeyLockCtrlObj = cloudKeyLockCtrl;
            deviceId = cloudKeyLockCtrlObj.Device.Id;
            name = cloudKeyLockCtrlObj.Device.Name;

            state = NewMeasuredValue(cloudKeyLockCtrlObj.State);
            ctrlSource = NewMeasuredValue(cloudKeyLockCtrlObj.CtrlSource);
        }

        /// <summary>
        /// Pushes the configuration to the cloud and then reads it back.
        /// </summary>
        public void ConfigChanged()
        {
            Global.solrito.SendKeyLockCtrl(cloudKeyLockCtrlObj);
            ReloadCloudCnf();
        }

        public void ReloadCloudCnf()
        {
            cloudKeyLockCtrlObj = Global.solrito.GetKeyLockCtrl(cloudKeyLockCtrlObj.Id) ?? cloudKeyLockCtrlObj;
        }

        public async Task ReloadCloudCnfAsync()
        {
            CloudKeyLockCtrl newCkl = await Global.solrito.GetKeyLockCtrlAsync(cloudKeyLockCtrlObj.Id);

            // A null result keeps the previous configuration.
            if (newCkl != null)
                cloudKeyLockCtrlObj = newCkl;
        }

        public void Update()
        {
            alarm = AlarmLog.ActiveDeviceAlarms(deviceId);
            activeAlarms = AlarmLog.GetDeviceAlarms(deviceId, null);
        }
    }
}
