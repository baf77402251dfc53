/*
 * Holds a heat pump's settings and maps seven readings onto slots 0 to 6 of the linked Device's
 * DataPoints. The settings are the setpoint, control, fan and swing modes, one-time events, and
 * two week programmes with an active selector. The readings are not kept on this object: each get
 * or set passes through GetDP or SetDP, which return null or skip the write when Device, its
 * collection or the slot is absent.
 */
using System;
using System.Linq;

namespace EnergyControl
{
    public class CloudHeatPump
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public int Type { get; set; }
        public float TemperatureSetpoint { get; set; }
        public int CtrlMode { get; set; }
        public int FanMode { get; set; }
        public int SwingMode { get; set; }

        public CloudOneTimeEventList OneTimeEvents { get; set; }
        public DateTime NextOneTime { get; set; }
        public float NextOneTimeValue { get; set; }

        public CloudWeekProgramme2 WeekProgramme1 { get; set; }
        public CloudWeekProgramme2 WeekProgramme2 { get; set; }
        public int ActiveWeekProgramme { get; set; }

        public DateTime LastChanged { get; set; }

        /// <summary>
        /// Temperature reads slot 0 and so on through to Swing at slot 6; the order must match the
        /// device's collection.
        /// </summary>
        public CloudDataPoint Temperature { get { return GetDP(0); } set { SetDP(0, value); } }
        public CloudDataPoint Humidity { get { return GetDP(1); } set { SetDP(1, value); } }
        public CloudDataPoint OprMode { get { return GetDP(2); } set { SetDP(2, value); } }
        public CloudDataPoint CtrlSource { get { return GetDP(3); } set { SetDP(3, value); } }
        public CloudDataPoint TemperatureReference { get { return GetDP(4); } set { SetDP(4, value); } }
        public CloudDataPoint Fan { get { return GetDP(5); } set { SetDP(5, value); } }
        public CloudDataPoint Swing { get { return GetDP(6); } set { SetDP(6, value); } }


        private CloudDataPoint GetDP(int id)
        {
            if ((Device != null) && (Device.DataPoints != null) && (Device.DataPoints.Count() > id))
            {
                return Device.DataPoints[id];
            }
            return null;
        }

        /// <summary>
        /// Writes only into an existing slot, so a collection of five entries ignores assignments
        /// to Fan and Swing.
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
