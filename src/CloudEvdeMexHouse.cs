/*
 * Holds the state of one house as plain auto-properties with no logic of its own. It groups a
 * device, its configuration, two CloudTempSens5 sensors, a primary and a secondary
 * CloudPowerMeter, on/off flags, CloudDataPoint readings and reset times for meter trips, floor
 * temperatures with matching reference points, guest consumption figures and a car charger.
 * Nothing is validated or computed here, so any reference property may be null until other code
 * fills it. Callers must keep related members consistent themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl
{
    public class CloudEvdeMexHouse
    {
        public int Id { get; set; }

        public CloudDevice Device { get; set; }

        public CloudEvdeMexHouseConfiguration Configuration { get; set; }

        public CloudTempSens5 Ts1 { get; set; }

        public CloudTempSens5 Ts2 { get; set; }

        /// <summary>
        /// Each Pri property below has a Sec counterpart of the same type, so a change to one
        /// meter's members usually needs the matching change on the other.
        /// </summary>
        public CloudPowerMeter PmPri { get; set; }

        public CloudPowerMeter PmSec { get; set; }

        public bool HeatReleased { get; set; }

        public bool HeatPumpRadiatorOn { get; set; }

        public bool HeatPumpReleased { get; set; }

        public bool HeatPumpRunning { get; set; }

        public bool PowerReleasedIn { get; set; }

        public bool PowerReleasedOut { get; set; }

        public CloudDataPoint HeatPumpTemperatureForward { get; set; }

        public CloudDataPoint PowerMeterPriValue { get; set; }

        public CloudDataPoint PowerMeterPriTripAntiFreeze { get; set; }

        public CloudDataPoint PowerMeterPriTripInhabited { get; set; }

        public CloudDataPoint PowerMeterPriTripWinterClosed { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset reset time reads as DateTime.MinValue, never null.
        /// </summary>
        public DateTime PowerMeterPriTripAntiFreezeResetTime { get; set; }

        public DateTime PowerMeterPriTripInhabitedResetTime { get; set; }

        public DateTime PowerMeterPriTripTotalResetTime { get; set; }

        public DateTime PowerMeterPriTripWinterClosedResetTime { get; set; }

        public CloudDataPoint PowerMeterSecValue { get; set; }

        public CloudDataPoint PowerMeterSecTripAntiFreeze { get; set; }

        public CloudDataPoint PowerMeterSecTripInhabited { get; set; }

        public CloudDataPoint PowerMeterSecTripWinterClosed { get; set; }

        public DateTime PowerMeterSecTripAntiFreezeResetTime { get; set; }

        public DateTime PowerMeterSecTripInhabitedResetTime { get; set; }

        public DateTime PowerMeterSecTripTotalResetTime { get; set; }

        public DateTime PowerMeterSecTripWinterClosedResetTime { get; set; }

        public CloudDataPoint HouseState { get; set; }

        public CloudDataPoint TempFloorBath { get; set; }

        public CloudDataPoint TempFloorBath2 { get; set; }

        public CloudDataPoint TempFloorBath3 { get; set; }

        public CloudDataPoint TempFloorBed { get; set; }

        public CloudDataPoint TempFloorRoom { get; set; }

        /// <summary>
        /// Each Ref point pairs by name with the floor temperature point above it.
        /// </summary>
        public CloudDataPoint TempFloorBathRef { get; set; }

        public CloudDataPoint TempFloorBath2Ref { get; set; }

        public CloudDataPoint TempFloorBath3Ref { get; set; }

        public CloudDataPoint TempFloorBedRef { get; set; }

        public CloudDataPoint TempFloorRoomRef { get; set; }

        public CloudDataPoint TempRoom { get; set; }

        /// <summary>
        /// Arrive and departure times are independent fields; nothing here checks that one precedes
        /// the other.
        /// </summary>
        public DateTime GuestPowerConsumptionArriveTime { get; set; }

        public DateTime GuestPowerConsumptionDepartureTime { get; set; }

        public double GuestPowerConsumptionPri { get; set; }

        public double GuestPowerConsumptionSec { get; set; }

        public CloudCarCharger CarCharger { get; set; }
    }
}
