/*
 * Wraps one cloud power meter, which stays in cpm. The constructor turns its seven energy data
 * points into MeasuredValue readings, from the total and trip counters to the current hour, day,
 * month and year. Each reading is added to Sys.Factory.measuredValues. ConfigChanged sends cpm and
 * then re-reads it from the server. newValue sends a value to the device as a scaled integer
 * command. Update refreshes only the alarm fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EnergyControl.Alarm;
using EnergyControl.Util;

namespace EnergyControl.Devices
{
	public class PowerMeter : Device
	{
		/// <summary>
		/// Reloads replace this object; the readings built in the constructor are not rebuilt from
		/// the new copy.
		/// </summary>
		public CloudPowerMeter cpm;				// cloud object
		public List<AlarmEntry> activeAlarms;

		public MeasuredValue EnergyTotal = new MeasuredValue ();
		public MeasuredValue EnergyTrip = new MeasuredValue ();
		public MeasuredValue EnergyTripResetTime = new MeasuredValue ();
		public MeasuredValue EnergyCurrentHour = new MeasuredValue ();
		public MeasuredValue EnergyCurrentDay = new MeasuredValue ();
		public MeasuredValue EnergyCurrentMonth = new MeasuredValue ();
		public MeasuredValue EnergyCurrentYear = new MeasuredValue ();

		public PowerMeter (CloudPowerMeter acpm)
		{
			cpm = acpm;
			deviceId = cpm.Device.Id;
			name = cpm.Device.Name;

			// A missing data point does not throw. It gives a reading with available false,
			// DataPointId 0 and value 0, and that reading is still registered like the others.
			EnergyTotal = new MeasuredValue ()
			{
				available = cpm.EnergyTotal?.Quality ?? false,
				DataPointId = cpm.EnergyTotal?.Id ?? 0,
				value = cpm.EnergyTotal?.Value ?? 0
			};
			Sys.Factory.measuredValues.Add (EnergyTotal);

			EnergyTrip = new MeasuredValue ()
			{
				available = cpm.EnergyTrip?.Quality ?? false,
				DataPointId = cpm.EnergyTrip?.Id ?? 0,
				value = cpm.EnergyTrip?.Value ?? 0
			};
			Sys.Factory.measuredValues.Add (EnergyTrip);

			EnergyTripResetTime = new MeasuredValue ()
			{
				available = cpm.EnergyTripResetTime?.Quality ?? false,
				DataPointId = cpm.EnergyTripResetTime?.Id ?? 0,
				value = cpm.EnergyTripResetTime?.Value ?? 0
			};
			Sys.Factory.measuredValues.Add (EnergyTripResetTime);

			EnergyCurrentHour = new MeasuredValue ()
			{
				available = cpm.EnergyCurrentHour?.Quality ?? false,
				DataPointId = cpm.EnergyCurrentHour?.Id ?? 0,
				value = cpm.EnergyCurrentHour?.Value ?? 0
			};
			Sys.Factory.measuredValues.Add (EnergyCurrentHour);

			EnergyCurrentDay = new MeasuredValue ()
			{
				available = cpm.EnergyCurrentDay?.Quality ?? false,
				DataPointId = cpm.EnergyCurrentDay?.Id ?? 0,
				value = cpm.EnergyCurrentDay?.Value ?? 0
			};
			Sys.Factory.measuredValues.Add (EnergyCurrentDay);

			EnergyCurrentMonth = new MeasuredValue ()
			{
				available = cpm.EnergyCurrentMonth?.Quality ?? false,
				DataPointId = cpm.EnergyCurrentMonth?.Id ?? 0,
				value = cpm.EnergyCurrentMonth?.Value ?? 0
			};
			Sys.Factory.measuredValues.Add (EnergyCurrentMonth);

			EnergyCurrentYear = new MeasuredValue ()
			{
				available = cpm.EnergyCurrentYear?.Quality ?? false,
				DataPointId = cpm.EnergyCurrentYear?.Id ?? 0,
				value = cpm.EnergyCurrentYear?.Value ?? 0
			};
			Sys.Factory.measuredValues.Add (EnergyCurrentYear);
		}

		/// <summary>
		/// Only the alarm fields are refreshed; none of the energy readings are touched here.
		/// </summary>
		public void Update ()
		{
			UpdateAlarms ();
		}

		public void ConfigChanged ()
		{
			// The send comes before the reload, so cpm then holds the server's copy after the
			// change.
			Sys.Global.solrito.SendPowerMeter (cpm);
			ReloadCloudCnf ();
		}

		public void ReloadCloudCnf ()
		{
			// When the server returns null, the current cpm is kept.
			cpm = Sys.Global.solrito.GetPowerMeter (cpm.Id) ?? cpm;
		}

		#region devCommands

		public enum Commands
		{
			/// <summary>
			/// The enum value is cast to int and sent as DeviceCommand.command.
			/// </summary>
			NEW_VALUE = 101
		};

		public void newValue (double val)
		{
			// deviceId comes from the cloud object given to the constructor.
			SOLRITO.DeviceCommand cmd = new SOLRITO.DeviceCommand { deviceId = deviceId, command = (int)Commands.NEW_VALUE };
			// Scales by 100 and rounds to the nearest integer, so only two decimals reach the
			// device: 0.29 sends 29, -1.239 sends -124. A value above about 21474836.47 does not fit
			// in an int.
			cmd.argument = (int)Math.Round(val * 100, MidpointRounding.AwayFromZero);
			SOLRITO.HandleSolrito.SendCommand(cmd);
		}
		#endregion

		#region statusTexts

		private void UpdateAlarms ()
		{
			// alarm and activeAlarms are both looked up by the same deviceId.
			alarm = AlarmLog.ActiveDeviceAlarms (deviceId);
			activeAlarms = AlarmLog.GetDeviceAlarms (deviceId, null);
		}


		#endregion
	}
}
