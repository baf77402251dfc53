/*
 * Wraps a cloud heating-controller record (chc) as a Device. The constructor copies its
 * temperature, reference and control-state data points into MeasuredValue objects registered in
 * the shared Factory.measuredValues list. LoadComponents then resolves the configured actuator,
 * humidity and temperature inputs through SensorHandler and pushes the trigger-event configuration
 * to solrito. Update refreshes trigger events and recomputes the alarm flag from AlarmLog, using
 * both the trigger events and the loaded sensors. The week-programme and one-time-event methods
 * mostly send changes through solrito, and most finish by reloading chc from it.
 */
using EnergyControl.Alarm;
using EnergyControl.Components;
using EnergyControl.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EnergyControl.Devices
{
    public class HeatCtrl : Device
    {
        /// <summary>
        /// Current cloud record; replaced by SetCloudheatCtrl and the reload methods, and read by
        /// every sensor lookup and event method below.
        /// </summary>
        public CloudHeatCtrl1 chc;

        /// <summary>
        /// Filled by UpdateAlarms; null until Update has run once.
        /// </summary>
        public List<EnergyControl.Alarm.AlarmEntry> activeAlarms;

        public List<EnergyControl.Model.TriggerEventCnf> triggerEventCfg { get; set; }

        public EnergyControl.Util.MeasuredValue temperature = new Util.MeasuredValue();

        public EnergyControl.Util.MeasuredValue reference = new Util.MeasuredValue();

        public EnergyControl.Util.MeasuredValue ctrlSource = new Util.MeasuredValue();

        public EnergyControl.Util.MeasuredValue ctrlState = new Util.MeasuredValue();

        public HeatCtrlComponents sensors = new HeatCtrlComponents();

        public HeatCtrl(CloudHeatCtrl1 achc, List<EnergyControl.Model.TriggerEventCnf> triggerEvents)
        {
            // Must come first: the MeasuredValue setup below reads chc, and deviceId and name are
            // set here.
            SetCloudheatCtrl(achc);

            //MeasuredValues
            temperature = new EnergyControl.Util.MeasuredValue();
            // Each MeasuredValue replaces the field-initializer instance and is a snapshot, since
            // later reloads of chc do not refresh these objects; each constructed HeatCtrl adds
            // four entries to the shared Factory.measuredValues list.
            temperature.available = chc.Temperature.Quality;
            temperature.DataPointId = chc.Temperature.Id;
            temperature.value = chc.Temperature.Value;
            EnergyControl.Sys.Factory.measuredValues.Add(temperature);
            reference = new EnergyControl.Util.MeasuredValue();
            reference.available = chc.Reference.Quality;
            reference.DataPointId = chc.Reference.Id;
            reference.value = chc.Reference.Value;
            EnergyControl.Sys.Factory.measuredValues.Add(reference);
            ctrlSource = new EnergyControl.Util.MeasuredValue();
            ctrlSource.available = chc.CtrlStateSource.Quality;
            ctrlSource.DataPointId = chc.CtrlStateSource.Id;
            ctrlSource.value = chc.CtrlStateSource.Value;
            EnergyControl.Sys.Factory.measuredValues.Add(ctrlSource);
            ctrlState = new EnergyControl.Util.MeasuredValue();
            ctrlState.available = chc.CtrlState.Quality;
            ctrlState.DataPointId = chc.CtrlState.Id;
            ctrlState.value = chc.CtrlState.Value;
            EnergyControl.Sys.Factory.measuredValues.Add(ctrlState);
            this.triggerEventCfg = triggerEvents;
        }

        /// <summary>
        /// Call after construction and before Update: until then sensors is the empty instance from
        /// the field initializer, so UpdateAlarms would gather sensor devices from that.
        /// </summary>
        public void LoadComponents()
        {
            sensors = new HeatCtrlComponents()
            {
                Actuator = GetActuatorOutput(),
                ActuatorExtras = GetActuatorExtras(),
                Humidity = GetHumidityInput(),
                Temperature = GetTemperatureInput(),
                TemperatureExtras = GetTemperatureExtras()
            };

            //Update triggerevents
            UpdateTriggerEvents();
        }

        public SummerWinterMode SummerWinterMode
        {
            get
            {
                // Winter for a raw value of 1, Summer for 2; any other value, a missing data point
                // or bad quality leaves Unknown.
                SummerWinterMode mode = SummerWinterMode.Unknown;

                CloudDataPoint winterSummer = chc.WinterSummer;

                if (winterSummer != null && winterSummer.Quality)
                {
                    switch ((int)winterSummer.Value)
                    {
                        case 1:
                            mode = SummerWinterMode.Winter;
                            break;

                        case 2:
                            mode = SummerWinterMode.Summer;
                            break;
                    }
                }
                return mode;
            }
        }

        public void SetCloudheatCtrl(CloudHeatCtrl1 achc)
        {
            chc = achc;
            deviceId = chc.Device.Id;
            name = chc.Device.Name;
        }

        public async System.Threading.Tasks.Task AddNewWeekPrgAsync(int idx, CloudWeekProgrammeEvent2 wpe)
        {
            CloudWeekProgramme2 weekPrg = null;

            // Only indices 1 and 2 are mapped; for any other idx the event is sent with
            // WeekProgramme left null.
            if (idx == 1) { weekPrg = new CloudWeekProgramme2() { Id = chc.WeekProgramme1.Id }; }
            if (idx == 2) { weekPrg = new CloudWeekProgramme2() { Id = chc.WeekProgramme2.Id }; }

            wpe.WeekProgramme = weekPrg;

            await EnergyControl.Sys.Global.solrito.CreateWeekPrgEvent2Async(wpe);

            await ReloadCloudCnfAsync();
        }

        public async System.Threading.Tasks.Task SetNewWeekPrgAsync(int idx, CloudWeekProgramme2 wp)
        {
            CloudWeekProgramme2 weekPrg = null;

            if (idx == 1) { weekPrg = new CloudWeekProgramme2() { Id = chc.WeekProgramme1.Id }; }
            if (idx == 2) { weekPrg = new CloudWeekProgramme2() { Id = chc.WeekProgramme2.Id }; }

            if (weekPrg != null)
            {
                // Points each event of wp at the selected programme stub; an idx other than 1 or 2
                // leaves the events untouched.
                foreach (var item in wp.WeekProgrammeEvents)
                {
                    item.Clone().Id = 0;
                    item.WeekProgramme = weekPrg;
                }
            }

            await ReloadCloudCnfAsync();
        }

        public async System.Threading.Tasks.Task AddNewOneTimeEventAsync(CloudOneTimeEvent1 ote)
        {
            // Attaches the event to this controller's list through a stub that carries only the
            // list Id.
            ote.EventList = new CloudOneTimeEventList() { Id = chc.OneTimeEvents.Id };
            await EnergyControl.Sys.Global.solrito.CreateOneTimeEvent1Async(ote);
            await ReloadCloudCnfAsync();
        }

        public async System.Threading.Tasks.Task SetNewOneTimeEventListAsync(CloudOneTimeEventList otel)
        {
            // Does nothing, not even a reload, when the controller has no one-time event list.
            if (chc.OneTimeEvents != null)
            {
                CloudOneTimeEventList newOte = new CloudOneTimeEventList() { Id = chc.OneTimeEvents.Id };
                // Deletes every existing event before creating the new ones, one awaited call at a
                // time; an exception stops the sequence, and the events deleted up to that point
                // stay deleted.
                foreach (CloudOneTimeEvent1 item in chc.OneTimeEvents.Events)
                {
                    await EnergyControl.Sys.Global.solrito.DeleteOneTimeEvent1Async(item.Id);
                }
                foreach (CloudOneTimeEvent1 item in otel.Events)
                {
                    // Each new event is bound to a stub carrying the existing list Id, so the
                    // replacement events land in the same list.
                    item.EventList = newOte;
                    await EnergyControl.Sys.Global.solrito.CreateOneTimeEvent1Async(item);
                }
                await ReloadCloudCnfAsync();
            }
        }

        public void ConfigChanged()
        {
            // Queues the Clone() result rather than the live chc object onto solrito's update
            // list.
            EnergyControl.Sys.Global.solrito.heatCtrlEntriesToUpdate.PostItem(chc.Clone());
        }

        public void ReloadCloudCnf()
        {
            // Keeps the current record when the lookup returns null.
            chc = EnergyControl.Sys.Global.solrito.GetHeatCtrl1(chc.Id) ?? chc;
        }

        public async System.Threading.Tasks.Task ReloadCloudCnfAsync()
        {
            CloudHeatCtrl1 achc = await EnergyControl.Sys.Global.solrito.GetHeatCtrl1Async(chc.Id);
            // Same fallback as ReloadCloudCnf: a null result leaves chc unchanged.
            if (achc != null)
            {
                chc = achc;
            }
        }

        public void Update()
        {
            // Trigger events are pushed first; alarms are then derived from triggerEventCfg and
            // the loaded sensors.
            UpdateTriggerEvents();
            UpdateAlarms();
        }

        private void UpdateTriggerEvents()
        {
            // Scoped by the installation Id of chc's device.
            EnergyControl.Sys.Global.solrito.UpdateTriggerEventList(triggerEventCfg, chc.Device.Installation.Id);
        }

        private void UpdateAlarms()
        {
            // triggerEventCfg must be non-null here, since Select on null throws
            // ArgumentNullException. Each entry's id comes from its Item's ZigBee id, else its
            // EnOcean id, else its own sccDeviceId, and panelname labels it.
            List<AlarmDevice> alarmdevices = triggerEventCfg.Select(x => new AlarmDevice()
            {
                DeviceId = (x.Item is ZigBeeComponent) ? ((ZigBeeComponent)x.Item).SquidLinkDeviceId : ((x.Item is EnOceanComponent) ? ((EnOceanComponent)x.Item).SccDeviceId : x.sccDeviceId),
                Extra = x.panelname
            }).ToList();

            // Sensors use the same id order of precedence, labelled by sensor Name.
            alarmdevices.AddRange(sensors.All.Select(x => new AlarmDevice()
            {
                DeviceId = (x.Item is ZigBeeComponent) ? ((ZigBeeComponent)x.Item).SquidLinkDeviceId : ((x.Item is EnOceanComponent) ? ((EnOceanComponent)x.Item).SccDeviceId : x.SccDeviceId),
                Extra = x.Name
            }).ToList());

            activeAlarms = AlarmLog.GetDeviceAlarms(deviceId, alarmdevices);
            // A null result from AlarmLog counts as no alarm.
            alarm = activeAlarms is null ? false : activeAlarms.Any();
        }

        /// <summary>
        /// Splits a comma-separated id list and keeps the entries that parse as int, in order and
        /// with duplicates: "3,x,7,3" gives [3, 7, 3]; null or empty input gives an empty list.
        /// </summary>
        private List<int> GetComponents(string componentList)
        {
            List<int> components = new List<int>();

            var devices = componentList?.Split(',');

            if (devices != null)
            {
                foreach (var device in devices)
                {
                    if (int.TryParse(device, out int n))
                    {
                        components.Add(n);
                    }
                }
            }

            return components;
        }

        private List<TemperatureSensor> GetActuatorExtras()
        {
            List<TemperatureSensor> components = new List<TemperatureSensor>();

            // Ids that SensorHandler cannot resolve are dropped, so the result may be shorter than
            // the configured list.
            foreach (var device in GetComponents(chc.ActuatorOutputExtra))
            {
                var sensor = EnergyControl.SOLRITO.SensorHandler.GetSensor(device, chc.Device.Installation.Id, MelvoMex.IO_TYPE.OUTPUT);
                if (sensor != null)
                {
                    components.Add(sensor);
                }
            }

            return components;
        }

        private List<TemperatureSensor> GetTemperatureExtras()
        {
            List<TemperatureSensor> components = new List<TemperatureSensor>();

            // Same filtering as GetActuatorExtras, but the ids are looked up as SENSOR inputs
            // rather than outputs.
            foreach (var device in GetComponents(chc.TemperatureInputExtra))
            {
                var sensor = EnergyControl.SOLRITO.SensorHandler.GetSensor(device, chc.Device.Installation.Id, MelvoMex.IO_TYPE.SENSOR);
                if (sensor != null)
                {
                    components.Add(sensor);
                }
            }

            return components;
        }

        private TemperatureSensor GetActuatorOutput()
        {
            // May return null when no sensor matches; LoadComponents stores the result as it is.
            return EnergyControl.SOLRITO.SensorHandler.GetSensor(chc.ActuatorOutput, chc.Device.Installation.Id, MelvoMex.IO_TYPE.OUTPUT);
        }

        private TemperatureSensor GetHumidityInput()
        {
            return EnergyControl.SOLRITO.SensorHandler.GetSensor(chc.HumidityInput, chc.Device.Installation.Id, MelvoMex.IO_TYPE.SENSOR);
        }

        private TemperatureSensor GetTemperatureInput()
        {
            return EnergyControl.SOLRITO.SensorHandler.GetSensor(chc.TemperatureInput, chc.Device.Installation.Id, MelvoMex.IO_TYPE.SENSOR);
        }
    }
}
