/*
 * A measured value tied to one index of a TempSens5; AlarmActive queries that sensor's active
 * alarms for the index on every read.
 */
using EnergyControl.Util;

namespace EnergyControl.Devices
{
    public class TempSens5MeasuredValue : MeasuredValue
    {
        public CloudAlarmLimit AlarmLimit { get; set; }
        public CloudWaterLeakage cloudWaterLeakage { get; set; }
        public TempSens5 tempSens5 { get; set; }
        public int tempIdx { get; set; }
        public bool AlarmActive => tempSens5.GetActiveAlarmsByIndex(tempIdx).Count > 0;
    }
}
