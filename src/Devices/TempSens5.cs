using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Alarm;

namespace EnergyControl.Devices
{
    public class TempSens5 : Device
    {
        public CloudTempSens5 cts5;

        public TempSens5MeasuredValue[] temp;

        public TempSens5(CloudTempSens5 cloudTempSens5, List<CloudWaterLeakage> waterLeakages)
        {
            throw new NotImplementedException();
        }

        public void Update()
        {
            throw new NotImplementedException();
        }

        public List<AlarmEntry> GetActiveAlarmsByIndex(int idx)
        {
            throw new NotImplementedException();
        }

        public string GetName(int idx)
        {
            throw new NotImplementedException();
        }

        public void UpdateAlarmLimitConfig(CloudAlarmLimit alarmLimit)
        {
            throw new NotImplementedException();
        }

        public bool UpdateWaterLeakageConfig(CloudWaterLeakage waterLeakage)
        {
            throw new NotImplementedException();
        }
    }
}
