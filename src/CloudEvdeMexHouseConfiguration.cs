using System;

// ReSharper disable once CheckNamespace
namespace EnergyControl
{
	/// <summary>
	/// This is a cloud data class for EvdeMex house configuration
	/// </summary>
	public class CloudEvdeMexHouseConfiguration
	{
		/// <summary>Database key</summary>
		public int Id { get; set; }
		/// <summary>Reference to EvdeMex house as master of this </summary>
		public CloudEvdeMexHouse House { get; set; }
		/// <summary>Type of config area (AparmentHouse, Cottage, CottageWaterSeasonOnly)</summary>
		public int CfgHouseType { get; set; }
		/// <summary>Season toggle (Winter Off)</summary>
		public bool CfgWinterClosed { get; set; }
        /// <summary>Season toggle (Smoke Alarm)</summary>
        public bool CfgSmokeAlarmActive { get; set; }
        /// <summary>Bed floor delay calculation offset</summary>
        public float CfgTempFloorBedDelayOffset { get; set; }
		/// <summary>Bed floor delay slope 1</summary>
		public float CfgTempFloorBedDelaySlope1 { get; set; }
		/// <summary>Bed floor delay slope 2</summary>
		public float CfgTempFloorBedDelaySlope2 { get; set; }
		/// <summary>Room floor delay calculation offset</summary>
		public float CfgTempFloorRoomDelayOffset { get; set; }
		/// <summary>Room floor delay slope 1</summary>
		public float CfgTempFloorRoomDelaySlope1 { get; set; }
		/// <summary>Room floor delay slope 2</summary>
		public float CfgTempFloorRoomDelaySlope2 { get; set; }
		/// <summary>Bathroom floor delay calculation offset</summary>
		public float CfgTempFloorBathDelayOffset { get; set; }
		/// <summary>Bathroom floor delay slope 1</summary>
		public float CfgTempFloorBathDelaySlope1 { get; set; }
		/// <summary>Bathroom floor delay slope 2</summary>
		public float CfgTempFloorBathDelaySlope2 { get; set; }
		/// <summary>Bathroom 2 floor delay calculation offset</summary>
		public float CfgTempFloorBath2DelayOffset { get; set; }
		/// <summary>Bathroom 2 floor delay slope 1</summary>
		public float CfgTempFloorBath2DelaySlope1 { get; set; }
		/// <summary>Bathroom 2 floor delay slope 2</summary>
		public float CfgTempFloorBath2DelaySlope2 { get; set; }
		/// <summary>Bathroom 3 floor delay calculation offset</summary>
		public float CfgTempFloorBath3DelayOffset { get; set; }
		/// <summary>Bathroom 3 floor delay slope 1</summary>
		public float CfgTempFloorBath3elaySlope1 { get; set; }
		/// <summary>Bathroom 3 floor delay slope 2</summary>
		public float CfgTempFloorBath3elaySlope2 { get; set; }
		/// <summary>Radiator light limit</summary>
		public float CfgPowerReleaseOutLightLimit { get; set; }
		/// <summary>Bed floor program delay slope 1 time</summary>
		public int CfgTempFloorBedPrgDelaySlope1Time { get; set; }
		/// <summary>Room floor program delay slope 1 time</summary>
		public int CfgTempFloorRoomPrgDelaySlope1Time { get; set; }
		/// <summary>Bathroom floor program delay slope 1 time</summary>
		public int CfgTempFloorBathPrgDelaySlope1Time { get; set; }
		/// <summary>Bathroom 2 floor program delay slope 1 time</summary>
		public int CfgTempFloorBath2PrgDelaySlope1Time { get; set; }
		/// <summary>Bathroom 3 floor program delay slope 1 time</summary>
		public int CfgTempFloorBath3PrgDelaySlope1Time { get; set; }
		/// <summary>Room air temperature sensor offset</summary>
		public float CfgTempRoomSensOffset { get; set; }
		/// <summary>Bathroom floor temperature sensor offset</summary>
		public float CfgTempFloorBathSensOffset { get; set; }
		/// <summary>Bathroom 2 floor temperature sensor offset</summary>
		public float CfgTempFloorBath2SensOffset { get; set; }
		/// <summary>Bathroom 3 floor temperature sensor offset</summary>
		public float CfgTempFloorBath3SensOffset { get; set; }
        /// <summary>Bed floor temperature sensor offset</summary>
        public float CfgTempFloorBedSensOffset { get; set; }
        /// <summary>Room floor temperature sensor offset</summary>
        public float CfgTempFloorRoomSensOffset { get; set; }
        /// <summary>Anti freeze alarm limit</summary>
        public float CfgTempRoomAlarmLimitAntiFreeze { get; set; }
		/// <summary>Bed floor reference temperature in anti freeze condition</summary>
		public float CfgTempFloorBedRefAntiFreeze { get; set; }
        /// <summary>Bed floor reference temperature in inhabited condition</summary>
        public float CfgTempFloorBedRefInhabited { get; set; }
        /// <summary>Bed floor reference temperature in service condition</summary>
        public float CfgTempFloorBedRefService { get; set; }
        /// <summary>Bed floor reference temperature in manual condition</summary>
        public float CfgTempFloorBedRefManual { get; set; }
        /// <summary>Bathroom floor reference temperature in anti freeze condition</summary>
        public float CfgTempFloorBathRefAntiFreeze { get; set; }
		/// <summary>Bathroom floor reference temperature in inhabited condition</summary>
		public float CfgTempFloorBathRefInhabited { get; set; }
		/// <summary>Bathroom floor reference temperature in service condition</summary>
		public float CfgTempFloorBathRefService { get; set; }
		/// <summary>Bathroom floor reference temperature in manual condition</summary>
		public float CfgTempFloorBathRefManual { get; set; }
		/// <summary>Bathroom 2 floor reference temperature in anti freeze condition</summary>
		public float CfgTempFloorBath2RefAntiFreeze { get; set; }
		/// <summary>Bathroom 2 floor reference temperature in inhabited condition</summary>
		public float CfgTempFloorBath2RefInhabited { get; set; }
		/// <summary>Bathroom 2 floor reference temperature in service condition</summary>
		public float CfgTempFloorBath2RefService { get; set; }
		/// <summary>Bathroom 2 floor reference temperature in manual condition</summary>
		public float CfgTempFloorBath2RefManual { get; set; }
		/// <summary>Bathroom 3 floor reference temperature in anti freeze condition</summary>
		public float CfgTempFloorBath3RefAntiFreeze { get; set; }
		/// <summary>Bathroom 3 floor reference temperature in inhabited condition</summary>
		public float CfgTempFloorBath3RefInhabited { get; set; }
		/// <summary>Bathroom 3 floor reference temperature in service condition</summary>
		public float CfgTempFloorBath3RefService { get; set; }
		/// <summary>Bathroom 3 floor reference temperature in manual condition</summary>
		public float CfgTempFloorBath3RefManual { get; set; }
		/// <summary>Room floor reference temperature in anti freeze condition</summary>
		public float CfgTempFloorRoomRefAntiFreeze { get; set; }
		/// <summary>Room floor reference temperature in inhabited condition</summary>
		public float CfgTempFloorRoomRefInhabited { get; set; }
		/// <summary>Room floor reference temperature in service condition</summary>
		public float CfgTempFloorRoomRefService { get; set; }
		/// <summary>Room floor reference temperature in manual condition</summary>
		public float CfgTempFloorRoomRefManual { get; set; }
		/// <summary>Bed floor in manual</summary>
		public int CfgTempFloorBedCtrlManual { get; set; }
		/// <summary>Bathroom floor in manual</summary>
		public int CfgTempFloorBathCtrlManual { get; set; }
		/// <summary>Room floor in manual</summary>
		public int CfgTempFloorRoomCtrlManual { get; set; }
		/// <summary>Bathroom 2 floor in manual</summary>
		public int CfgTempFloorBath2CtrlManual { get; set; }
		/// <summary>Bathroom 3 floor in manual</summary>
		public int CfgTempFloorBath3CtrlManual { get; set; }
		/// <summary>Bathroom floor reference limit</summary>
		public float CfgTempFloorBathRefGuest { get; set; }
		/// <summary>Bathroom floor temperature alarm limit high</summary>
		public float CfgTempFloorBathAlarmLimitHigh { get; set; }
		/// <summary>Bathroom floor temperature alarm limit low</summary>
		public float CfgTempFloorBathAlarmLimitLow { get; set; }
		/// <summary>Bathroom 2 floor reference limit</summary>
		public float CfgTempFloorBath2RefGuest { get; set; }
		/// <summary>Bathroom 2 floor temperature alarm limit high</summary>
		public float CfgTempFloorBath2AlarmLimitHigh { get; set; }
		/// <summary>Bathroom 2 floor temperature alarm limit low</summary>
		public float CfgTempFloorBath2AlarmLimitLow { get; set; }
		/// <summary>Bathroom 3 floor reference limit</summary>
		public float CfgTempFloorBath3RefGuest { get; set; }
		/// <summary>Bathroom 3 floor temperature alarm limit high</summary>
		public float CfgTempFloorBath3AlarmLimitHigh { get; set; }
		/// <summary>Bathroom 3 floor temperature alarm limit low</summary>
		public float CfgTempFloorBath3AlarmLimitLow { get; set; }
		/// <summary>Room floor reference limit</summary>
		public float CfgTempFloorRoomRefGuest { get; set; }
		/// <summary>Room floor temperature alarm limit high</summary>
		public float CfgTempFloorRoomAlarmLimitHigh { get; set; }
		/// <summary>Room floor temperature alarm limit low</summary>
		public float CfgTempFloorRoomAlarmLimitLow { get; set; }
		/// <summary>Bed floor reference limit</summary>
		public float CfgTempFloorBedRefGuest { get; set; }
		/// <summary>Bed floor temperature alarm limit high</summary>
		public float CfgTempFloorBedAlarmLimitHigh { get; set; }
        /// <summary>Bed floor temperature alarm limit low</summary>
        public float CfgTempFloorBedAlarmLimitLow { get; set; }
        /// <summary>Electric heater control mode (Manual, Heat Pump Activated, Heat Pump Low Tariff)</summary>
        public int CfgElHeatCtrlMode { get; set; }
		/// <summary>Heat pump control mode</summary>
		public int CfgHeatPumpCtrlMode { get; set; }
		/// <summary>Heat pump temperature alarm high</summary>
		public float CfgHeatPumpAlarmLimTempHigh { get; set; }
		/// <summary>Heat pump temperature alarm low</summary>
		public float CfgHeatPumpAlarmLimTempLow { get; set; }
		/// <summary>Power release control mode (Manual, Heat Pump Active, Heat Pump Low Tariff)</summary>
		public int CfgPowerReleaseInCtrlMode { get; set; }
		/// <summary>Radiator control mode (Manual, Heat Pump Active, Heat Pump Low Tariff, Guest, Stand By)</summary>
		public int CfgPowerReleaseOutCtrlMode { get; set; }
		/// <summary>Radiator manual time</summary>
		public DateTime CfgPowerReleaseOutManTime { get; set; }
		/// <summary>Power release manual time</summary>
		public DateTime CfgPowerReleaseInManTime { get; set; }
		/// <summary>Standard radiator ON time</summary>
		public DateTime CfgPowerReleaseOutStandardOn { get; set; }
		/// <summary>Standard radiator OFF time</summary>
		public DateTime CfgPowerReleaseOutStandardOff { get; set; }
		/// <summary>Guest radiator ON time</summary>
		public DateTime CfgPowerReleaseOutGuestOn { get; set; }
		/// <summary>Guest radiator OFF time</summary>
		public DateTime CfgPowerReleaseOutGuestOff { get; set; }
		/// <summary>Guest radiator ON time activated</summary>
		public bool CfgPowerReleaseOutGuestOnActive { get; set; }
		/// <summary>Guest radiator OFF time activated</summary>
		public bool CfgPowerReleaseOutGuestOffActive { get; set; }
		/// <summary>Power meter primary scale factor</summary>
		public float CfgPowerMeterPriScaleFactor { get; set; }
		/// <summary>Power meter secondary scale factor</summary>
		public float CfgPowerMeterSecScaleFactor { get; set; }
		/// <summary>House state booking time</summary>
		public int CfgHouseStateBooking { get; set; }
		/// <summary>Next known check-in time</summary>
		public DateTime CfgNextCheckIn { get; set; }
		/// <summary>Last change time</summary>
		public DateTime LastChange { get; set; }
	}
}
