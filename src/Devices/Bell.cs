/*
 * Keeps a local copy of a bell controller's cloud configuration in cb and edits its schedules
 * through Global.solrito. The constructor registers the bell's state data point in
 * Factory.measuredValues. Each schedule method posts its create or delete calls and then reloads
 * the configuration into cb, so later edits see the server's ids. Replacing a schedule deletes
 * every old event and recreates the supplied ones under the existing programme or list id, and
 * does nothing when that programme or list is absent. Update only refreshes alarm data from
 * AlarmLog.
 */
using EnergyControl.Alarm;
using EnergyControl.Sys;
using EnergyControl.Util;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.Devices
{
    public class Bell : Device
    {
        #region Variables

        public CloudBellCtrl cb;

        public List<AlarmEntry> activeAlarms;
        public MeasuredValue state = new MeasuredValue(); 
        #endregion

        #region Enumerations

        public enum Commands : int
        {
            RING_NOW = 201,
        }

        #endregion

        public Bell(CloudBellCtrl acb)
        {
            SetCloudBell(acb);

            // This replaces the field-initializer instance, so only this one, filled from
            // cb.State, goes into the shared list.
            state = new MeasuredValue();
            state.available = cb.State.Quality; 
            state.DataPointId = cb.State.Id; 
            state.value = cb.State.Value;

            Factory.measuredValues.Add(state);

        }

        public void SetCloudBell(CloudBellCtrl acb)
        {
            cb = acb;
            deviceId = cb.Device.Id;
            name = cb.Device.Name;
        }
        /// <summary>
        /// idx 1 picks WeekProgramme1 and idx 2 picks WeekProgramme2, and the picked programme must
        /// be non-null because its Id is read. Any other idx sends the event with a null
        /// WeekProgramme.
        /// </summary>
        public async Task AddNewWeekPrgAsync(int idx, CloudWeekProgrammeEvent2 wpe)
        {
            CloudWeekProgramme2 wp = null;

            if (idx == 1)
                wp = new CloudWeekProgramme2 { Id = cb.WeekProgramme1.Id };
            if (idx == 2)
                wp = new CloudWeekProgramme2 { Id = cb.WeekProgramme2.Id };

            wpe.WeekProgramme = wp;

            await Global.solrito.CreateWeekPrgEvent2Async(wpe);
            await ReloadCloudCnfAsync();
        }
        public async Task SetNewWeekPrgAsync(int idx, CloudWeekProgramme2 wp)
        {
            CloudWeekProgramme2 newWp = null;
            CloudWeekProgramme2 oldWp = null;

            if (idx == 1)
            {
                oldWp = cb.WeekProgramme1;
                if (oldWp != null)
                    newWp = new CloudWeekProgramme2 { Id = oldWp.Id };
            }
            if (idx == 2)
            {
                oldWp = cb.WeekProgramme2;
                if (oldWp != null)
                    newWp = new CloudWeekProgramme2 { Id = oldWp.Id };
            }

            if (oldWp != null)
            {
                foreach (var wpe in oldWp.WeekProgrammeEvents)
                    await Global.solrito.DeleteWeekPrgEvent2Async(wpe.Id);
                // The new events are attached to a fresh object that carries only the old
                // programme's Id, not to the loaded programme itself.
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
            ote.EventList = new CloudOneTimeEventList { Id = cb.OneTimeEvents.Id };

            await Global.solrito.CreateOneTimeEvent1Async(ote);
            await ReloadCloudCnfAsync();
        }
        public async Task SetNewOneTimeEventListAsync(CloudOneTimeEventList otel)
        {
            CloudOneTimeEventList oldOte = cb.OneTimeEvents;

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
            // Pushes cb and then reads it back, so cb holds the stored version; if the read
            // returns null, the pushed copy is kept.
            Global.solrito.SendBell(cb);
            ReloadCloudCnf();
        }
        public void ReloadCloudCnf()
        {
            cb = Global.solrito.GetBell(cb.Id) ?? cb;
        }
        public async Task ReloadCloudCnfAsync()
        {
            CloudBellCtrl newCb = await Global.solrito.GetBellAsync(cb.Id);

            // A null result leaves the previous configuration in place.
            if (newCb != null)
                cb = newCb;
        }

        public void Update()
        {
            UpdateAlarms();
        }

        private void UpdateAlarms()
        {
            // Active alarms for deviceId go to the inherited alarm field, and the full list goes
            // to activeAlarms.
            alarm = AlarmLog.ActiveDeviceAlarms(deviceId);
            activeAlarms = AlarmLog.GetDeviceAlarms(deviceId, null);
        }
    }
}
