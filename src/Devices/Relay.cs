/*
 * Wraps one cloud on/off control, which stays in cr, along with two readings: control source and
 * state. StateString and State decode the numeric state into Danish text and an on/off mode. The
 * async methods rewrite the relay's week programme or one-time event list on the server and then
 * reload cr. Each rewrite deletes every old event first, then creates the new ones, and reloads
 * last. ConfigChanged and Update follow the same pattern as the other devices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EnergyControl.Alarm;
using EnergyControl.Util;

namespace EnergyControl.Devices
{
	public class Relay : Device
	{
		public CloudOnOffCtrl cr;				// cloud object
		public List<AlarmEntry> activeAlarms;

		public MeasuredValue ctrlSource = new MeasuredValue ();
		public MeasuredValue state = new MeasuredValue ();

		public Relay (CloudOnOffCtrl acr)
		{
			// Has to run first, because cr is read below without null checks.
			SetCloudRelay (acr);

			ctrlSource = new MeasuredValue ();
			ctrlSource.available = cr.CtrlSource.Quality;
			ctrlSource.DataPointId = cr.CtrlSource.Id;
			ctrlSource.value = cr.CtrlSource.Value;
			Sys.Factory.measuredValues.Add (ctrlSource);

			state = new MeasuredValue ();
			state.available = cr.State.Quality;
			state.DataPointId = cr.State.Id;
			state.value = cr.State.Value;
			Sys.Factory.measuredValues.Add (state);
		}

		public void SetCloudRelay (CloudOnOffCtrl acr)
		{
			cr = acr;
			deviceId = cr.Device.Id;
			name = cr.Device.Name;
		}

		public string StateString
		{
			get
			{
				// An available state outside 0 to 8 returns the empty string, and an unavailable
				// state returns "--".
				string tmpStr = string.Empty;
				if (state.available)
				{
					switch (Convert.ToInt32(state.value))
					{
						case 0: tmpStr = "Slukket";     break;
						case 1: tmpStr = "Tændt";       break;
						case 2: case 3: tmpStr = "Slukket - Bevægelse/Timer"; break;
						case 4: tmpStr = "Slukket - Betingelse"; break;
						case 5: case 8: tmpStr = "Tændt - Bevægelse/Timer"; break;
						case 6: tmpStr = "Tændt - Timer";  break;
						case 7: tmpStr = "Tændt - program"; break;
					}
				}
				else
					tmpStr = "--";
				return tmpStr;
			}
		}

		public OnOffMode State
		{
			get
			{
				// States 0, 2, 3 and 4 give OFF, and an unavailable state gives UNKNOWN. Every
				// other number gives ON, including values with no text in StateString; for
				// example, 7 gives ON and so does 12.
				OnOffMode tmpMode = OnOffMode.ON;
				if (state.available)
				{
					int tmpState = Convert.ToInt32(state.value);
					if (tmpState == 0 || tmpState == 2 || tmpState == 3 || tmpState == 4)
						tmpMode = OnOffMode.OFF;
				}
				else
					tmpMode = OnOffMode.UNKNOWN;
				return tmpMode;
			}
		}

		public async System.Threading.Tasks.Task AddNewWeekPrgAsync (int idx, CloudWeekProgrammeEvent2 wpe)
		{
			CloudWeekProgramme2 newWp = null;
			// Any idx other than 1 leaves newWp null, so the event is created with no
			// WeekProgramme.
			switch (idx)
			{
				// Only the Id is set, so the event carries a reference to the relay's existing
				// programme.
				case 1: newWp = new CloudWeekProgramme2 { Id = cr.WeekProgramme.Id }; break;
			}
			wpe.WeekProgramme = newWp;
      await Sys.Global.solrito.CreateWeekPrgEvent2Async (wpe);
      await ReloadCloudCnfAsync();
		}

		public async System.Threading.Tasks.Task SetNewWeekPrgAsync (int idx, CloudWeekProgramme2 wp)
		{
			CloudWeekProgramme2 newWp = null;
			CloudWeekProgramme2 oldWp = null;
			// Only idx 1 selects the relay's programme. For any other idx, or when the relay has
			// no programme, oldWp stays null and no call is made.
			switch (idx)
			{
				case 1:
					oldWp = cr.WeekProgramme;
					if (oldWp != null)
						newWp = new CloudWeekProgramme2 { Id = oldWp.Id };
					break;
			}

			if (oldWp != null)
			{
				// Deletes are awaited one at a time and all finish before the first create. An
				// exception ends the method where it occurs, with no reload.
				foreach (CloudWeekProgrammeEvent2 item in oldWp.WeekProgrammeEvents)
				{
					await Sys.Global.solrito.DeleteWeekPrgEvent2Async (item.Id);
				}

				foreach (CloudWeekProgrammeEvent2 item in wp.WeekProgrammeEvents)                      // Opdater nye events.
				{
					// Each new event gets the same Id-only reference to the existing programme.
					item.WeekProgramme = newWp;
					await Sys.Global.solrito.CreateWeekPrgEvent2Async (item);
				}
				await ReloadCloudCnfAsync ();
			}
		}

		public async System.Threading.Tasks.Task AddNewOneTimeEventAsync (CloudOneTimeEvent1 ote)
		{
			// Reads cr.OneTimeEvents without a null check; only its Id is carried on the event.
			ote.EventList = new CloudOneTimeEventList { Id = cr.OneTimeEvents.Id };
      await Sys.Global.solrito.CreateOneTimeEvent1Async (ote);
      await ReloadCloudCnfAsync ();
		}

		public async System.Threading.Tasks.Task SetNewOneTimeEventListAsync (CloudOneTimeEventList otel)
		{
			// When the relay has no event list, nothing is deleted, created or reloaded.
			CloudOneTimeEventList oldOte = cr.OneTimeEvents;

			if (oldOte != null)
			{
				CloudOneTimeEventList newOte = new CloudOneTimeEventList { Id = oldOte.Id };
				foreach (CloudOneTimeEvent1 item in oldOte.Events)
				{
           await Sys.Global.solrito.DeleteOneTimeEvent1Async (item.Id);
				}

				foreach (CloudOneTimeEvent1 item in otel.Events)                      // Opdater nye events.
				{
					item.EventList = newOte;
          await Sys.Global.solrito.CreateOneTimeEvent1Async (item);
				}
				await ReloadCloudCnfAsync ();
			}
		}

		public void ConfigChanged ()
		{
			Sys.Global.solrito.SendRelay (cr);
			ReloadCloudCnf ();
		}

		public void ReloadCloudCnf ()
		{
			// When the server returns null, the current cr is kept.
			cr = Sys.Global.solrito.GetRelay (cr.Id) ?? cr;
		}

    public async System.Threading.Tasks.Task ReloadCloudCnfAsync()
    {
      // cr.Id is read before the await. Just as in the synchronous version, a null result leaves
      // cr unchanged.
      CloudOnOffCtrl acr = await Sys.Global.solrito.GetRelayAsync (cr.Id);
      if (acr != null)
        cr = acr;
    }

    public void Update ()
		{
			UpdateAlarms ();
		}

		#region statusTexts

		private void UpdateAlarms ()
		{
			alarm = AlarmLog.ActiveDeviceAlarms (deviceId);
			activeAlarms = AlarmLog.GetDeviceAlarms(deviceId, null);
		}
		#endregion

	}
}
