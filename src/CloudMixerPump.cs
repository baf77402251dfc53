/*
 * Holds a mixer pump's configuration and exposes seven readings as views onto slots 0 to 6 of the
 * linked Device's DataPoints. The configuration covers the manual reference, the control,
 * anti-stuck and anti-freeze modes, the forward-temperature curve values, the temperature limits
 * and the heat source. Readings are never stored here; every access goes through GetDP or SetDP,
 * which handle a missing device or short collection by returning null or dropping the write.
 */
using System;
using System.Linq;

namespace EnergyControl
{
    public class CloudMixerPump
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public int Type { get; set; }
        public int Type1 { get; set; }
        public DateTime LastChanged { get; set; }
        public float cfgRefMan { get; set; }
        public int cfgCtrlMode { get; set; }
        public int cfgAntiStuckMode { get; set; }
        public int cfgAntiFreezeMode { get; set; }
        public float cfgAntiFreezeLimit { get; set; }
        public float cfgForwardTempMinTemp { get; set; }
        public float cfgForwardTempMaxTemp { get; set; }
        public float cfgForwardTempTempFactor { get; set; }
        public float cfgForwardTempTempStart { get; set; }
        public float cfgForwardTempWindFactor { get; set; }
        public int cfgFunctions { get; set; }
        public float TempLimLo { get; set; }
        public float TempLimHi { get; set; }
        public int TempLimLoMode { get; set; }
        public int TempLimHiMode { get; set; }

        public CloudDevice HeatSource { get; set; }
        private enum CtrlStateType { STOP = 0, START = 1 };
        
        /// <summary>
        /// Fixed slot order: forward and reverse temperatures at 0 and 1, reference at 2, control
        /// state at 3, pump speed at 4, heat power at 5 and heat energy at 6.
        /// </summary>
        public CloudDataPoint TemperatureForward { get { return GetDP(0); } set { SetDP(0, value); } }
        public CloudDataPoint TemperatureReverse { get { return GetDP(1); } set { SetDP(1, value); } }
        public CloudDataPoint TemperatureReference { get { return GetDP(2); } set { SetDP(2, value); } }
        public CloudDataPoint CtrlState { get { return GetDP(3); } set { SetDP(3, value); } }
        public CloudDataPoint PumpSpeed { get { return GetDP(4); } set { SetDP(4, value); } }
        public CloudDataPoint HeatPower { get { return GetDP(5); } set { SetDP(5, value); } }
        public CloudDataPoint HeatEnergy { get { return GetDP(6); } set { SetDP(6, value); } }

        /// <summary>
        /// With Device null, or with DataPoints holding only four entries, HeatPower (slot 5) and
        /// HeatEnergy (slot 6) both read as null.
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
        /// Silently ignores the write under the same conditions for which GetDP returns null.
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
