/*
 * Holds a security alarm control's setpoint, relay and indication outputs, one-time events, week
 * programme, linked cameras and card reader. It exposes State and CtrlSource as views onto slots 0
 * and 1 of the linked Device's DataPoints. Those two readings are not stored here: GetDP returns
 * null and SetDP drops the write when Device, its collection or the slot is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EnergyControl
{
    public class CloudSecurityAlarmCtrl
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public int Type { get; set; }
        public float Setpoint { get; set; }
        public int CtrlMode { get; set; }

        public int RelayOutput { get; set; }
        public int RelayOutputTime { get; set; }
        public string IndicationOutput { get; set; }

        public CloudOneTimeEventList OneTimeEvents { get; set; }
        public DateTime NextOneTime { get; set; }
        public float NextOneTimeValue { get; set; }

        public CloudWeekProgramme2 WeekProgramme { get; set; }
        public int ActiveWeekProgramme { get; set; }

        /// <summary>
        /// Nothing here creates this list, so it stays null until assigned.
        /// </summary>
        public List<CloudCamera> Cameras { get; set; }
        public CloudCardReader CardReader { get; set; }

        public DateTime LastChanged { get; set; }

        public CloudDataPoint State { get { return GetDP(0); } set { SetDP(0, value); } }
        public CloudDataPoint CtrlSource { get { return GetDP(1); } set { SetDP(1, value); } }

        private CloudDataPoint GetDP(int id)
        {
            if ((Device != null) && (Device.DataPoints != null) && (Device.DataPoints.Count() > id))
            {
                return Device.DataPoints[id];
            }
            return null;
        }

        private void SetDP(int id, CloudDataPoint dp)
        {
            if ((Device != null) && (Device.DataPoints != null) && (Device.DataPoints.Count() > id))
            {
                Device.DataPoints[id] = dp;
            }
        }
    }
}
