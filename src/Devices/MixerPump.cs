/*
 * Wraps one cloud mixer pump, which stays in cmp. The constructor copies seven of its data points
 * into MeasuredValue readings: forward, return and reference temperature, control state, pump
 * speed, heat power and heat energy. Each reading is added to Sys.Factory.measuredValues.
 * ConfigChanged sends cmp to the server and then re-reads it. Update refreshes only the alarm
 * fields from AlarmLog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EnergyControl.Alarm;
using EnergyControl.Util;

namespace EnergyControl.Devices
{
	public class MixerPump : Device
	{
		/// <summary>
		/// ReloadCloudCnf replaces this object, but the readings keep the data they were built from
		/// in the constructor.
		/// </summary>
		public CloudMixerPump cmp;				// cloud object
		public List<AlarmEntry> activeAlarms;

		public MeasuredValue tempFor = new MeasuredValue ();
		public MeasuredValue tempRev = new MeasuredValue ();
		public MeasuredValue tempRef = new MeasuredValue ();
		public MeasuredValue ctrlState = new MeasuredValue ();
		public MeasuredValue pumpSpeed = new MeasuredValue ();
		public MeasuredValue heatPower = new MeasuredValue ();
		public MeasuredValue heatEnergy = new MeasuredValue ();

    public MixerPump(CloudMixerPump acmp)
		{
			// This call has to come first: it sets cmp, deviceId and name, and every line below
			// reads cmp's data points without null checks.
			SetCloudMixerPump (acmp);

			tempFor = new MeasuredValue ();
			tempFor.available = cmp.TemperatureForward.Quality;
			tempFor.DataPointId = cmp.TemperatureForward.Id;
			tempFor.value = cmp.TemperatureForward.Value;
			// Only the forward and return temperatures take their name from NamePlacement here.
			tempFor.name = cmp.TemperatureForward.NamePlacement;
			Sys.Factory.measuredValues.Add (tempFor);

			tempRev = new MeasuredValue ();
			tempRev.available = cmp.TemperatureReverse.Quality;
			tempRev.DataPointId = cmp.TemperatureReverse.Id;
			tempRev.value = cmp.TemperatureReverse.Value;
			tempRev.name = cmp.TemperatureReverse.NamePlacement;
			Sys.Factory.measuredValues.Add (tempRev);

			tempRef = new MeasuredValue ();
			tempRef.available = cmp.TemperatureReference.Quality;
			tempRef.DataPointId = cmp.TemperatureReference.Id;
			tempRef.value = cmp.TemperatureReference.Value;
			Sys.Factory.measuredValues.Add (tempRef);

			ctrlState = new MeasuredValue ();
			ctrlState.available = cmp.CtrlState.Quality;
			ctrlState.DataPointId = cmp.CtrlState.Id;
			ctrlState.value = cmp.CtrlState.Value;
			Sys.Factory.measuredValues.Add (ctrlState);

			pumpSpeed = new MeasuredValue ();
			pumpSpeed.available = cmp.PumpSpeed.Quality;
			pumpSpeed.DataPointId = cmp.PumpSpeed.Id;
			pumpSpeed.value = cmp.PumpSpeed.Value;
			Sys.Factory.measuredValues.Add (pumpSpeed);

			heatPower = new MeasuredValue ();
			heatPower.available = cmp.HeatPower.Quality;
			heatPower.DataPointId = cmp.HeatPower.Id;
			heatPower.value = cmp.HeatPower.Value;
			Sys.Factory.measuredValues.Add (heatPower);

			heatEnergy = new MeasuredValue ();
			heatEnergy.available = cmp.HeatEnergy.Quality;
			heatEnergy.DataPointId = cmp.HeatEnergy.Id;
			heatEnergy.value = cmp.HeatEnergy.Value;
			Sys.Factory.measuredValues.Add (heatEnergy);
		}

		/// <summary>
		/// Swaps only the cloud object and the device identity; the registered readings are left as
		/// they are.
		/// </summary>
		public void SetCloudMixerPump (CloudMixerPump acmp)
		{
			cmp = acmp;
			deviceId = cmp.Device.Id;
			name = cmp.Device.Name;
		}

		public void ConfigChanged ()
		{
			// The send comes before the reload, so cmp ends up as the copy the server returns
			// after the change.
			Sys.Global.solrito.SendMixerPump (cmp);
			ReloadCloudCnf ();
		}

		public void ReloadCloudCnf ()
		{
			// When the server returns null, the current cmp is kept.
			cmp = Sys.Global.solrito.GetMixerPump (cmp.Id) ?? cmp;
		}

		public void Update ()
		{
			UpdateAlarms ();
		}

		#region statusTexts

		private void UpdateAlarms ()
		{
			// Both alarm fields are looked up by deviceId, so they follow whatever
			// SetCloudMixerPump last set.
			alarm = AlarmLog.ActiveDeviceAlarms (deviceId);
			activeAlarms = AlarmLog.GetDeviceAlarms (deviceId, null);
		}
		#endregion
	}
}
