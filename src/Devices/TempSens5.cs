using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Alarm;
using EnergyControl.Sys;

namespace EnergyControl.Devices
{
    /// <summary>
    /// Front-end model of a five-channel temperature sensor. Each channel is a
    /// TempSens5MeasuredValue that carries its alarm limit and, when one measures on it, its water
    /// leakage, and is registered in Factory.measuredValues for live updates.
    /// </summary>
    public class TempSens5 : Device
    {
        public CloudTempSens5 cts5;

        public TempSens5MeasuredValue[] temp;

        /// <summary>
        /// A channel is linked to the water leakage whose Temperature data point is the channel's
        /// data point. A channel without a data point stays unavailable and is not registered.
        /// </summary>
        public TempSens5(CloudTempSens5 cloudTempSens5, List<CloudWaterLeakage> waterLeakages)
        {
            cts5 = cloudTempSens5;
            deviceId = cts5.Device.Id;
            name = cts5.Device.Name;

            temp = new TempSens5MeasuredValue[5];
            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = new TempSens5MeasuredValue
                {
                    tempSens5 = this,
                    tempIdx = i,
                    AlarmLimit = GetAlarmLimit(i),
                    name = GetName(i)
                };

                CloudDataPoint dp = GetTemperature(i);
                if (dp != null)
                {
                    temp[i].cloudWaterLeakage = waterLeakages.FirstOrDefault(w => w.Temperature?.Id == dp.Id);
                    temp[i].available = dp.Quality;
                    temp[i].DataPointId = dp.Id;
                    temp[i].value = dp.Value;
                    Factory.measuredValues.Add(temp[i]);
                }
            }
        }

        public void Update()
        {
            alarm = AlarmLog.ActiveDeviceAlarms(deviceId);
        }

        /// <summary>
        /// The active alarms of channel idx: the alarms of this device whose source is the
        /// channel's sensor (TS5_TEMPERATURE_SENSOR_1 for channel 0 up to _5 for channel 4).
        /// </summary>
        public List<AlarmEntry> GetActiveAlarmsByIndex(int idx)
        {
            ALARM_SOURCE source = ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_1 + idx;
            return AlarmLog.GetDeviceAlarms(deviceId, null).Where(ae => ae.alarmSource == source).ToList();
        }

        /// <summary>
        /// The name of the channel's data point, or the device name when the channel has none.
        /// </summary>
        public string GetName(int idx)
        {
            CloudDataPoint dp = GetTemperature(idx);
            return dp != null ? dp.NamePlacement : name;
        }

        /// <summary>
        /// Sends the changed alarm limit and gives it to the channel that has it.
        /// </summary>
        public void UpdateAlarmLimitConfig(CloudAlarmLimit alarmLimit)
        {
            Global.solrito.SendAlarmLimit(alarmLimit);
            foreach (TempSens5MeasuredValue t in temp)
            {
                if (t.AlarmLimit?.Id == alarmLimit.Id)
                    t.AlarmLimit = alarmLimit;
            }
        }

        /// <summary>
        /// Sends the changed water leakage and gives it to the channel that has it; false when the
        /// server did not take it.
        /// </summary>
        public bool UpdateWaterLeakageConfig(CloudWaterLeakage waterLeakage)
        {
            bool sent = Global.solrito.SendWaterLeakage(waterLeakage);
            foreach (TempSens5MeasuredValue t in temp)
            {
                if (t.cloudWaterLeakage?.Id == waterLeakage.Id)
                    t.cloudWaterLeakage = waterLeakage;
            }
            return sent;
        }

        private CloudDataPoint GetTemperature(int idx)
        {
            switch (idx)
            {
                case 0: return cts5.Temperature1;
                case 1: return cts5.Temperature2;
                case 2: return cts5.Temperature3;
                case 3: return cts5.Temperature4;
                case 4: return cts5.Temperature5;
            }
            return null;
        }

        private CloudAlarmLimit GetAlarmLimit(int idx)
        {
            switch (idx)
            {
                case 0: return cts5.AlarmLimit1;
                case 1: return cts5.AlarmLimit2;
                case 2: return cts5.AlarmLimit3;
                case 3: return cts5.AlarmLimit4;
                case 4: return cts5.AlarmLimit5;
            }
            return null;
        }
    }
}
