/*
 * Represents a cloud stage component as a Device with two readings, the programme stage and the
 * actual stage, both added to the factory's shared list of measured values for live updates. The
 * readings are mapped to open/closed and on/off states and display strings. Week programme and
 * one-time event changes are written to the cloud through the global solrito service, and the
 * component's cloud configuration is then reloaded. Replacing a list deletes every existing event
 * before creating the new ones.
 */
using MelvoMex;
using System;
using System.Collections.Generic;
using EnergyControl.Alarm;
using System.Threading.Tasks;
using Microsoft.VisualBasic;

namespace EnergyControl.Devices
{
    public class StageComponent : Device
    {
        public CloudStageComponent Cloud;
        public Util.MeasuredValue ProgrammeStage;
        public Util.MeasuredValue Stage;
        public StageComponentType Type = StageComponentType.UNKNOWN;
        public List<AlarmEntry> activeAlarms;

        /// <summary>
        /// Cloud must be set first, because both readings copy their quality, id and value from its
        /// ProgrammeStage and Stage data points.
        /// </summary>
        public StageComponent(CloudStageComponent stageComponent)
        {
            SetCloudStageComponent(stageComponent);
            ProgrammeStage = new Util.MeasuredValue
            {
                available = Cloud.ProgrammeStage.Quality,
                DataPointId = Cloud.ProgrammeStage.Id,
                value = Cloud.ProgrammeStage.Value
            };
            Sys.Factory.measuredValues.Add(ProgrammeStage);
            Stage = new Util.MeasuredValue
            {
                available = Cloud.Stage.Quality,
                DataPointId = Cloud.Stage.Id,
                value = Cloud.Stage.Value
            };
            Sys.Factory.measuredValues.Add(Stage);
        }

        public void SetCloudStageComponent(CloudStageComponent stageComponent)
        {
            Cloud = stageComponent;
            // The cloud's numeric type is cast directly to StageComponentType.
            Type = (StageComponentType)stageComponent.Type;
            deviceId = Cloud.Device.Id;
            name = Cloud.Device.Name;
        }

        /// <summary>
        /// Shows "--" when the stage reading is unavailable or its value, converted with
        /// Convert.ToInt32, matches neither CLOSED nor OPEN.
        /// </summary>
        public string StateString
        {
            get
            {
                var stateString = "--";
                if (Stage.available)
                    switch (Convert.ToInt32(Stage.value))
                    {
                        case (int)StageStates.CLOSED:
                            stateString = "Lukket";
                            break;
                        case (int)StageStates.OPEN:
                            stateString = "Åben";
                            break;
                    }
                return stateString;
            }
        }

        /// <summary>
        /// Unlike StateString, an unavailable or unmatched reading falls back to CLOSED rather than
        /// to an unknown marker.
        /// </summary>
        public StageStates State
        {
            get
            {
                var states = StageStates.CLOSED;
                if (Stage.available)
                    switch (Convert.ToInt32(Stage.value))
                    {
                        case (int)StageStates.CLOSED:
                            states = StageStates.CLOSED;
                            break;
                        case (int)StageStates.OPEN:
                            states = StageStates.OPEN;
                            break;
                    }
                return states;
            }
        }

        /// <summary>
        /// Reads ProgrammeStage as an on/off value and shows "--" when it is unavailable or
        /// unmatched.
        /// </summary>
        public string AlarmStateString
        {
            get
            {
                var alarmStateString = "--";
                if (ProgrammeStage.available)
                    switch (Convert.ToInt32(ProgrammeStage.value))
                    {
                        case (int)AlarmState.OFF:
                            alarmStateString = "Frakoblet";
                            break;
                        case (int)AlarmState.ON:
                            alarmStateString = "Tilkoblet";
                            break;
                    }
                return alarmStateString;
            }
        }

        /// <summary>
        /// Falls back to OFF when the programme stage is unavailable or matches neither OFF nor ON.
        /// </summary>
        public AlarmState AlarmState
        {
            get
            {
                var alarmStates = AlarmState.OFF;
                if (ProgrammeStage.available)
                    switch (Convert.ToInt32(ProgrammeStage.value))
                    {
                        case (int)AlarmState.OFF:
                            alarmStates = AlarmState.OFF;
                            break;
                        case (int)AlarmState.ON:
                            alarmStates = AlarmState.ON;
                            break;
                    }
                return alarmStates;
            }
        }

        /// <summary>
        /// Only idx 1 attaches the event to the component's week programme by id. Any other idx
        /// leaves the event's WeekProgramme null when it is created.
        /// </summary>
        public async Task AddNewWeekPrgAsync(int idx, CloudWeekProgrammeEvent2 wpe)
        {
            CloudWeekProgramme2 cp = null;
            if (idx == 1) cp = new CloudWeekProgramme2 { Id = Cloud.WeekProgramme.Id };
            wpe.WeekProgramme = cp;
            await Sys.Global.solrito.CreateWeekPrgEvent2Async(wpe);
            await ReloadCloudCnfAsync();
        }

        /// <summary>
        /// Acts only for idx 1 when a week programme exists, and otherwise sends nothing. Old
        /// events are deleted one by one, then each new event is pointed at a stub holding only the
        /// old programme's id and created, and finally the configuration is reloaded.
        /// </summary>
        public async Task SetNewWeekPrgAsync(int idx, CloudWeekProgramme2 wp)
        {
            CloudWeekProgramme2 newWp = null;
            CloudWeekProgramme2 oldWp = null;
            if (idx == 1)
            {
                oldWp = Cloud.WeekProgramme;
                if (oldWp != null)
                    newWp = new CloudWeekProgramme2 { Id = oldWp.Id };
            }
            if (oldWp != null)
            {
                foreach (var e in oldWp.WeekProgrammeEvents)
                    await Sys.Global.solrito.DeleteWeekPrgEvent2Async(e.Id);
                foreach (var e in wp.WeekProgrammeEvents)
                {
                    e.WeekProgramme = newWp;
                    await Sys.Global.solrito.CreateWeekPrgEvent2Async(e);
                }
                await ReloadCloudCnfAsync();
            }
        }

        /// <summary>
        /// Attaches the event by id to the component's one-time event list, so Cloud.OneTimeEvents
        /// must be non-null.
        /// </summary>
        public async Task AddNewOneTimeEventAsync(CloudOneTimeEvent1 ote)
        {
            ote.EventList = new CloudOneTimeEventList { Id = Cloud.OneTimeEvents.Id };
            await Sys.Global.solrito.CreateOneTimeEvent1Async(ote);
            await ReloadCloudCnfAsync();
        }

        /// <summary>
        /// Uses the same delete-then-create replacement for one-time events, and does nothing when
        /// the component has no event list.
        /// </summary>
        public async Task SetNewOneTimeEventListAsync(CloudOneTimeEventList otel)
        {
            var c = Cloud.OneTimeEvents;
            if (c != null)
            {
                CloudOneTimeEventList newOte = new CloudOneTimeEventList { Id = c.Id };
                foreach (var ote in c.Events)
                    await Sys.Global.solrito.DeleteOneTimeEvent1Async(ote.Id);
                foreach (var ote in otel.Events)
                {
                    ote.EventList = newOte;
                    await Sys.Global.solrito.CreateOneTimeEvent1Async(ote);
                }
                await ReloadCloudCnfAsync();
            }
        }

        /// <summary>
        /// Pushes the local Cloud object first, then reloads so Cloud holds what the service
        /// returns.
        /// </summary>
        public void ConfigChanged()
        {
            Sys.Global.solrito.SendStageComponent(Cloud);
            ReloadCloudCnf();
        }

        public void ReloadCloudCnf()
        {
            // A null result keeps the previous configuration, as in the async reload.
            Cloud = Sys.Global.solrito.GetCloudStageComponent(Cloud.Id) ?? Cloud;
        }

        /// <summary>
        /// This async reload runs after every event change in this class, and a null result keeps
        /// the current Cloud.
        /// </summary>
        public async Task ReloadCloudCnfAsync()
        {
            var cloudCnf = await Sys.Global.solrito.GetCloudStageComponentAsync(Cloud.Id);
            if (cloudCnf != null) Cloud = cloudCnf;
        }
        public void Update()
        {
            UpdateAlarms();
        }

        /// <summary>
        /// Both values come from the alarm log keyed by deviceId, which is the id set by
        /// SetCloudStageComponent.
        /// </summary>
        private void UpdateAlarms()
        {
            alarm = AlarmLog.ActiveDeviceAlarms(deviceId);
            activeAlarms = AlarmLog.GetDeviceAlarms(deviceId, null);
        }
    }
}
