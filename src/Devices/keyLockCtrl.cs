using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Alarm;
using EnergyControl.Util;

namespace EnergyControl.Devices
{
    public class keyLockCtrl : Device
    {
        public CloudKeyLockCtrl cloudKeyLockCtrlObj;

        public MeasuredValue state;

        public MeasuredValue ctrlSource;

        public List<AlarmEntry> activeAlarms = new List<AlarmEntry>();

        public string StateString { get { throw new NotImplementedException(); } }

        public keyLockCtrl(CloudKeyLockCtrl cloudKeyLockCtrl)
        {
            throw new NotImplementedException();
        }

        public void ConfigChanged()
        {
            throw new NotImplementedException();
        }

        public void ReloadCloudCnf()
        {
            throw new NotImplementedException();
        }

        public Task ReloadCloudCnfAsync()
        {
            throw new NotImplementedException();
        }
    }
}
