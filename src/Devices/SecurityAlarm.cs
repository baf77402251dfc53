/*
 * Mirrors a security alarm controller's cloud configuration in csa, exposes its state as text and
 * as an OnOffMode, and edits its single week programme and one-time events through Global.solrito.
 * The constructor registers the control-source and state data points in Factory.measuredValues.
 * Schedule edits post create or delete calls and then reload csa. Replacing a schedule deletes
 * every old event, recreates the given ones under the existing id, and is skipped when none
 * exists. Update only refreshes alarms from AlarmLog.
 */
using EnergyControl.Alarm;
using EnergyControl.Sys;
using EnergyControl.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EnergyControl.Devices
{
    public class SecurityAlarm : Device
    {
        #region Variables
        public CloudSecurityAlarmCtrl csa;

        /// <summary>
        /// These fields have no initializers, so ctrlSource and state stay null until the
        /// constructor runs.
        /// </summary>
        public MeasuredValue ctrlSource;
        public MeasuredValue state;

        public List<AlarmEntry> activeAlarms;

        #endregion

        public SecurityAlarm( CloudSecurityAlarmCtrl secAlarm )
        {
            SetCloudSecurityAlarm(secAlarm);

            ctrlSource = new MeasuredValue
            {
                available = csa.CtrlSource.Quality,
                DataPointId = csa.CtrlSource.Id,
                value = csa.CtrlSource.Value
            };
            Factory.measuredValues.Add(ctrlSource);

            state = new MeasuredValue
            {
                available = csa.State.Quality,
                DataPointId = csa.State.Id,
                value = csa.State.Value
            };
            Factory.measuredValues.Add(state);
        }
        public void SetCloudSecurityAlarm(CloudSecurityAlarmCtrl secAlarm)
        {
            csa = secAlarm;
            deviceId = csa.Device.Id;
            name = csa.Device.Name;
        }
        /// <summary>
        /// Maps the state code to display text: codes 0 and 1 have their own texts, and 2 and 3
        /// share a third. Other codes give an empty string, and an unavailable value gives "--".
        /// </summary>
        public string StateString
        {
            get
            {
                string retval = string.Empty;
                if (state.available)
                {
                    switch (Convert.ToInt32(state.value))
                    {
                        case 0: retval = "Frakoblet"; break;
                        case 1: retval = "Tilkoblet"; break;
                        case 2: retval = "Tilkobler"; break;
                        case 3: retval = "Tilkobler"; break;
                        default: break;
                    }
                }
                else
                {
                    retval = "--";
                }
                return retval;
            }
        }
        /// <summary>
        /// Codes 0, 2, 3 and 4 map to OFF and code 1 maps to ON; any other code keeps the ON
        /// default, and an unavailable value gives UNKNOWN. Example: value 4 gives OFF here but an
        /// empty StateString.
        /// </summary>
        public OnOffMode State
        {
            get
            {
                OnOffMode retval = OnOffMode.ON;
                if (state.available)
                {
                    switch (Convert.ToInt32(state.value))
                    {
                        case 0: retval = OnOffMode.OFF; break;
                        case 1: retval = OnOffMode.ON; break;
                        case 2: retval = OnOffMode.OFF; break;
                        case 3: retval = OnOffMode.OFF; break;
                        case 4: retval = OnOffMode.OFF; break;
                        default: break;
                    }
                }
                else
                {
                    retval = OnOffMode.UNKNOWN;
                }
                return retval;
            }
        }
        /// <summary>
        /// Only idx 1 selects csa.WeekProgramme, which must be non-null. Any other idx posts the
        /// event with a null WeekProgramme.
        /// </summary>
        public async Task AddNewWeekPrgAsync(int idx, CloudWeekProgrammeEvent2 wpe)
        {
            CloudWeekProgramme2 wp = null;

            if (idx == 1)
                wp = new CloudWeekProgramme2 { Id = csa.WeekProgramme.Id };

            wpe.WeekProgramme = wp;

            await Global.solrito.CreateWeekPrgEvent2Async(wpe);
            await ReloadCloudCnfAsync();
        }
        /// <summary>
        /// Only idx 1 does anything; for other values oldWp stays null and the method returns
        /// without any call or reload.
        /// </summary>
        public async Task SetNewWeekPrgAsync(int idx, CloudWeekProgramme2 wp)
        {
            CloudWeekProgramme2 newWp = null;
            CloudWeekProgramme2 oldWp = null;

            if (idx == 1)
            {
                oldWp = csa.WeekProgramme;
                if (oldWp != null)
                    newWp = new CloudWeekProgramme2 { Id = oldWp.Id };
            }

            if (oldWp != null)
            {
                foreach (var wpe in oldWp.WeekProgrammeEvents)
                    await Global.solrito.DeleteWeekPrgEvent2Async(wpe.Id);
                // Each new event is pointed at an object that holds only the old programme's Id.
                foreach (var wpe in wp.WeekProgrammeEvents)
                {
                    wpe.WeekProgramme = newWp;
                    await Global.solrito.CreateWeekPrgEvent2Async(wpe);
                }
                await ReloadCloudCnfAsync();
            }
        }
        public async Task AddNewOneTimeEventAsync(CloudOneTimeEvent1 ote)
        {
            ote.EventList = new CloudOneTimeEventList { Id = csa.OneTimeEvents.Id };

            await Global.solrito.CreateOneTimeEvent1Async(ote);
            await ReloadCloudCnfAsync();
        }
        /// <summary>
        /// Deletes each event of the current list, then creates each of otel's events under a new
        /// object with the current list's Id. If there is no current list, nothing happens.
        /// </summary>
        public async Task SetNewOneTimeEventListAsync(CloudOneTimeEventList otel)
        {
            CloudOneTimeEventList oldOte = csa.OneTimeEvents;

            if (oldOte != null)
            {
                CloudOneTimeEventList newOte = new CloudOneTimeEventList { Id = oldOte.Id };
                foreach (var ote in oldOte.Events)
                    await Global.solrito.DeleteOneTimeEvent1Async(ote.Id);
                foreach (var ote in otel.Events)
                {
                    ote.EventList = newOte;
                    await Global.solrito.CreateOneTimeEvent1Async(ote);
                }
                await ReloadCloudCnfAsync();
            }

        }
        public void ConfigChanged()
        {
            // Sends csa and reads it back so csa holds the stored version; a null read keeps the
            // sent copy.
            Global.solrito.SendSecurityAlarm(csa);
            ReloadCloudCnf();
        }
        public void ReloadCloudCnf()
        {
            csa = Global.solrito.GetSecurityAlarm(csa.Id) ?? csa;
        }
        public async Task ReloadCloudCnfAsync()
        {
            CloudSecurityAlarmCtrl newCsa = await Global.solrito.GetSecurityAlarmAsync(csa.Id);

            if (newCsa != null)
                csa = newCsa;
        }

        public void Update()
        {
            UpdateAlarms();
        }

        private void UpdateAlarms()
        {
            // Both AlarmLog queries key on the deviceId set in SetCloudSecurityAlarm.
            alarm = AlarmLog.ActiveDeviceAlarms(deviceId);
            activeAlarms = AlarmLog.GetDeviceAlarms(deviceId, null);
        }
    }
}
