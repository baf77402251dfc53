/*
 * Holds one alarm record as a plain object with public fields. AlarmLog.NewAlarmLog overwrites
 * Text from alarmSource, alarmCode, Extra and Device, and Acknowledge sets Ack and Init.
 */
using System;
using Newtonsoft.Json;

namespace EnergyControl.Alarm
{
    public class AlarmEntry
    {
        
        public int id;
        public int deviceId;
        public int instId;

        public int? SubDeviceId { get; set; }
        public DateTime TimeAppear;
        public DateTime? TimeDisappear;
        public bool Disappeared;
        public string Text;
        public string Unit;
        public AlarmPriority Priority;
        public string Init;
        public string Extra;
        public bool Ack;
        public ALARM_SOURCE alarmSource;
        public ALARM_CODE alarmCode;
        public CloudDevice Device;
    }
}
