/*
 * Holds a stage component's source setting, week programme and one-time events. It exposes Stage
 * and ProgrammeStage as views onto slots 0 and 1 of the linked Device's DataPoints, read and
 * written through GetDP and SetDP.
 */
using System;
using System.Linq;

namespace EnergyControl
{
    public class CloudStageComponent
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public int Type { get; set; }

        public string StageSource { get; set; }


        public CloudWeekProgramme2 WeekProgramme { get; set; }

        public CloudOneTimeEventList OneTimeEvents { get; set; }
        public DateTime NextOneTime { get; set; }
        public float NextOneTimeValue { get; set; }
        public int ActiveWeekProgramme { get; set; }

        public DateTime LastChanged { get; set; }

        public CloudDataPoint Stage { get { return GetDP(0); } set { SetDP(0, value); } }
        public CloudDataPoint ProgrammeStage { get { return GetDP(1); } set { SetDP(1, value); } }

        /// <summary>
        /// With one entry in the collection, ProgrammeStage reads null; with no Device, both
        /// readings do.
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
        /// Writes to a missing slot are ignored.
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
