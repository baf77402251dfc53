/*
 * Holds an on/off control's setpoint, relay outputs, condition-limit settings with hysteresis,
 * one-time events and week programme. It exposes two readings, State and CtrlSource, as views onto
 * slots 0 and 1 of the linked Device's DataPoints. Those readings live in the device's collection,
 * not here, and each access goes through GetDP or SetDP.
 */
using System;
using System.Linq;

namespace EnergyControl
{
    public class CloudOnOffCtrl
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public int Type { get; set; }
        public float Setpoint { get; set; }
        public int CtrlMode { get; set; }
        public int RelayOutput { get; set; }
        public int RelayOutput2 { get; set; }
        public float CfgConditionLimit { get; set; }
        public float CfgConditionLimitHysteresis { get; set; }
        public int CfgConditionLimitHysteresisMode { get; set; }
        public int CfgConditionSelection { get; set; }
        public int CfgConditionDirection { get; set; }
        public int CfgActivityTime { get; set; }
        public int CfgConditionSelectionIdx { get; set; }

        public CloudOneTimeEventList OneTimeEvents { get; set; }
        public DateTime NextOneTime { get; set; }
        public float NextOneTimeValue { get; set; }

        public CloudWeekProgramme2 WeekProgramme { get; set; }
        public int ActiveWeekProgramme { get; set; }

        public DateTime LastChanged { get; set; }

        public CloudDataPoint State { get { return GetDP(0); } set { SetDP(0, value); } }
        public CloudDataPoint CtrlSource { get { return GetDP(1); } set { SetDP(1, value); } }

        /// <summary>
        /// Returns null when Device or DataPoints is null or the collection has fewer than id + 1
        /// entries; an empty collection, for example, gives null for State.
        /// </summary>
        private CloudDataPoint GetDP(int id)
        {
            if ((Device != null) && (Device.DataPoints != null) && (Device.DataPoints.Count() > id))
            {
                return Device.DataPoints[id];
            }
            return null;
        }

        /// <summary>
        /// A write past the end of the collection, or with no device, is dropped.
        /// </summary>
        private void SetDP(int id, CloudDataPoint dp)
        {
            if ((Device != null) && (Device.DataPoints != null) && (Device.DataPoints.Count() > id))
            {
                Device.DataPoints[id] = dp;
            }
        }
    }
}
