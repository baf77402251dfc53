using System;
using System.Collections.Generic;
using EnergyControl.Model.Authorization;
using System.Linq;

// ReSharper disable once CheckNamespace
namespace EnergyControl
{
	/// <summary>
	/// Cloud data class for an electric car charger attached to a device, holding its schedules,
	/// charge targets and control state.
	/// </summary>
	public class CloudCarCharger
	{
		public int Id { get; set; }
		public CloudDevice Device { get; set; }
		public int Type { get; set; }
		public string Identifier { get; set; }
		public DateTime NextChargedTime { get; set; }
		public float NextChargedLevel { get; set; }
		public float DefaultBatteryLevel { get; set; }
		public float ActualSessionBatteryLevel { get; set; }
		public bool ManualCharge { get; set; }
		public int CtrlMode { get; set; }
		public int RequestState { get; set; }
		public CloudOneTimeEventList OneTimeEvents { get; set; }
		public CloudWeekProgramme2 WeekProgramme1 { get; set; }
		/// <summary>
		/// The mode event list and mode week programme are separate from OneTimeEvents and
		/// WeekProgramme1; WeekPrgModeEnabled and ActiveWeekProgramme are plain values here and
		/// nothing in this class switches between the programmes.
		/// </summary>
		public CloudOneTimeEventList OneTimeEventsMode { get; set; }
		public CloudWeekProgramme2 WeekProgrammeMode { get; set; }
		public bool WeekPrgModeEnabled { get; set; }
		public int ActiveWeekProgramme { get; set; }
		public int Functions { get; set; }
		public CloudPowerMeter PowerCharger { get; set; }
		public double BatterySize { get; set; }
		public DateTime LastChanged { get; set; }
		/// <summary>
		/// Status, BatteryLevel, OwnPowerUsed and EnergyActiveSession are not stored on the charger
		/// but read through to Device.DataPoints by position 0 to 3, so the device's point order
		/// must match these indexes.
		/// </summary>
		public CloudDataPoint Status
		{
			get { return GetDP(0); }
			set { SetDP(0, value); }
		}
		public CloudDataPoint BatteryLevel
		{
			get { return GetDP(1); }
			set { SetDP(1, value); }
		}
		public CloudDataPoint OwnPowerUsed
		{
			get { return GetDP(2); }
			set { SetDP(2, value); }
		}
		public CloudDataPoint EnergyActiveSession
		{
			get { return GetDP(3); }
			set { SetDP(3, value); }
		}

		/// <summary>
		/// Returns the data point at the given index of Device.DataPoints, or null when Device or
		/// its list is null or the index is past the end (for example index 3 with only 3 points).
		/// Negative indexes are not guarded.
		/// </summary>
		private CloudDataPoint GetDP(int id)
		{
			// Count() is the LINQ extension and may walk the whole sequence on every property
			// read.
			if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
			{
				return Device.DataPoints[id];
			}

			return null;
		}

		/// <summary>
		/// Writes only when the slot already exists; on a null Device, a null list or a short list
		/// the value is silently dropped, so setting a property never grows the list.
		/// </summary>
		private void SetDP(int id, CloudDataPoint dp)
		{
			if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
			{
				Device.DataPoints[id] = dp;
			}
		}
	}

	/// <summary>
	/// Cloud data class for a numeric parameter tied to an installation, with its own allowed range
	/// in MinValue and MaxValue.
	/// </summary>
	public class CloudSpecialParameter
	{
		public int Id { get; set; }
		public string Texte { get; set; }
		public int tagId { get; set; }
		public double Value { get; set; }
		public double MinValue { get; set; }
		public double MaxValue { get; set; }
		public int Quantity { get; set; }
		public int Type { get; set; }
		public DateTime LastChanged { get; set; }

		public CloudInstallation Installation { get; set; }
	}


	/// <summary>
	/// One named choice for a special parameter, mapping Text to an integer Value.
	/// </summary>
	public class CloudSpecialParameterEnum
	{
		public int Id { get; set; }
		public string Text { get; set; }
		public int Value { get; set; }
		public CloudSpecialParameter SpecialParameter { get; set; }
	}

	/// <summary>
	/// This is a cloud data class for data points
	/// </summary>
	public class CloudDataPoint
	{
		/// <summary>Database key</summary>
		public int Id { get; set; }
		/// <summary>Placement Name</summary>
		public string NamePlacement { get; set; }
		/// <summary>TagId This tag is used for identification between two systems</summary>
		public int TagId { get; set; }
		/// <summary>Actual value</summary>
		public float Value { get; set; }
		/// <summary>Datapoint Quality (true if quality is OK)</summary>
		public bool Quality { get; set; }
		/// <summary>Datapoint timestamp</summary>
		public DateTime TimeStamp { get; set; }
		/// <summary>Datapoint difference</summary>
		public float Diff { get; set; }
		/// <summary>Logging active</summary>
		public bool LogConfig { get; set; }
		/// <summary>
		/// Last change time of this data point record.
		/// </summary>
		public DateTime LastChange { get; set; }
		/// <summary>DataPoint type</summary>
		public CloudDataPointType DataPointType { get; set; }
		/// <summary>Device reference</summary>
		public CloudDevice Device { get; set; }
	}

	/// <summary>
	/// This is a cloud data class for data point types
	/// </summary>
	public class CloudDataPointType
	{
		/// <summary>Database key</summary>
		public int Id { get; set; }
		/// <summary>Name of data point type</summary>
		public string Name { get; set; }
	}

	/// <summary>
	/// This is a cloud data class for device types
	/// </summary>
	public class CloudDeviceType
	{
		/// <summary>Database key</summary>
		public int Id { get; set; }
		/// <summary>Name of device type</summary>
		public string Name { get; set; }
	}


	/// <summary>
	/// Cloud data class for an installation, the unit that reseller access, tariff and master
	/// pairing hang on.
	/// </summary>
	public class CloudInstallation
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Username { get; set; }
		public string AdrCity { get; set; }
		public string AdrCountry { get; set; }
		public int SmsAlarmAckTime { get; set; }
		public InstallationStatus Status { get; set; }
		public string MacAddress { get; set; }
		public DateTime LastBackendCheckIn { get; set; }
		/// <summary>true this is a master, false this is a sub installation </summary>
		public int IsMaster { get; set; }
		/// <summary> This property is used if an installation is a sub installation to satisfy master pairing</summary>
		public CloudInstallation MasterInstallation { get; set; }
		/// <summary>List of reseller accesses</summary>
		public List<ResellerAccess> ResellerAccesses { get; set; }
		/// <summary>Installation power network company</summary>
		public CloudPowerNetwork PowerNetwork { get; set; }
		/// <summary>Installation power tariff</summary>
		public CloudPowerTariff PowerTariff { get; set; }
		/// <summary>Installation power tariff customer type</summary>
		public CloudCustomerType PowerTariffCustomerType { get; set; }
	}

	/// <summary>
	/// This is a cloud data class for Installation Change
	/// </summary>
	public class CloudInstallationChange
	{
		/// <summary>Database key</summary>
		public int Id { get; set; }
		/// <summary>LastChange (Stores the last known timestamp to calculate if there has been changes)</summary>
		public DateTime LastChange { get; set; }
		/// <summary>Installation that has changed</summary>
		public CloudInstallation Installation { get; set; }
	}

	/// <summary>
	/// Request filter selecting logged values of one data point between From and To.
	/// </summary>
	public class LogDataPointFilter
	{
		/// <summary>DataPoint Id</summary>
		public int DataPointId { get; set; }
		/// <summary>Timestamp to filter from</summary>
		public DateTime From { get; set; }
		/// <summary>Timestamp to filter to</summary>
		public DateTime To { get; set; }
	}

	/// <summary>
	/// One logged sample of a data point, without a key or device reference.
	/// </summary>
	public class CloudLogDataPoint
	{
		/// <summary>Value</summary>
		public float Value { get; set; }
		/// <summary>Timestamp</summary>
		public DateTime TimeStamp { get; set; }
		/// <summary>Quality</summary>
		public bool Quality { get; set; }
	}

	/// <summary>
	/// This is a cloud data class for Weather
	/// </summary>
	public class CloudWeatherData
	{
		/// <summary>Database key</summary>
		public int Id { get; set; }
		/// <summary>City</summary>
		public string City { get; set; }
		/// <summary>Country</summary>
		public string Country { get; set; }
		/// <summary>Temperature</summary>
		public CloudDataPoint DPTemperature { get; set; }
		/// <summary>Wind speed</summary>
		public CloudDataPoint DPWindSpeed { get; set; }
		/// <summary>Wind direction</summary>
		public CloudDataPoint DPWindDirection { get; set; }
		/// <summary>Humidity</summary>
		public CloudDataPoint DPHumidity { get; set; }
		/// <summary>Clouds</summary>
		public CloudDataPoint DPClouds { get; set; }
		/// <summary>Visibility</summary>
		public CloudDataPoint DPVisibility { get; set; }
		/// <summary>Last time when data where updated from server</summary>
		public DateTime LastUpdated { get; set; }
		/// <summary>Next 24-Hour Temperature minimum</summary>
		public double TemperatureNext24HourMin { get; set; }
		/// <summary>Next 24-Hour Temperature maximum</summary>
		public double TemperatureNext24HourMax { get; set; }
	}
}
