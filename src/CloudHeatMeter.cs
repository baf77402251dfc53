/*
 * Holds a heat meter's identity and type and presents twelve readings as views onto slots 0 to 11
 * of the linked Device's DataPoints: power, temperatures, flow, energy totals and period counters,
 * and status. No reading is stored on this object; each property get or set goes through GetDP or
 * SetDP.
 */
using System;
using System.Linq;

namespace EnergyControl
{
    public class CloudHeatMeter
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public int Type { get; set; }
        public DateTime LastChanged { get; set; }

        /// <summary>
        /// Slot numbers are fixed here, from Power at 0 to Status at 11, and must match the order
        /// of the device's collection.
        /// </summary>
        public CloudDataPoint Power { get { return GetDP(0); } set { SetDP(0, value); } }
        public CloudDataPoint ForwardTemperature { get { return GetDP(1); } set { SetDP(1, value); } }
        public CloudDataPoint Returntemperature { get { return GetDP(2); } set { SetDP(2, value); } }
        public CloudDataPoint Flow { get { return GetDP(3); } set { SetDP(3, value); } }
        public CloudDataPoint EnergyTotal { get { return GetDP(4); } set { SetDP(4, value); } }
        public CloudDataPoint EnergyTrip { get { return GetDP(5); } set { SetDP(5, value); } }
        public CloudDataPoint EnergyTripResetTime { get { return GetDP(6); } set { SetDP(6, value); } }
        public CloudDataPoint EnergyCurrentHour { get { return GetDP(7); } set { SetDP(7, value); } }
        public CloudDataPoint EnergyCurrentDay { get { return GetDP(8); } set { SetDP(8, value); } }
        public CloudDataPoint EnergyCurrentMonth { get { return GetDP(9); } set { SetDP(9, value); } }
        public CloudDataPoint EnergyCurrentYear { get { return GetDP(10); } set { SetDP(10, value); } }
        public CloudDataPoint Status { get { return GetDP(11); } set { SetDP(11, value); } }


        /// <summary>
        /// Yields null instead of throwing when Device or DataPoints is missing or id is past the
        /// end.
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
        /// Writes that are out of range, or made with no device, are ignored without error.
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
