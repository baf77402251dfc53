/*
 * Mirrors a heat pump's cloud configuration in chp and lets callers edit its week programmes and
 * one-time events through Global.solrito. The constructor registers five data points in
 * Factory.measuredValues: temperature, humidity, temperature reference, operating mode and control
 * source. Every schedule edit posts its create or delete calls and then reloads chp, so the local
 * copy carries the server's ids. Update only refreshes alarms from AlarmLog.
 */
using System;
using System.Collections.Generic;
using EnergyControl.Util;
using EnergyControl.Alarm;
using EnergyControl.Sys;

namespace EnergyControl.Devices
{
    public class HeatPump : Device
    {
        #region Variables

        public CloudHeatPump chp;

        public List<AlarmEntry> activeAlarms;
        public MeasuredValue temperature = new MeasuredValue();
        public MeasuredValue humidity = new MeasuredValue();
        public MeasuredValue reference = new MeasuredValue();
        public MeasuredValue ctrlSource = new MeasuredValue();
        public MeasuredValue ctrlState = new MeasuredValue();

        #endregion

        public HeatPump(CloudHeatPump achp)
        {
            SetCloudheatPump(achp);

            // Each field-initializer instance is replaced here, and only these constructor-built
            // ones are added to the shared list, in the order below.
            temperature = new MeasuredValue();
            temperature.available = chp.Temperature.Quality; 
            temperature.DataPointId = chp.Temperature.Id; 
            temperature.value = chp.Temperature.Value;

            Factory.measuredValues.Add(temperature);

            humidity = new MeasuredValue();
            humidity.available = chp.Humidity.Quality; 
            humidity.DataPointId = chp.Humidity.Id;
            humidity.value = chp.Humidity.Value;

            Factory.measuredValues.Add(humidity);

            reference = new MeasuredValue();
            reference.available = chp.TemperatureReference.Quality; 
            reference.DataPointId = chp.TemperatureReference.Id;
            reference.value = chp.TemperatureReference.Value;

            Factory.measuredValues.Add(reference);

            // ctrlState takes the OprMode data point.
            ctrlState = new MeasuredValue();
            ctrlState.available = chp.OprMode.Quality; 
            ctrlState.DataPointId = chp.OprMode.Id; 
            ctrlState.value = chp.OprMode.Value;

            Factory.measuredValues.Add(ctrlState);

            ctrlSource = new MeasuredValue();
            ctrlSource.available = chp.CtrlSource.Quality; 
            ctrlSource.DataPointId = chp.CtrlSource.Id; 
            ctrlSource.value = chp.CtrlSource.Value;

            Factory.measuredValues.Add(ctrlSource);
        }
        /// <summary>
        /// Called by the constructor; on its own it updates chp and the inherited deviceId and name
        /// but does not rebuild the measured values.
        /// </summary>
        public void SetCloudheatPump(CloudHeatPump achp)
        {
            chp = achp;
            deviceId = chp.Device.Id;
            name = chp.Device.Name;
        }
        /// <summary>
        /// idx 1 or 2 selects WeekProgramme1 or WeekProgramme2, and the selected one must be
        /// non-null. Any other idx posts the event with a null WeekProgramme. The reload afterwards
        /// picks up the created event.
        /// </summary>
        public async System.Threading.Tasks.Task AddNewWeekPrgAsync(int idx, CloudWeekProgrammeEvent2 wpe)
        {
            CloudWeekProgramme2 wp = null;

            if (idx == 1)
                wp = new CloudWeekProgramme2 { Id = chp.WeekProgramme1.Id };
            if (idx == 2)
                wp = new CloudWeekProgramme2 { Id = chp.WeekProgramme2.Id };

            wpe.WeekProgramme = wp;

            await Global.solrito.CreateWeekPrgEvent2Async(wpe);
            await ReloadCloudCnfAsync();
        }
        /// <summary>
        /// Replaces every event of the chosen programme: old events are deleted one by one, then
        /// each event of wp is created under a new object holding only the old programme's Id.
        /// Unlike Bell and SecurityAlarm, chp is reloaded even when the programme is missing, in
        /// which case no delete or create is sent.
        /// </summary>
        public async System.Threading.Tasks.Task SetNewWeekPrgAsync(int idx, CloudWeekProgramme2 wp)
        {
            CloudWeekProgramme2 newWp = null;
            CloudWeekProgramme2 oldWp = null;

            if (idx == 1)
            {
                oldWp = chp.WeekProgramme1;
                if (oldWp != null)
                    newWp = new CloudWeekProgramme2 { Id = oldWp.Id };
            }
            if (idx == 2)
            {
                oldWp = chp.WeekProgramme2;
                if (oldWp != null)
                    newWp = new CloudWeekProgramme2 { Id = oldWp.Id };
            }

            if (oldWp != null)
            {
                foreach (var wpe in oldWp.WeekProgrammeEvents)
                    await Global.solrito.DeleteWeekPrgEvent2Async(wpe.Id);
                // The events in wp are mutated, since their WeekProgramme is overwritten before
                // sending.
                foreach (var wpe in wp.WeekProgrammeEvents)
                {
                    wpe.WeekProgramme = newWp;
                    await Global.solrito.CreateWeekPrgEvent2Async(wpe);
                }
            }

            await ReloadCloudCnfAsync();
        }
        /// <summary>
        /// chp.OneTimeEvents must be non-null, and the event is linked to that list by its Id only.
        /// </summary>
        public async System.Threading.Tasks.Task AddNewOneTimeEventAsync(CloudOneTimeEvent1 ote)
        {
            ote.EventList = new CloudOneTimeEventList { Id = chp.OneTimeEvents.Id };

            await Global.solrito.CreateOneTimeEvent1Async(ote);
            await ReloadCloudCnfAsync();
        }
        public async System.Threading.Tasks.Task SetNewOneTimeEventListAsync(CloudOneTimeEventList otel)
        {
            CloudOneTimeEventList oldOte = chp.OneTimeEvents;

            // If there is no one-time list, nothing is deleted, created or reloaded.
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
            // Sends chp and reads it back; a null read keeps the sent copy.
            Global.solrito.SendHeatPump(chp);
            ReloadCloudCnf();
        }
        public void ReloadCloudCnf()
        {
            chp = Global.solrito.GetHeatPump(chp.Id) ?? chp;
        }
        public async System.Threading.Tasks.Task ReloadCloudCnfAsync()
        {
            CloudHeatPump newChp = await Global.solrito.GetHeatPumpAsync(chp.Id);

            if (newChp != null)
                chp = newChp;
        }

        public void Update()
        {
            UpdateAlarms();
        }

        private void UpdateAlarms()
        {
            alarm = AlarmLog.ActiveDeviceAlarms(deviceId);
            activeAlarms = AlarmLog.GetDeviceAlarms(deviceId, null);
        }
    }
}
