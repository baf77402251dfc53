/*
 * Holds a power meter's pulse scale and its low- and high-consumption detection settings, and
 * exposes twenty-one readings as views onto slots 0 to 20 of the linked Device's DataPoints. These
 * cover power, total and trip energy, period energy, status, and per-phase current, frequency,
 * power and voltage. No reading is stored on this object; each property get or set passes through
 * GetDP or SetDP, so the order of the device's collection decides what each property returns.
 */
using System;
using System.Linq;

namespace EnergyControl
{
    public class CloudPowerMeter
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }

        public int Type { get; set; }
        public double PulseScale { get; set; }

        public int Cnf1 { get; set; }
        public int LowConsumptionDetectMode { get; set; }
        public float LowConsumptionDetectEnergy { get; set; }
        public float LowConsumptionDetectTime { get; set; }
        public int HighConsumptionDetectMode { get; set; }
        public float HighConsumptionDetectVolume { get; set; }
        public float HighConsumptionDetectTime { get; set; }

        public DateTime LastChanged { get; set; }

        /// <summary>
        /// Slots 0 to 8 hold the totals and status. From slot 9, each phase takes four consecutive
        /// slots in the order current, frequency, power, voltage, so L1 uses 9 to 12, L2 uses 13 to
        /// 16 and L3 uses 17 to 20.
        /// </summary>
        public CloudDataPoint Power { get { return GetDP(0); } set { SetDP(0, value); } }
        public CloudDataPoint EnergyTotal { get { return GetDP(1); } set { SetDP(1, value); } }
        public CloudDataPoint EnergyTrip { get { return GetDP(2); } set { SetDP(2, value); } }
        public CloudDataPoint EnergyTripResetTime { get { return GetDP(3); } set { SetDP(3, value); } }
        public CloudDataPoint EnergyCurrentHour { get { return GetDP(4); } set { SetDP(4, value); } }
        public CloudDataPoint EnergyCurrentDay { get { return GetDP(5); } set { SetDP(5, value); } }
        public CloudDataPoint EnergyCurrentMonth { get { return GetDP(6); } set { SetDP(6, value); } }
        public CloudDataPoint EnergyCurrentYear { get { return GetDP(7); } set { SetDP(7, value); } }
        public CloudDataPoint Status { get { return GetDP(8); } set { SetDP(8, value); } }
        public CloudDataPoint L1Current { get { return GetDP(9); } set { SetDP(9, value); } }
        public CloudDataPoint L1Frequency { get { return GetDP(10); } set { SetDP(10, value); } }
        public CloudDataPoint L1Power { get { return GetDP(11); } set { SetDP(11, value); } }
        public CloudDataPoint L1Voltage { get { return GetDP(12); } set { SetDP(12, value); } }
        public CloudDataPoint L2Current { get { return GetDP(13); } set { SetDP(13, value); } }
        public CloudDataPoint L2Frequency { get { return GetDP(14); } set { SetDP(14, value); } }
        public CloudDataPoint L2Power { get { return GetDP(15); } set { SetDP(15, value); } }
        public CloudDataPoint L2Voltage { get { return GetDP(16); } set { SetDP(16, value); } }
        public CloudDataPoint L3Current { get { return GetDP(17); } set { SetDP(17, value); } }
        public CloudDataPoint L3Frequency { get { return GetDP(18); } set { SetDP(18, value); } }
        public CloudDataPoint L3Power { get { return GetDP(19); } set { SetDP(19, value); } }
        public CloudDataPoint L3Voltage { get { return GetDP(20); } set { SetDP(20, value); } }


        /// <summary>
        /// A meter whose collection holds nine entries, and so stops at slot 8, reads null for
        /// every per-phase property instead of throwing.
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
        /// Assignments beyond the collection's end, or made with no device, are discarded.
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
