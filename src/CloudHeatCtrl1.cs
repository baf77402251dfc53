/*
 * Holds a heating control's configuration as plain settable values and exposes six live readings
 * as views onto slots 0 to 5 of the linked Device's DataPoints collection. The settings live on
 * this object: setpoints, limits, iCal options, the two week programmes with an active selector,
 * and the heat and cool sources. The readings are not stored here. Every get and set of
 * Temperature, Reference, CtrlState, CtrlStateSource, Humidity and WinterSummer goes through GetDP
 * or SetDP, so Device must be assigned and its collection filled before those readings mean
 * anything.
 */
using System;
using System.Linq;

namespace EnergyControl
{
    public partial class CloudHeatCtrl1
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }


        public int Type { get; set; }
        public float SetpointUser { get; set; }
        public int CtrlMode { get; set; }
        public int TemperatureInput { get; set; }
        public string TemperatureInputExtra { get; set; }
        public int ActuatorOutput { get; set; }
        public string ActuatorOutputExtra { get; set; }
        public int ActuatorOutputCooling { get; set; }
        public int HumidityInput { get; set; }

        public CloudOneTimeEventList OneTimeEvents { get; set; }
        public DateTime NextOneTime { get; set; }
        public float NextOneTimeValue { get; set; }


        public CloudWeekProgramme2 WeekProgramme1 { get; set; }
        public CloudWeekProgramme2 WeekProgramme2 { get; set; }
        public int ActiveWeekProgramme { get; set; }
        public int Functions { get; set; }
        public float ComfortHeatLevel { get; set; }
        public int RegulatingMode { get; set; }
        public int RegPar { get; set; }
        public float CoolDownSetpoint { get; set; }
        public string SuspendSource { get; set; }
        public string IcalUrl { get; set; }
        public string IcalTag { get; set; }
        public int IcalTagSource { get; set; }
        public float IcalSpOn { get; set; }
        public float IcalSpOff { get; set; }
        public float TimedOnReference { get; set; }
        public int TimedOnTime { get; set; }
        public int TimedOnActiveOutput { get; set; }
        public float SpMin { get; set; }
        public float SpMax { get; set; }
        public int RoomDynMode { get; set; }
        public float RoomDynOffset { get; set; }
        public float RoomDynSlope1 { get; set; }
        public float RoomDynSlope1End { get; set; }
        public float RoomDynSlope2 { get; set; }
        public float TempOffset { get; set; }
        public float TempLimLo { get; set; }
        public float TempLimHi { get; set; }
        public int TempLimLoMode { get; set; }
        public int TempLimHiMode { get; set; }
        public int WinterSummerModeCnf { get; set; }

        public CloudDevice HeatSource { get; set; }
        public CloudDevice CoolSource { get; set; }

        public bool ActivateValveAlarm { get; set; }
        public Single MaxTemperatureDifference { get; set; }
        public int ValveAlarmTime { get; set; }
        public DateTime LastChanged { get; set; }



        /// <summary>
        /// Each reading maps to a fixed slot: Temperature 0, Reference 1, CtrlState 2,
        /// CtrlStateSource 3, Humidity 4, WinterSummer 5. Changing an index, or a different order
        /// in the device's collection, makes a property return a different reading.
        /// </summary>
        public CloudDataPoint Temperature { get { return GetDP(0); } set { SetDP(0, value); } }
        public CloudDataPoint Reference { get { return GetDP(1); } set { SetDP(1, value); } }
        public CloudDataPoint CtrlState { get { return GetDP(2); } set { SetDP(2, value); } }
        public CloudDataPoint CtrlStateSource { get { return GetDP(3); } set { SetDP(3, value); } }
        public CloudDataPoint Humidity { get { return GetDP(4); } set { SetDP(4, value); } }
        public CloudDataPoint WinterSummer { get { return GetDP(5); } set { SetDP(5, value); } }

        /// <summary>
        /// Returns the data point at slot id, or null when Device or its DataPoints is null or the
        /// collection has no more than id entries. For example, with three entries Humidity (slot
        /// 4) yields null rather than throwing.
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
        /// Replaces the data point at slot id under the same checks as GetDP. When Device is
        /// missing or the slot lies past the end, the write is dropped silently, so assigning a
        /// reading never grows the collection.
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
