/*
 * Holds a water meter's pulse scale and high-flow detection settings, and exposes one reading,
 * Value, as a view onto slot 1 of the linked Device's DataPoints.
 */
using System;
using System.Linq;

namespace EnergyControl
{
    public class CloudWaterMeter
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public int Type { get; set; }
        public DateTime LastChanged { get; set; }
        public double PulseScale { get; set; }
        public int HighFlowDetectMode { get; set; }
        public double HighFlowDetectVolume { get; set; }
        public double HighFlowDetectTime { get; set; }



        /// <summary>
        /// Slot 0 has no property here. Value needs at least two entries in the collection;
        /// otherwise it reads null and writes are dropped.
        /// </summary>
        public CloudDataPoint Value { get { return GetDP(1); } set { SetDP(1, value); } }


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
