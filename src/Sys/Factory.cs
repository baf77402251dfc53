/*
 * Builds the in-memory model of one installation from the cloud service and keeps it running
 * afterwards. LoadDataAsync starts the alarm-sending thread, empties the shared static lists, and
 * loads the installation record and the front-end GUI layouts. LoadGuiModules then fills the
 * device lists in awaited batches, because later loaders read lists that earlier ones filled, and
 * finally starts the timer and the update thread. Once started, a one-second WinForms timer calls
 * Update on the loaded controllers and applies configuration changes queued by HandleSolrito, a
 * background thread calls solrito.Update every two seconds, and another background thread sends
 * queued alarm log changes with HTTP PUT. The device lists are static and shared by every Factory
 * instance; Global.factory marks the current one, and both threads end once it points elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

using EnergyControl.Components;
using EnergyControl.Model;
using EnergyControl.Util;
using EnergyControl.Devices;
using EnergyControl.Tools;
using EnergyControl.Alarm;
using EnergyControl.SOLRITO;
using log4net;
using log4net.Repository.Hierarchy;

namespace EnergyControl.Sys
{
    /**
   * Creates and initializes all system components. 
   */
    public class Factory
    {
        /// <summary>
        /// Houses built by LoadInstallationHousesAsync. The timer updates each one every tick, and
        /// CheckSolritoForNewConfig applies queued configuration changes to them.
        /// </summary>
        public static List<GALDETRO_House> galdetroHouses = new List<GALDETRO_House>();
        /// <summary>
        /// LoadInstallationHousesAsync searches this list by DataPointId for a car charger's
        /// total-energy datapoint and shares the instance it finds with the house.
        /// </summary>
        public static List<MeasuredValue> measuredValues = new List<MeasuredValue>();
        public static List<HeatMeter> heatMeters = new List<HeatMeter>();
        public static List<SpecialDpCtrl> specialDatapointCtrls = new List<SpecialDpCtrl>();
        public static List<SpecialPar> specialpars = new List<SpecialPar>();
        public static List<TempSens5> tempSens5 = new List<TempSens5>();
        public static List<AuxMeasuredValue> auxMeasuredValues = new List<AuxMeasuredValue>();
        public static List<CloudWaterLeakage> waterLeakages = new List<CloudWaterLeakage>();
        public static List<HeatCtrl> heatCtrls = new List<HeatCtrl>();
        public static List<Bell> bellCtrls = new List<Bell>();
        public static List<WaterMeter> waterMeters = new List<WaterMeter>();
        public static List<PowerMeter> powerMeters = new List<PowerMeter>();
        public static List<MixerPump> mixerPumps = new List<MixerPump>();
        public static List<Ventilation> ventilations = new List<Ventilation>();
        public static List<Relay> relays = new List<Relay>();
        public static List<SecurityAlarm> securityAlarms = new List<SecurityAlarm>();
        public static List<HeatPump> heatPumps = new List<HeatPump>();
        public static List<keyLockCtrl> keyLockCtrls = new List<keyLockCtrl>();
        public static NotificationCnf notificationCnf = new NotificationCnf();
        public static List<CloudDeviceGroupDeviceMap> DeviceGroupMaps = new List<CloudDeviceGroupDeviceMap>();
        public static List<EnergyControl.Tools.Macro> macros = new List<Tools.Macro>();
        public static List<CloudIcon> icons = new List<CloudIcon>();
        public static List<MacroDevicetypeDropDownItem> macroDevicetypeDropDownItems = new List<MacroDevicetypeDropDownItem>();
        public static List<MacroDeviceDropDownItem> macroDeviceDropDownItems = new List<MacroDeviceDropDownItem>();
        /// <summary>
        /// Each device loader appends the CloudDevice of every item it builds. LoadMacrosAsync
        /// drops macro commands for devices not listed here and builds its drop-downs from this
        /// list, so it has to run after those loaders.
        /// </summary>
        public static List<CloudDevice> cloudDevices = new List<CloudDevice>(); //Används av macron för att få tillgång till alla datapoints som finns.
        public static List<HotWaterCtrl> hotWaterCtrls= new List<HotWaterCtrl>();
        
        /// <summary>
        /// Holds the SCC units, sensors, routers, locks and EnOcean components added in the second
        /// batch of LoadGuiModules. Security alarms and relays are loaded only after that batch has
        /// finished.
        /// </summary>
        public static List<Components.Component> components = new List<Components.Component>();
        /// <summary>
        /// Filled by LoadStageComponentsAsync, updated every timer tick, and reloaded by
        /// ReloadAllCloudCnfAsync when their device id is listed.
        /// </summary>
        public static List<StageComponent> stageComponents = new List<StageComponent>();

        /// <summary>
        /// Null until LoadWeatherStationAsync finds either a station or cloud weather data. The
        /// timer refreshes it once more than ten minutes have passed since its LastUpdated.
        /// </summary>
        public static WeatherStation weatherStation;
        /// <summary>
        /// Left null when the service returns no power network for the installation.
        /// </summary>
        public static CloudPowerNetwork powerNetwork;

        /// <summary>
        /// These four lists are replaced as a whole by the matching Reload method on a successful
        /// response, not appended to.
        /// </summary>
        public static List<CloudFeTabPage> feTabPages = new List<CloudFeTabPage>();
        public static List<CloudFEGUI> feGuis = new List<CloudFEGUI>();
        public static List<CloudFeDpGUI> feDpGuis = new List<CloudFeDpGUI>();
        public static List<CloudFeSpGUI> feSpGuis = new List<CloudFeSpGUI>();
        /// <summary>
        /// Each flag is cleared by its Reload method after five failed attempts. LoadDataAsync sets
        /// all four back to true through feUiSuccess before starting a new load.
        /// </summary>
        public static bool feTabPageSuccess = true;
        public static bool feDpSuccess = true;
        public static bool feSpSuccess = true;
        public static bool feGuiSuccess = true;

        /// <summary>
        /// Set by LoadInstallation. LoadWeatherStationAsync, LoadWeatherDataAsync,
        /// LoadPowerNetworkAsync and SetAlarmAckTime read it, so the load in LoadDataAsync must
        /// have completed before any of them runs.
        /// </summary>
        public CloudInstallation installation;

        public static List<EnOceanRelay> enOceanRelays = new List<EnOceanRelay>();
        public static List<EnOceanDevices> enOceans = new List<EnOceanDevices>();
        /// <summary>
        /// IO modules from LoadIoModulesAsync, stored exactly as the service returns them.
        /// </summary>
        public static List<CloudSccIoModules> im04Modules = new List<CloudSccIoModules>();

        public static List<PriceAwareEnergySwitch> priceAwareEnergySwitches = new List<PriceAwareEnergySwitch>();
        public static List<CloudDeviceEventSubscribe> eventSubscribes = new List<CloudDeviceEventSubscribe>();
        public static List<CloudCardReader> cardReaders = new List<CloudCardReader>();

        /// <summary>
        /// True when the service returns at least one master installation; a null or empty result
        /// gives false.
        /// </summary>
        public static bool HasMasterInstallation = false; 

        /// <summary>
        /// Reads true only when all four GUI reloads succeeded. Assigning sets all four flags at
        /// once, which is how LoadDataAsync resets them with feUiSuccess = true.
        /// </summary>
        public static bool feUiSuccess
        {
            get
            {
                return feTabPageSuccess && feDpSuccess && feSpSuccess && feGuiSuccess;
            }
            set
            {
                feTabPageSuccess = value;
                feDpSuccess = value;
                feSpSuccess = value;
                feGuiSuccess = value;
            }
        }
        public static bool GuiUpdatesInProgress = false;

        /// <summary>
        /// A WinForms timer raises Tick on the message loop of the thread that created it.
        /// LoadDataAsync creates it disabled, and only StartTimer enables it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// The same object is published as Global.solrito. Most loaders call through
        /// Global.solrito, while LoadSpecialParametersAsync, the config queues and the alarm queue
        /// go through this field.
        /// </summary>
        private HandleSolrito solrito;
        private FormMain formMain;
        /// <summary>
        /// Runs SolritoThreadFunction. StartTimer creates it and it aborts itself on logout or when
        /// another factory becomes current.
        /// </summary>
        private Thread solritoThread;
        
        /// <summary>
        /// Only stores the main form; nothing is created or loaded until LoadDataAsync.
        /// </summary>
        public Factory(FormMain mf)
        {
            formMain = mf;
        }

        /// <summary>
        /// Load all data from cloud
        /// </summary>
        /// <returns></returns>
        public async Task LoadDataAsync()
        {
            // The timer stays disabled here so that ticks cannot update half-loaded lists. With
            // Interval 1000 it ticks once a second after StartTimer enables it.
            timer1 = new System.Windows.Forms.Timer();
            timer1.Enabled = false;
            timer1.Interval = 1000;
            timer1.Tick += new EventHandler(timer1_Tick);
            // The handle and Global.factory are set before any thread starts or any loader runs.
            // Every loader calls Global.solrito, and SendChangesToCloud loops only while
            // Global.factory is this instance, so starting it earlier could end it at once.
            solrito = new HandleSolrito();
            Global.solrito = solrito;
            Global.factory = this;

            // The send thread starts before the lists are cleared and ends once a reload has
            // made another factory the current one, so one sender runs at a time.
            Thread sendToCloudThread = new Thread(SendChangesToCloud);
            // As a background thread it does not keep the process alive when the application
            // exits.
            sendToCloudThread.IsBackground = true;
            sendToCloudThread.SetApartmentState(ApartmentState.STA);
            sendToCloudThread.Start();

            // clear lists before loading new data
            measuredValues.Clear();
            galdetroHouses.Clear();
            heatCtrls.Clear();
            heatMeters.Clear();
            mixerPumps.Clear();
            bellCtrls.Clear();
            relays.Clear();
            securityAlarms.Clear();
            heatPumps.Clear();
            ventilations.Clear();
            specialDatapointCtrls.Clear();
            specialpars.Clear();
            tempSens5.Clear();
            auxMeasuredValues.Clear();
            waterMeters.Clear();
            powerMeters.Clear();
            keyLockCtrls.Clear();
            hotWaterCtrls.Clear();
            DeviceGroupMaps.Clear();
            priceAwareEnergySwitches.Clear();
            
            // Reset so that a station from an earlier load does not remain when the new
            // installation has none.
            weatherStation = null;
            waterLeakages.Clear();
           
            macros.Clear();
            icons.Clear();
            cloudDevices.Clear();
            macroDevicetypeDropDownItems.Clear();
            macroDeviceDropDownItems.Clear();
            hotWaterCtrls.Clear();
            components.Clear();
            feTabPages.Clear();
            feGuis.Clear();
            feDpGuis.Clear();
            feSpGuis.Clear();
            enOceanRelays.Clear();
            enOceans.Clear();
            im04Modules.Clear();
            stageComponents.Clear();
            cardReaders.Clear();
            eventSubscribes.Clear();
            // Reset for the same reason as weatherStation; the GUI success flags are all set back
            // to true in the next line.
            powerNetwork = null;
            feUiSuccess = true;
            // The bell and the devices read the alarms of the installation now logged in.
            AlarmLog.GetAllAlarmLogs();

            // The installation record, the master-installation check and the four GUI reloads from
            // LoadTabPage run together. Task.WhenAll completes when all six have finished, and it
            // faults if any of them throws.
            var tasks = new List<Task>
            {
                LoadInstallation(),
                LoadMasterInstallations()
            };
            tasks.AddRange(LoadTabPage());
            await Task.WhenAll(tasks);
        }

        /// <summary>
        /// Runs the device loaders in five awaited batches. Loaders inside one batch may
        /// interleave, but each batch finishes before the next starts, so a loader can rely on
        /// every list filled by an earlier batch. The timer and update thread start only at the
        /// very end.
        /// </summary>
        public async Task LoadGuiModules()
        {
            // The event subscriptions are loaded alone and first. LoadHeatCtrlAsync builds its
            // trigger events from eventSubscribes, and the price-aware switches also depend on
            // that list.
            await Task.WhenAll(new List<Task>
            {
                LoadDeviceEventSubscribeAsync() //måste ladda före priceAwareEnergySwitchss
             });
            await Task.WhenAll(new List<Task>
            {
                LoadDanalocksAsync(),
                LoadDanfossAlliesAsync(),
                LoadEnoceansAsync(),
                LoadEnoceanRelaysAsync(),
                LoadSccG120sAsync(),
                LoadSldButtonGenerics(),
                LoadSldEasyAirSns210Async(),
                LoadSldAqaraWeatherAsync(),
                LoadSldAqaraWindowSensorsAsync(),
                LoadSldDevelcoWindowSensorsAsync(),
                LoadSldGenericRoutersAsync(),
                LoadSquidLinksAsync(),
                LoadSldMotionSensorsAsync(),
                LoadCardReadersAsync(),
                LoadIoModulesAsync()
            });
            // Security alarms and relays are loaded only after the SCC units were added to
            // components in the batch above; the water leakages before the TempSens5 sensors
            // that link them.
            await Task.WhenAll(new List<Task>
            {
                LoadSecurityAlarmsAsync(), // Needs SCC
                LoadRelaysAsync(), // Needs SCC
                LoadWaterLeakageAsync() // Needed by TempSens5
             });
            // Sensors and triggers are refreshed here, after the SCC units, relays, security
            // alarms and water leakages exist, and before the controllers of the next batch are
            // built.
            ReloadSensors();
            await Task.WhenAll(new List<Task>
            {
                LoadHeatCtrlAsync(),
                LoadAuxMeasuredValuesAsync(),
                LoadBellCtrlAsync(),
                LoadDeviceGroupsAsync(),
                LoadHeatMetersAsync(),
                LoadHeatPumpsAsync(),
                LoadHotWaterCtrlsAsync(),
                LoadIconListAsync(),
                LoadKeyLockCtrlAsync(),
                LoadMixerPumpsAsync(),
                LoadNotificationsAsync(),
                LoadPowerMetersAsync(),
                LoadSpecialDatapointCtrlsAsync(),
                LoadSpecialParametersAsync(),
                LoadStageComponentsAsync(),
                LoadTempSens5Async(),
                LoadVentilationCtrlAsync(),
                LoadWaterMetersAsync(),
                LoadWeatherStationAsync(),
                LoadPowerNetworkAsync(),
                LoadPriceAwareEnergySwitchesAsync() //måste ligga efter laddning av event subscribes
            });
            // Macros filter their commands against cloudDevices, which every earlier device loader
            // fills. Houses look up measuredValues for car chargers. Both therefore run in the
            // last batch.
            await Task.WhenAll(new List<Task>
            {
                LoadMacrosAsync(), //Måste ligga sist typ...
                LoadInstallationHousesAsync(),
            });
            // The timer and update thread start only after every list is filled, so the first tick
            // already sees the complete installation.
            StartTimer();
        }

        /// <summary>
        /// Returns the four GUI reload tasks without awaiting them, so the caller can await them
        /// together with other tasks, as LoadDataAsync does.
        /// </summary>
        public List<Task> LoadTabPage()
        {
            var tasks = new List<Task>();
            //ladda in guis
            tasks.Add(ReloadFeGui());
            tasks.Add(ReloadDpGui());
            tasks.Add(ReloadSpGui());
            tasks.Add(ReloadTabPages());
            return tasks;
        }

        /// <summary>
        /// Reads the installation that belongs to the logged-in user's InstallationID.
        /// </summary>
        public async Task LoadInstallation()
        {
            installation = await Global.solrito.GetInstallationAsync(Global.User.InstallationID);
        }

        /// <summary>
        /// Only whether any master installation exists is kept; the returned list itself is
        /// discarded.
        /// </summary>
        public async Task LoadMasterInstallations()
        {
            var mastInsts = await Global.solrito.GetMasterInstallationsAsync(Global.User.InstallationID);
            HasMasterInstallation = mastInsts?.Any() ?? false;
        }

        /// <summary>
        /// Maps each cloud house onto a GALDETRO_House by copying datapoint ids and released flags.
        /// A null result adds no houses, but the Init pass at the end still runs over every house
        /// already in the list.
        /// </summary>
        public async Task LoadInstallationHousesAsync()
        {
            List<CloudEvdeMexHouse> cloudHouses = await Global.solrito.GetInstallationHousesAsync(Global.User.InstallationID);

            if(cloudHouses != null)
            {
                foreach(CloudEvdeMexHouse cloudHouse in cloudHouses)
                {
                    GALDETRO_House galdetroHouse = new GALDETRO_House();
                    galdetroHouse.deviceId = cloudHouse.Device.Id;
                    galdetroHouse.CloudID = cloudHouse.Id;
                    galdetroHouse.cnf.CloudID = cloudHouse.Configuration.Id;
                    galdetroHouse.cnf.instId = cloudHouse.Device.Installation.Id;
                    // Only the sensor and power-meter links Ts1, Ts2, PmPri, PmSec and
                    // TempFloorBath3Ref are treated as optional and map to 0 when absent; the
                    // other references are read directly.
                    galdetroHouse.cts5_1_id = cloudHouse.Ts1 != null ? cloudHouse.Ts1.Id : 0;
                    galdetroHouse.cts5_2_id = cloudHouse.Ts2 != null ? cloudHouse.Ts2.Id : 0;
                    galdetroHouse.cpm_pri_id = cloudHouse.PmPri != null ? cloudHouse.PmPri.Id : 0;
                    galdetroHouse.cpm_sec_id = cloudHouse.PmSec != null ? cloudHouse.PmSec.Id : 0;
                    galdetroHouse.name = cloudHouse.Device.Name;
                    // Houses are not placed by the cloud data and all start at the origin.
                    galdetroHouse.guiPosition = new Point(0, 0);
                    galdetroHouse.heat = cloudHouse.HeatReleased;
                    galdetroHouse.heatPump.radiatorOn = cloudHouse.HeatPumpRadiatorOn;
                    galdetroHouse.heatPump.released = cloudHouse.HeatPumpReleased;
                    galdetroHouse.heatPump.running = cloudHouse.HeatPumpRunning;
                    galdetroHouse.heatPump.temperatureForward.DataPointId = cloudHouse.HeatPumpTemperatureForward.Id;
                    galdetroHouse.powerIn = cloudHouse.PowerReleasedIn;
                    galdetroHouse.powerOut = cloudHouse.PowerReleasedOut;
                    galdetroHouse.powerMeterPri.value.DataPointId = cloudHouse.PowerMeterPriValue.Id;
                    galdetroHouse.powerMeterPri.resetTimeAntiFreeze = cloudHouse.PowerMeterPriTripAntiFreezeResetTime;
                    galdetroHouse.powerMeterPri.resetTimeInhabited = cloudHouse.PowerMeterPriTripInhabitedResetTime;
                    galdetroHouse.powerMeterPri.resetTimeTotal = cloudHouse.PowerMeterPriTripTotalResetTime;
                    galdetroHouse.powerMeterPri.resetTimeWinterClosed = cloudHouse.PowerMeterPriTripWinterClosedResetTime;
                    galdetroHouse.powerMeterPri.tripAntiFreeze.DataPointId = cloudHouse.PowerMeterPriTripAntiFreeze.Id;
                    galdetroHouse.powerMeterPri.tripInhabited.DataPointId = cloudHouse.PowerMeterPriTripInhabited.Id;
                    galdetroHouse.powerMeterPri.tripWinterClosed.DataPointId = cloudHouse.PowerMeterPriTripWinterClosed.Id;
                    galdetroHouse.cnf.powerMeterPriCnf.scaleFactor = cloudHouse.Configuration.CfgPowerMeterPriScaleFactor;
                    galdetroHouse.powerMeterSec.value.DataPointId = cloudHouse.PowerMeterSecValue.Id;
                    galdetroHouse.powerMeterSec.resetTimeAntiFreeze = cloudHouse.PowerMeterSecTripAntiFreezeResetTime;
                    galdetroHouse.powerMeterSec.resetTimeInhabited = cloudHouse.PowerMeterSecTripInhabitedResetTime;
                    galdetroHouse.powerMeterSec.resetTimeTotal = cloudHouse.PowerMeterSecTripTotalResetTime;
                    galdetroHouse.powerMeterSec.resetTimeWinterClosed = cloudHouse.PowerMeterSecTripWinterClosedResetTime;
                    galdetroHouse.powerMeterSec.tripAntiFreeze.DataPointId = cloudHouse.PowerMeterSecTripAntiFreeze.Id;
                    galdetroHouse.powerMeterSec.tripInhabited.DataPointId = cloudHouse.PowerMeterSecTripInhabited.Id;
                    galdetroHouse.powerMeterSec.tripWinterClosed.DataPointId = cloudHouse.PowerMeterSecTripWinterClosed.Id;
                    galdetroHouse.cnf.powerMeterSecCnf.scaleFactor = cloudHouse.Configuration.CfgPowerMeterSecScaleFactor;
                    galdetroHouse.houseStateDp.DataPointId = cloudHouse.HouseState.Id;
                    galdetroHouse.temperatureRefFloorBath.DataPointId = cloudHouse.TempFloorBathRef.Id;
                    galdetroHouse.temperatureRefFloorBath2.DataPointId = cloudHouse.TempFloorBath2Ref.Id;
                    galdetroHouse.temperatureRefFloorBath3.DataPointId = cloudHouse.TempFloorBath3Ref != null ? cloudHouse.TempFloorBath3Ref.Id : 0;
                    galdetroHouse.temperatureRefFloorBed.DataPointId = cloudHouse.TempFloorBedRef.Id;
                    galdetroHouse.temperatureRefFloorRoom.DataPointId = cloudHouse.TempFloorRoomRef.Id;
                    galdetroHouse.temperatureFloorBath.DataPointId = cloudHouse.TempFloorBath.Id;
                    galdetroHouse.temperatureFloorBath2.DataPointId = cloudHouse.TempFloorBath2.Id;
                    galdetroHouse.temperatureFloorBath3.DataPointId = cloudHouse.TempFloorBath3.Id;
                    galdetroHouse.temperatureFloorBed.DataPointId = cloudHouse.TempFloorBed.Id;
                    galdetroHouse.temperatureFloorRoom.DataPointId = cloudHouse.TempFloorRoom.Id;
                    galdetroHouse.temperatureRoom.DataPointId = cloudHouse.TempRoom.Id;
                    galdetroHouse.CurrentGuestconsumption.arrival = cloudHouse.GuestPowerConsumptionArriveTime;
                    galdetroHouse.CurrentGuestconsumption.departure = cloudHouse.GuestPowerConsumptionDepartureTime;
                    galdetroHouse.CurrentGuestconsumption.powerPri = cloudHouse.GuestPowerConsumptionPri;
                    galdetroHouse.CurrentGuestconsumption.powerSec = cloudHouse.GuestPowerConsumptionSec;
                    // The configured integer is cast straight to HOUSE_TYPE.
                    galdetroHouse.houseType = (HOUSE_TYPE)cloudHouse.Configuration.CfgHouseType;

                    // When a charger is present, the house reuses an existing MeasuredValue with
                    // the same DataPointId so both share one object. Otherwise only the id is set
                    // on the house's own carChargerEnergyTotal, for example id 412 with no match
                    // in measuredValues.
                    galdetroHouse.CarCharger = cloudHouse.CarCharger;
                    if(galdetroHouse.CarCharger != null)
                    {
                        int dpId = cloudHouse.CarCharger.PowerCharger.EnergyTotal.Id;
                        MeasuredValue dp = measuredValues.Find(x => x.DataPointId == dpId);
                        if (dp != null)
                        {
                            galdetroHouse.carChargerEnergyTotal = dp;
                        } else
                        {
                            galdetroHouse.carChargerEnergyTotal.DataPointId = cloudHouse.CarCharger.PowerCharger.EnergyTotal.Id;
                        }
                    }

                    // The whole configuration is applied through SetCnf after the individual
                    // fields are set. CheckSolritoForNewConfig uses the same method later for
                    // queued configuration changes.
                    galdetroHouse.cnf.SetCnf(cloudHouse.Configuration);
                    galdetroHouses.Add(galdetroHouse);                    
                }
            }

            // Init runs in a second pass, so it is called only once every house of the
            // installation has been added to the list.
            foreach (GALDETRO_House house in galdetroHouses)
            {
                house.Init();
            }
        }

        /// <summary>
        /// A configured station takes precedence, and only the first station in the list is used.
        /// Without any station, the installation's cloud weather data is used instead, which needs
        /// installation to be loaded.
        /// </summary>
        public async Task LoadWeatherStationAsync()
        {
            List<CloudWeatherStation> cloudWeatherStations = await Global.solrito.GetWeatherStationsAsync(Global.User.InstallationID);

            if (cloudWeatherStations.Count > 0)
            {
                // We only support 1 weather station now
                CloudWeatherStation cloudWeatherStation = cloudWeatherStations[0];
                weatherStation = new WeatherStation(cloudWeatherStation);

                // Only a real station adds a device to cloudDevices; weather built from cloud data
                // adds none.
                cloudDevices.Add(cloudWeatherStation.Device);
            }
            else
            {
                CloudWeatherData cloudWeatherData = await Global.solrito.GetCloudWeatherDataAsync(installation.Id);

                if (cloudWeatherData != null)
                {
                    weatherStation = new WeatherStation(cloudWeatherData);
                }
            }
        }

        /// <summary>
        /// Replaces weatherStation with cloud weather data for the installation. When the service
        /// returns null, the existing station is kept.
        /// </summary>
        public async Task LoadWeatherDataAsync()
        {
            CloudWeatherData cloudWeatherData = await Global.solrito.GetCloudWeatherDataAsync(installation.Id);

            if(cloudWeatherData != null)
            {
                weatherStation = new WeatherStation(cloudWeatherData);
            }
        }

        public async Task LoadPowerNetworkAsync()
        {
            // A null result leaves powerNetwork as it was, which is null after LoadDataAsync has
            // reset it.
            CloudPowerNetwork cloudPowerNetwork = await Global.solrito.GetPowerNetworkAsync(installation.Id);

            if (cloudPowerNetwork != null)
            {
                powerNetwork = cloudPowerNetwork;
            }
        }

        /// <summary>
        /// Stores the leakage records as returned. The list must be complete before
        /// LoadTempSens5Async runs, which is why this loader is in an earlier batch.
        /// </summary>
        public async Task LoadWaterLeakageAsync()
        {
            List<CloudWaterLeakage> cloudWaterLeakages = await Global.solrito.GetWaterLeakageAsync(Global.User.InstallationID);

            foreach(CloudWaterLeakage cloudWaterLeakage in cloudWaterLeakages)
            {
                waterLeakages.Add(cloudWaterLeakage);

                cloudDevices.Add(cloudWaterLeakage.Device);
            }
        }

        /// <summary>
        /// Builds one TempSens5 per cloud sensor and passes it the whole water-leakage list so it
        /// can find its own links.
        /// </summary>
        public async Task LoadTempSens5Async()
        {
            List<CloudTempSens5> cloudTempSens5s = await Global.solrito.GetTempSens5Async(Global.User.InstallationID);

            foreach (CloudTempSens5 cloudTempSens5 in cloudTempSens5s)
            {
                // The water-leakage list is complete here: LoadWaterLeakageAsync runs in the batch
                // before this one.
                TempSens5 tempSens = new TempSens5(cloudTempSens5,waterLeakages);

                tempSens5.Add(tempSens);

                cloudDevices.Add(cloudTempSens5.Device);
            }
        }

        /// <summary>
        /// Wraps each auxiliary measured value and registers its device for the macros.
        /// </summary>
        public async Task LoadAuxMeasuredValuesAsync()
        {
            List<CloudAuxMeasuredValue> cloudAuxMeasuredValues = await Global.solrito.GetAuxMeasuredValuesAsync(Global.User.InstallationID);

            foreach (CloudAuxMeasuredValue cloudAuxMeasuredValue in cloudAuxMeasuredValues)
            {
                AuxMeasuredValue auxMeasuredValue = new AuxMeasuredValue(cloudAuxMeasuredValue);

                auxMeasuredValues.Add(auxMeasuredValue);

                cloudDevices.Add(cloudAuxMeasuredValue.Device);
            }
        }

        /// <summary>
        /// Static, so it can run without a Factory instance. It must complete before
        /// LoadHeatCtrlAsync and LoadPriceAwareEnergySwitchesAsync read eventSubscribes.
        /// </summary>
        public static async Task LoadDeviceEventSubscribeAsync()
        {
            var devs = await Global.solrito.GetDeviceEventSubscribeAsync(Global.User.InstallationID);
            foreach (var subscr in devs)
            {
                eventSubscribes.Add(subscr);
            }
        }

        /// <summary>
        /// The local variable has the same name as the static field, so the field is written
        /// through Factory.cardReaders.
        /// </summary>
        public static async Task LoadCardReadersAsync()
        {
            var cardReaders = await Global.solrito.GetCardReadersAsync(Global.User.InstallationID);
            foreach (var z in cardReaders)
            {
                Factory.cardReaders.Add(z);
            }
        }

        /// <summary>
        ///  load heat control and the components that 
        ///  belong to the control
        /// </summary>
        /// <returns></returns>
        public async Task LoadHeatCtrlAsync()
        {
            // first initialize the HeatCtrl:s
            List<CloudHeatCtrl1> cloudHeatCtrls = await Global.solrito.GetHeatCtrlAsync(Global.User.InstallationID);
            // For each heat control, every event subscription whose DeviceId equals the control's
            // device id becomes one TriggerEventCnf with its function, event number and SCC device
            // id. For example, two subscriptions for device 12 give that control two trigger
            // events, and a control without subscriptions gets an empty list.
            foreach (CloudHeatCtrl1 cloudHeatCtrl in cloudHeatCtrls)
            {
                var triggerEvents = new List<TriggerEventCnf>();
                foreach (var subscription in eventSubscribes)
                {
                    if (cloudHeatCtrl.Device.Id == subscription.DeviceId)
                    {
                        triggerEvents.Add(new TriggerEventCnf
                        {
                            fnc = (TriggerFunction)subscription.Function,
                            idx = subscription.EventNo,
                            name = "?",
                            sccDeviceId = subscription.SccDeviceId
                        });
                    }
                }

                HeatCtrl heatCtrl = new HeatCtrl(cloudHeatCtrl,triggerEvents);
                // The control loads its own components before it is added to the list.
                heatCtrl.LoadComponents();
                heatCtrls.Add(heatCtrl);
                // add device for list used when adding measured datapoints
                cloudDevices.Add(cloudHeatCtrl.Device);
            }
        } // LoadHeatCtrlAsync

        public async Task LoadMixerPumpsAsync()
        {
            List<CloudMixerPump> cloudMixerPumps = await Global.solrito.GetMixerPumpsAsync(Global.User.InstallationID);
            foreach (CloudMixerPump cloudMixerPump in cloudMixerPumps)
            {
                MixerPump mixerPump = new MixerPump(cloudMixerPump);
                mixerPumps.Add(mixerPump);
                // add device for list used when adding measured datapoints
                cloudDevices.Add(cloudMixerPump.Device);
            }
        } // LoadMixerPumpsAsync

        /// <summary>
        /// Each link becomes a component in the shared components list; no device is added to
        /// cloudDevices.
        /// </summary>
        public async Task LoadSquidLinksAsync()
        {
            List<CloudSquidLink> cloudSquides = await Global.solrito.GetSquidLinksAsync(Global.User.InstallationID);
            foreach (var cloudSquid in cloudSquides)
            {
                SquidLink sq = new SquidLink(cloudSquid);
                components.Add(sq);
            }
        }


        /// <summary>
        /// Load all relays and its outputs and inputs
        /// </summary>
        /// <returns></returns>
        public async Task LoadRelaysAsync()
        {
            // first initialize all relays
            List<CloudOnOffCtrl> cloudOnOffCtrls = await Global.solrito.GetRelaysAsync(Global.User.InstallationID);
            // Each relay wraps its on/off control, and its device is made available to the macros.
            // This loader runs after the SCC units are in components.
            foreach (CloudOnOffCtrl cloudOnOffCtrl in cloudOnOffCtrls)
            {
                Relay relay = new Relay(cloudOnOffCtrl);
                relays.Add(relay);
                // add device for list used when adding measured datapoints
                cloudDevices.Add(cloudOnOffCtrl.Device);
            }
        }//LoadRelaysAsync

        public async Task LoadSecurityAlarmsAsync()
        {
            // first initialize the securityAlarms
            List<CloudSecurityAlarmCtrl> cloudSecurityAlarmCtrls = await Global.solrito.GetSecurityAlarmsAsync(Global.User.InstallationID);
            // Loaded in the same batch as the relays, after the SCC units are in components.
            foreach (CloudSecurityAlarmCtrl cloudSecurityAlarmCtrl in cloudSecurityAlarmCtrls)
            {
                SecurityAlarm securityAlarm = new SecurityAlarm(cloudSecurityAlarmCtrl);
                securityAlarms.Add(securityAlarm);
                // add device for list used when adding measured datapoints
                cloudDevices.Add(cloudSecurityAlarmCtrl.Device);
            }
        }//LoadSecurityAlarmsAsync


        /// <summary>
        /// Load all keyLock controllers.
        /// </summary>
        /// <returns></returns>
        public async Task LoadKeyLockCtrlAsync()
        {
            // first initialize all keyLock controlers
            List<CloudKeyLockCtrl> cloudkeyLockCtrls = await Global.solrito.GetKeyLockCtrlsAsync(Global.User.InstallationID);
            // One keyLockCtrl per cloud controller. The timer updates them, and
            // ReloadAllCloudCnfAsync reloads them by device id.
            foreach (CloudKeyLockCtrl cloudkeyLockCtrl in cloudkeyLockCtrls)
            {
                keyLockCtrl kl = new keyLockCtrl(cloudkeyLockCtrl);
                keyLockCtrls.Add(kl);
                // add device for list used when adding measured datapoints
                cloudDevices.Add(cloudkeyLockCtrl.Device);
            }
        }//LoadkeyLockCtrlAsync

        /// <summary>
        ///  Load all heatpunps and its outputs and inputs
        /// </summary>
        /// <returns></returns>
        public async Task LoadHeatPumpsAsync()
        {
            // One HeatPump per cloud heat pump. Queued configuration changes are matched to it by
            // the id of its cloud object.
            List<CloudHeatPump> cloudHeatPumps = await Global.solrito.GetHeatPumpsAsync(Global.User.InstallationID);
            foreach (CloudHeatPump cloudHeatPump in cloudHeatPumps)
            {
                HeatPump heatPump = new HeatPump(cloudHeatPump);
                heatPumps.Add(heatPump);
                // add device for list used when adding measured datapoints
                cloudDevices.Add(cloudHeatPump.Device);
            }
        }//LoadHeatPumpsAsync

        /// <summary>
        /// Load all bell controllers
        /// </summary>
        /// <returns></returns>
        public async Task LoadBellCtrlAsync()
        {
            // One Bell per cloud bell controller. Queued changes are matched through the cloud
            // object's Id.
            List<CloudBellCtrl> cloudBellCtrls = await Global.solrito.GetBellCtrlsAsync(Global.User.InstallationID);
            foreach (CloudBellCtrl cloudBellCtrl in cloudBellCtrls)
            {
                Bell bell = new Bell(cloudBellCtrl);
                bellCtrls.Add(bell);
                // add device for list used when adding measured datapoints
                cloudDevices.Add(cloudBellCtrl.Device);
            }
        }//LoadBellCtrlAsync

        /// <summary>
        /// Load all ventilation controllers
        /// </summary>
        /// <returns></returns>
        public async Task LoadVentilationCtrlAsync()
        {
            // One Ventilation per cloud controller. Its device is added to cloudDevices for the
            // macros.
            List<CloudventilationCtrl> cloudVentilationCtrls = await Global.solrito.GetVentilationCtrlsAsync(Global.User.InstallationID);
            foreach (CloudventilationCtrl cloudVentilationCtrl in cloudVentilationCtrls)
            {
                Ventilation ventilation = new Ventilation(cloudVentilationCtrl);
                ventilations.Add(ventilation);
                // add device for list used when adding measured datapoints
                cloudDevices.Add(cloudVentilationCtrl.Device);
            }
        }//LoadVentilationCtrlAsync

        /// <summary>
        /// Wraps each special datapoint control. Unlike most loaders here, it adds nothing to
        /// cloudDevices.
        /// </summary>
        public async Task LoadSpecialDatapointCtrlsAsync()
        {
            List<CloudSpecialDataPointCtrl> datapontCtrls = await Global.solrito.GetSpecialdatapointCtrlsAsync(Global.User.InstallationID);

            foreach (CloudSpecialDataPointCtrl cld in datapontCtrls)
            {
                SpecialDpCtrl dp = new SpecialDpCtrl(cld);
                specialDatapointCtrls.Add(dp);
            }
        }

        /// <summary>
        /// Parameters and their enum values are fetched once for the whole installation. Each
        /// parameter then gets the enums whose SpecialParameter.Id matches its own, sorted by
        /// Value. For example, enums with values 2, 0 and 1 for parameter 7 end up in the order 0,
        /// 1, 2.
        /// </summary>
        public async Task LoadSpecialParametersAsync()
        {
            List<CloudSpecialParameter> cloudSpecialParameters = await solrito.GetSpecialParameterAsync(Global.User.InstallationID);
            List<CloudSpecialParameterEnum> specEnums = await solrito.GetSpecialParameterEnumsAsync(Global.User.InstallationID);

            foreach (CloudSpecialParameter cloudSpecialParameter in cloudSpecialParameters)
            {
                SpecialPar specPar = new SpecialPar();
                specPar.sp = cloudSpecialParameter;

                specPar.spEnums = specEnums
                    .Where(e => e.SpecialParameter.Id == cloudSpecialParameter.Id).OrderBy(o => o.Value).ToList();

                specialpars.Add(specPar);
            }
        }

        /// <summary>
        /// Load heat meters with datapoints
        /// </summary>
        /// <returns></returns>
        public async Task LoadHeatMetersAsync()
        {
            // One HeatMeter per cloud meter, with its device registered for the macros.
            List<CloudHeatMeter> cloudHeatMeters = await Global.solrito.GetCloudHeatMetersAsync(Global.User.InstallationID);
            foreach (CloudHeatMeter cloudHeatMeter in cloudHeatMeters)
            {
                HeatMeter heatMeter = new HeatMeter(cloudHeatMeter);
                heatMeters.Add(heatMeter);
                // add device for list used when adding measured datapoints
                cloudDevices.Add(cloudHeatMeter.Device);
            }
        }//LoadHeatMetersAsync

        /// <summary>
        /// Load water meters from database
        /// </summary>
        /// <returns></returns>
        public async Task LoadWaterMetersAsync()
        {
            // One WaterMeter per cloud meter. The timer updates each of them every tick.
            List<CloudWaterMeter> cloudWaterMeters = await Global.solrito.GetCloudWaterMetersAsync(Global.User.InstallationID);
            foreach (CloudWaterMeter cloudWaterMeter in cloudWaterMeters)
            {
                WaterMeter waterMeter = new WaterMeter(cloudWaterMeter);
                waterMeters.Add(waterMeter);
                // add device for list used when adding measured datapoints
                cloudDevices.Add(cloudWaterMeter.Device);
            }
        }

        /// <summary>
        /// Load power meters from database
        /// </summary>
        /// <returns></returns>
        public async Task LoadPowerMetersAsync()
        {
            // One PowerMeter per cloud meter. The timer updates each of them every tick.
            List<CloudPowerMeter> cloudPowerMeters = await Global.solrito.GetCloudPowerMetersAsync(Global.User.InstallationID);
            foreach (CloudPowerMeter cloudPowerMeter in cloudPowerMeters)
            {
                PowerMeter powerMeter = new PowerMeter(cloudPowerMeter);
                powerMeters.Add(powerMeter);
                // add device for list used when adding measured datapoints
                cloudDevices.Add(cloudPowerMeter.Device);
            }
        }

        public async Task LoadHotWaterCtrlsAsync()
        {
            // One HotWaterCtrl per cloud controller, with its device registered for the macros.
            List<CloudHotWaterCtrl> cloudHotWaterCtrls = await Global.solrito.GetCloudHotWaterCtrlAsync(Global.User.InstallationID);
            foreach (CloudHotWaterCtrl cloudHotWaterCtrl in cloudHotWaterCtrls)
            {
                HotWaterCtrl hotWaterCtrl = new HotWaterCtrl(cloudHotWaterCtrl);
                hotWaterCtrls.Add(hotWaterCtrl);
                // add device for list used when adding measured datapoints
                cloudDevices.Add(cloudHotWaterCtrl.Device);
            }
        }

        public async Task LoadStageComponentsAsync()
        {
            // Stage components go to their own list rather than to components, and no device is
            // added to cloudDevices.
            List<CloudStageComponent> cloudStageComponents = await Global.solrito.GetCloudStageComponentsAsync(Global.User.InstallationID);
            foreach (CloudStageComponent cloudStageComponent in cloudStageComponents)
            {
                StageComponent c = new StageComponent(cloudStageComponent);
                stageComponents.Add(c);
            }
        }

        /// <summary>
        /// Each of the following loaders wraps every returned item in its component class and
        /// appends it to the shared components list, without registering a device.
        /// </summary>
        public async Task LoadDanfossAlliesAsync()
        {
            var allies = await Global.solrito.GetCloudDanfossAlliesAsync(Global.User.InstallationID);
            foreach(var x in allies)
            {
                SldDanfossAlly ally = new SldDanfossAlly(x);
                components.Add(ally);
            }
        }

        public async Task LoadSldButtonGenerics()
        {
            var buttons = await Global.solrito.GetCloudSldButtonGenericAsync(Global.User.InstallationID);
            foreach (var x in buttons)
            {
                SldButtonGeneric d = new SldButtonGeneric(x);
                components.Add(d);
            }
        }

        public async Task LoadSldEasyAirSns210Async()
        {
            var easyAir = await Global.solrito.GetCloudSldEasyAirSns210Async(Global.User.InstallationID);
            foreach(var x in easyAir)
            {
                SldEasyAirSns210 c = new SldEasyAirSns210(x);
                components.Add(c);
            }
        }

        public async Task LoadSldAqaraWindowSensorsAsync()
        {
            var sldAqaraWindowSensors = await Global.solrito.GetCloudSldAqaraWindowSensorsAsync(Global.User.InstallationID);
            foreach(var w in sldAqaraWindowSensors)
            {
                SldAqaraWindowSensor c = new SldAqaraWindowSensor(w);
                components.Add(c);
            }
        }
        public async Task LoadSldDevelcoWindowSensorsAsync()
        {
            var sld = await Global.solrito.GetCloudSldDevelcoWindowSensorsAsync(Global.User.InstallationID);
            foreach (var w in sld)
            {
                SldDevelcoWindowSensor c = new SldDevelcoWindowSensor(w);
                components.Add(c);
            }
        }

        public async Task LoadSldAqaraWeatherAsync()
        {
            var aw = await Global.solrito.GetCloudSldAqaraWeatherAsync(Global.User.InstallationID);
            foreach(var a in aw)
            {
                SldAqaraWeather c = new SldAqaraWeather(a);
                components.Add(c);
            }
        }

        public async Task LoadSldGenericRoutersAsync()
        {
            var cs = await Global.solrito.GetCloudGenericRoutersAsync(Global.User.InstallationID);
            foreach(var x in cs)
            {
                SldGenericRouter c = new SldGenericRouter(x);
                components.Add(c);
            }
        }

        public async Task LoadSldMotionSensorsAsync()
        {
            var cs = await Global.solrito.GetCloudSldMotionSensorsAsync(Global.User.InstallationID);
            foreach(var x in cs)
            {
                SldMotionSensor c = new SldMotionSensor(x);
                components.Add(c);
            }
        }

        public async Task LoadDanalocksAsync()
        {
            var cs = await Global.solrito.GetCloudDanalocksAsync(Global.User.InstallationID);
            foreach(var x in cs)
            {
                SldDanalock c = new SldDanalock(x);
                components.Add(c);
            }
        }

        /// <summary>
        /// Fetches each unit's configuration in turn, awaiting one before requesting the next. Each
        /// unit is added to components with its SccConfig already set.
        /// </summary>
        public async Task LoadSccCnfs(List<CloudSccG120> cloudG120s)
        {
            foreach (var cloudG120 in cloudG120s)
            {
                var scc120 = new SccG120(cloudG120)
                {
                    SccConfig = await Global.solrito.GetCloudSccCnfAsync(cloudG120.Id),
                };

                components.Add(scc120);
            }
        }
        /// <summary>
        /// Either branch awaits a single LoadSccCnfs call over the whole list, so configurations
        /// are fetched one unit at a time in both cases.
        /// </summary>
        public async Task LoadSccG120sAsync()
        {
            var cloudG120s = await Global.solrito.GetCloudSccG120sAsync(Global.User.InstallationID);
            if (cloudG120s.Count > 3)
            {
                await Task.WhenAll(new[] { LoadSccCnfs(cloudG120s) });
            }
            else { await LoadSccCnfs(cloudG120s); }
        }

        public async Task LoadIconListAsync()
        {
            // The list is replaced by the service result rather than filled, so the Clear in
            // LoadDataAsync only empties the previous list object.
            icons = await Global.solrito.GetIconListAsync(Global.User.InstallationID);
        }
        
        public async Task LoadEnoceansAsync()
        {
            var cs = await Global.solrito.GetCloudEnOceanSccAsync(Global.User.InstallationID);
            foreach(var x in cs)
            {
                // Each cloud item yields both an EnOceanDevices record for enOceans and an
                // EnOceanComponent for components.
                EnOceanDevices c = new EnOceanDevices
                {
                    EnOceanId = x.enoceanId,
                    Idx = x.idx,
                    Name = x.Name,
                    Type = x.type,
                    Id = x.Id,
                    Cnf = x.cnf,
                    Scc = x.scc
                };
                // The installation is copied only when the item has an SCC with a device;
                // otherwise it keeps its default value.
                if (x.scc != null && x.scc.Device != null)
                {
                    c.Installation = x.scc.Device.Installation;
                }
                enOceans.Add(c);


                Components.Component component = new EnOceanComponent(x);
                components.Add(component);
            }
        }


        public async Task LoadEnoceanRelaysAsync()
        {
            var cs = await Global.solrito.GetCloudEnOceanRelaysAsync(Global.User.InstallationID);
            foreach (var z in cs)
            {
                // Only the id, index and name of each relay are kept.
                EnOceanRelay c = new EnOceanRelay
                {
                    id = z.Id,
                    idx = z.idx,
                    name = z.Name,
                };
                enOceanRelays.Add(c);
            }
        }

        public async Task LoadIoModulesAsync()
        {
            var cs = await Global.solrito.GetCloudSccIoModulesAsync(Global.User.InstallationID);
            foreach (var x in cs)
            {
                im04Modules.Add(x);
            }
        }

        public async Task LoadDeviceGroupsAsync()
        {
            var cs = await Global.solrito.GetAllDeviceGroupAsync(Global.User.InstallationID);
            // The returned maps are appended as they are.
            DeviceGroupMaps.AddRange(cs);
        }

        /// <summary>
        /// With exactly one entry, that entry is used. With several, SMS is first disabled by
        /// default and then the last entry whose Installation.Id matches the user's installation
        /// wins; with none, the disabled default is used. For example, entries for installations 5,
        /// 9 and 9 with the user on 9 select the third entry.
        /// </summary>
        public async Task LoadNotificationsAsync()
        {
            var noti = await Global.solrito.GetNotificationCnfAsync(Global.User.InstallationID);

            if (noti.Count == 1)
            {
                notificationCnf = noti[0];
            }
            else if (noti.Count > 1)
            {
                notificationCnf = new NotificationCnf {SmsEnabled = 0};
                foreach (var notification in noti)
                {
                    if (notification.Installation.Id == Global.User.InstallationID)
                    {
                        notificationCnf = notification;
                    }
                }
            }
            else
            {
                notificationCnf = new NotificationCnf { SmsEnabled = 0 };
            }
        }

        public async Task LoadPriceAwareEnergySwitchesAsync()
        {
            // Builds the switches from the cloud data. This runs after the event subscriptions
            // have been loaded.
            var cloudPriceAwareEnergySwitches = await Global.solrito.GetPriceAwareEnergySwitchesAsync(Global.User.InstallationID);
            foreach(var cloudPriceAwareEnergySwitch in cloudPriceAwareEnergySwitches)
            {
                PriceAwareEnergySwitch p = new PriceAwareEnergySwitch(cloudPriceAwareEnergySwitch);
                priceAwareEnergySwitches.Add(p);
            }
        }

        /// <summary>
        /// Fetches each macro's commands in turn and keeps only those aimed at a device in
        /// cloudDevices that has a DeviceType. After that it builds the device-type and device
        /// drop-down lists the macro editor uses.
        /// </summary>
        public async Task LoadMacrosAsync()
        {
            var cloudMacros = await Global.solrito.GetMacrosAsync(Global.User.InstallationID);

            foreach (var cloudMacro in cloudMacros)
            {
                var macroCmds = await Global.solrito.GetMacroCmdsAsync(cloudMacro.Id);

                // Remove every command that is not for an existing device.
                // The device might have been deleted.
                macroCmds = macroCmds.Where(cmd => cloudDevices.Any(dev => dev.Id == cmd.deviceId && dev.DeviceType != null )).ToList();

                Tools.Macro macro = new Tools.Macro(cloudMacro, macroCmds);
                macros.Add(macro);
            }

            // For each MacrosDevice value, the first loaded device whose DeviceType.Id equals that
            // value yields one type item, so there is at most one item per value. A value with no
            // matching device gets no item.
            foreach (MacrosDevice dev in Enum.GetValues(typeof(MacrosDevice)))
            {
                int val = (int)dev;
                var device = cloudDevices.Where(r => ((r.DeviceType != null) && r.DeviceType.Id == val)).FirstOrDefault();
                if (device != null)
                {
                    MacroDevicetypeDropDownItem macroDropDown = new MacroDevicetypeDropDownItem()
                    {
                        Id = device.DeviceType.Id,
                        Text = HandleSolrito.GetDeviceTypeByClass(device.DeviceType),
                        DeviceType = device.DeviceType
                    };
                    macroDevicetypeDropDownItems.Add(macroDropDown);
                }
            }

            // Load all devices. Loop
            foreach (CloudDevice cloud in cloudDevices)
            {
                if (cloud.DeviceType != null)
                {
                    MacroDeviceDropDownItem macroDeviceDropDown = new MacroDeviceDropDownItem()
                    {
                        Devicetype = macroDevicetypeDropDownItems.Where(r1 => r1.Id == cloud.DeviceType.Id).FirstOrDefault(),
                        Device = cloud,
                        Id = cloud.Id,
                        Name = cloud.Name
                    };
                    if (macroDeviceDropDown.Devicetype != null)
                        macroDeviceDropDownItems.Add(macroDeviceDropDown);
                }
            }
        }


        /// <summary>
        /// Tell all sensors to get updated objects from the webservice.
        /// Scan db for modified datapoints, modified calcultations, modified formulas....
        /// </summary>
        public void ReloadSensors()
        {
            // Sensors are fetched before triggers.
            SensorHandler.GetSensors();

            TriggerHandler.GetTriggers();
        }

        public void StartTimer()
        {
            // The update thread starts before the timer is enabled. Both run until logout or until
            // another factory becomes current.
            solritoThread = new Thread(SolritoThreadFunction);
            solritoThread.IsBackground = true;
            solritoThread.SetApartmentState(ApartmentState.STA);
            solritoThread.Start();
            timer1.Enabled = true;
        }

        public async Task ReloadTabPages()
        {
            // Tries up to five times in a row without waiting in between. On the first successful
            // response the list is replaced. After five failures, feTabPageSuccess is cleared and
            // the list keeps whatever it held before, which is empty after LoadDataAsync.
            bool success = false;
            for (int i = 0; i < 5; i++)
            {
                var gui = await Global.solrito.GetFeTabPagesAsync(Global.User.InstallationID);
                if (gui.Status)
                {
                    feTabPages = gui.Data;
                    success = true;
                    break;
                }
            }
            if (!success)
                feTabPageSuccess = false; 
        }

        public async Task ReloadFeGui()
        {
            // Same five-attempt pattern for the GUI locations; feGuiSuccess is cleared only when
            // all five attempts fail.
            bool success = false;
            for (int i = 0; i < 5; i++)
            {
                var gui = await Global.solrito.GetFEGuiLocationsAsync(Global.User.InstallationID);
                if (gui.Status)
                {
                    feGuis = gui.Data;
                    success = true;
                    break;
                }
            }
            if (!success)
                feGuiSuccess = false;
        }
        public async Task ReloadDpGui()
        {
            // Same five-attempt pattern for datapoint GUI locations; feDpSuccess is cleared after
            // five failed attempts.
            bool success = false;
            for (int i = 0; i < 5; i++)
            {
                var gui = await Global.solrito.GetFEDpGuiLocationsAsync(Global.User.InstallationID);
                if (gui.Status)
                {
                    feDpGuis = gui.Data;
                    success = true;
                    break;
                }
            }
            if (!success)
                feDpSuccess = false;
        }

        public async Task ReloadSpGui()
        {
            // Same five-attempt pattern for special-parameter GUI locations; feSpSuccess is
            // cleared after five failed attempts.
            bool success = false;
            for (int i = 0; i < 5; i++)
            {
                var gui = await Global.solrito.GetFESpGuiLocationsAsync(Global.User.InstallationID);
                if (gui.Status)
                {
                    feSpGuis = gui.Data;
                    success = true;
                    break;
                }
            }
            if (!success)
                feSpSuccess = false;
        }

        public HandleSolrito GetSolrito()
        {
            // Returns the handle currently held by this factory, which SolritoThreadFunction
            // replaces on logout or once another factory is current.
            return this.solrito;
        }

        /// <summary>
        /// Periodically updates datapoints and weather data while the user is logged on.
        /// </summary>
        public void SolritoThreadFunction()
        {
            // Checks the exit condition about every two seconds, because the thread sleeps at the
            // end of each pass.
            while (true)
            {
                // A fresh handle is set before the thread ends, so the old handle's state is not
                // reused after logout or reload.
                if(!Global.User.IsUserLoggedOn || Global.factory != this)
                {
                    // On logout, or when a reload has made another factory the current one, the
                    // handle is replaced before the thread aborts itself, so any
                    // later use of this factory's solrito gets a fresh HandleSolrito.
                    solrito = new HandleSolrito();   // get a new HandleSolrito
                    solritoThread.Abort();      // close down the thread
                    break;                  // break (should be no need.. but...come on...)
                }

                // While no installation is selected the update is skipped, but the loop keeps
                // running and checking for logout.
                if (Global.User.InstallationID != 0)
                    solrito.Update();   // periodically update datapoints and weatherdata

                Thread.Sleep(2000); //Sleep for 2000 milliseconds
            } // while (true)
        } // SolritoThreadFunction(...)

        /// <summary>
        /// Get the configurations from the Scanner thread in HandleSolrito
        /// </summary>
        private void CheckSolritoForNewConfig()
        {
            //if solrito has config queque has item -> find corresponding galdetro -> configure it
            while (solrito.newGaldetroCnfQueque.Count() > 0)
            {
                // Runs on every timer tick after the controller updates. Each queue is drained
                // completely, and every item is matched by its cloud Id against the loaded
                // objects; an item with no match is dropped.
                CloudEvdeMexHouseConfiguration cfg = solrito.newGaldetroCnfQueque.GetItem(5000);
                // Houses are matched through the id of their configuration, cnf.CloudID, not
                // through the house's own cloud id.
                GALDETRO_House house = galdetroHouses.Find((h1) => h1.cnf.CloudID == cfg.Id);
                if (house != null)
                {
                    house.cnf.SetCnf(cfg);
                } //if(house != null) 
            } //while(solrito.newGaldetroCnfQueque.Count() > 0)

            while (solrito.newHeatCtrlsQueque.Count() > 0)
            {
                CloudHeatCtrl1 cfg = solrito.newHeatCtrlsQueque.GetItem(5000);
                // Heat controls are matched through the id of the cloud object stored in chc, and
                // the new cloud object is handed over with SetCloudheatCtrl.
                HeatCtrl hc = heatCtrls.Find((h1) => h1.chc.Id == cfg.Id);
                if (hc != null)
                {
                    hc.SetCloudheatCtrl(cfg);
                } // if(hc != null)
            } // while(solrito.newHeatCtrlsQueque.Count() > 0)

            while (solrito.newMixerPumpQueque.Count() > 0)
            {
                CloudMixerPump cfg = solrito.newMixerPumpQueque.GetItem(5000);
                // Mixer pumps are matched through their cloud object cmp.
                MixerPump mixerPump = mixerPumps.Find((h1) => h1.cmp.Id == cfg.Id);
                if (mixerPump != null)
                {
                    mixerPump.SetCloudMixerPump(cfg);
                } // if(mixerPump != null)
            } // while(solrito.newMixerPumpQueque.Count() > 0)

            while (solrito.newOnOffCtrlQueque.Count() > 0)
            {
                CloudOnOffCtrl cfg = solrito.newOnOffCtrlQueque.GetItem(5000);
                // Relays are matched through their cloud object cr.
                Relay relay = relays.Find((h1) => h1.cr.Id == cfg.Id);
                if (relay != null)
                {
                    relay.SetCloudRelay(cfg);
                } // if(relay != null)
            } // while(solrito.newOnOffCtrlQueque.Count() > 0)

            while (solrito.newBellCtrlQueque.Count() > 0)
            {
                CloudBellCtrl cfg = solrito.newBellCtrlQueque.GetItem(5000);
                // Bells are matched through their cloud object cb.
                Bell bell = bellCtrls.Find((h1) => h1.cb.Id == cfg.Id);
                if (bell != null)
                {
                    bell.SetCloudBell(cfg);
                } // if(bell != null)
            } // while(solrito.newBellCtrlQueque.Count() > 0)

            while (solrito.newHeatPumpQueque.Count() > 0)
            {
                CloudHeatPump cfg = solrito.newHeatPumpQueque.GetItem(5000);
                // Heat pumps are matched through their cloud object chp.
                HeatPump heatpump = heatPumps.Find((h1) => h1.chp.Id == cfg.Id);
                if (heatpump != null)
                {
                    heatpump.SetCloudheatPump(cfg);
                } // if(heatpump != null)
            } // while(solrito.newHeatPumpQueque.Count() > 0)

            while (solrito.newVentilationCtrlQueque.Count() > 0)
            {
                CloudventilationCtrl cfg = solrito.newVentilationCtrlQueque.GetItem(5000);
                // Ventilation controllers are matched through their cloud object cv.
                Ventilation ventilation = ventilations.Find((h1) => h1.cv.Id == cfg.Id);
                if (ventilation != null)
                {
                    ventilation.SetCloudVentilation(cfg);
                }
            }

            while (solrito.newWaterMeterQueque.Count() > 0)
            {
                CloudWaterMeter cwm = solrito.newWaterMeterQueque.GetItem(5000);
                WaterMeter waterMeter = waterMeters.Find((h1) => h1.cwm.Id == cwm.Id);
            } // while(solrito.newWaterMeterQueque.Count() > 0)

            while (solrito.newPowerMeterQueque.Count() > 0)
            {
                CloudPowerMeter cwm = solrito.newPowerMeterQueque.GetItem(5000);
                PowerMeter powerMeter = powerMeters.Find((h1) => h1.cpm.Id == cwm.Id);
            } // while(solrito.newPowerMeterQueque.Count() > 0)
        } // CheckSolritoForNewConfig

        /// <summary>
        /// Sends changed alarm log entries to the cloud.
        /// </summary>
        public void SendChangesToCloud()
        {
            // Runs only while this factory is current. It looks at the oldest queued alarm entry
            // without removing it, sends it with PUT to api/AlarmLog/{id}, and takes it off the
            // queue only after a success status. That way entries go out in queue order, and a
            // failed send blocks the later ones until it succeeds. When the queue is empty, the
            // thread waits one second before looking again.
            while (Global.factory == this)
            {
                AlarmEntry sendItem = solrito.alarmEntriesToUpdate.Peek();
                if(sendItem != null)
                {
                    // A client is built for each entry, with the service base address, a JSON
                    // accept header and the Apikey header taken from the logged-in user's token.
                    HttpClient client = new HttpClient
                    {
                        BaseAddress = HandleSolrito.baseUrl,
                        DefaultRequestHeaders = { Accept = { new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json") } }
                    };
                    client.DefaultRequestHeaders.Add("Apikey", LoggedInUser.ZenvaZaTokenId ?? "");
                    // The entry's fields are copied onto a CloudAlarmLog, and the enum fields are
                    // sent as their integer values.
                    CloudAlarmLog log = new CloudAlarmLog();
                    log.Id = sendItem.id;
                    log.Direction = sendItem.Disappeared;
                    log.Acknowledge = sendItem.Ack;
                    log.AlarmCode = (int)sendItem.alarmCode;
                    log.AlarmSource = (int)sendItem.alarmSource;
                    log.Init = sendItem.Init;
                    log.Extra = sendItem.Extra;
                    log.Priority = (int)sendItem.Priority;
                    log.TimeAppear = sendItem.TimeAppear;
                    log.TimeDisappear = sendItem.TimeDisappear;

                    HttpResponseMessage response;
                    try
                    {
                        // Waiting on Result blocks only this background thread, not the UI thread.
                        response = client.PutAsJsonAsync<CloudAlarmLog>("api/AlarmLog/" + sendItem.id, log).Result;
                    }
                    catch (Exception)
                    {
                        // The entry stays queued and is sent again on a later pass.
                        Thread.Sleep(1000);
                        continue;
                    }
                    // A non-success status also leaves the entry queued, so it is retried on the
                    // next pass.
                    if(response.IsSuccessStatusCode)
                    {
                        // The entry is taken off the queue only after the service has accepted it.
                        solrito.alarmEntriesToUpdate.GetItem(5000);
                    }
                } else
                {
                    Thread.Sleep(1000);
                }
            }
        }



        /// <summary>
        /// For each controller type in turn, reloads the cloud configuration of every object whose
        /// deviceId is in the list, awaiting each reload before the next. Price-aware switches
        /// reload synchronously. An empty list reloads nothing, and a duplicate id reloads its
        /// object only once, because only Contains is checked.
        /// </summary>
        public async Task ReloadAllCloudCnfAsync(List<int> deviceIds)
        {
            foreach (HeatCtrl heatctrl in heatCtrls)
            {
                if (deviceIds.Contains(heatctrl.deviceId))
                {
                    await heatctrl.ReloadCloudCnfAsync();
                }
            }

            foreach (Relay relay in relays)
            {
                if (deviceIds.Contains(relay.deviceId))
                {
                    await relay.ReloadCloudCnfAsync();
                }
            }

            foreach (var energySwitch in priceAwareEnergySwitches)
            {
                if (deviceIds.Contains(energySwitch.deviceId))
                {
                    energySwitch.ReloadCloudCnf();
                }
            }

            foreach (var x in securityAlarms)
            {
                if (deviceIds.Contains(x.deviceId))
                {
                    await x.ReloadCloudCnfAsync();
                }
            }

            foreach (var bell in bellCtrls)
            {
                if (deviceIds.Contains(bell.deviceId))
                {
                    await bell.ReloadCloudCnfAsync();
                }
            }

            foreach (var vent in ventilations)
            {
                if (deviceIds.Contains(vent.deviceId))
                {
                    await vent.ReloadCloudCnfAsync();
                }
            }

            foreach (var heatpump in heatPumps)
            {
                if (deviceIds.Contains(heatpump.deviceId))
                {
                    await heatpump.ReloadCloudCnfAsync();
                }
            }

            foreach (var x in stageComponents)
            {
                if (deviceIds.Contains(x.deviceId))
                {
                    await x.ReloadCloudCnfAsync();
                }
            }

            foreach (var key in keyLockCtrls)
            {
                if (deviceIds.Contains(key.deviceId))
                {
                    await key.ReloadCloudCnfAsync();
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread once a second after StartTimer. Every house and controller
            // list is updated in a fixed order before queued configuration changes are applied.
            foreach (GALDETRO_House house in galdetroHouses)
            {
                house.Update();
            }
            foreach (HeatCtrl heatCtrl in heatCtrls)
            {
                heatCtrl.Update();
            }
            foreach (TempSens5 tempSens in tempSens5)
            {
                tempSens.Update();
            }
            foreach (MixerPump mixerPump in mixerPumps)
            {
                mixerPump.Update();
            }
            foreach (Relay relay in relays)
            {
                relay.Update();
            }
            foreach(var p in priceAwareEnergySwitches)
            {
                p.Update();
            }
            foreach (SecurityAlarm securityAlarm in securityAlarms)
            {
                securityAlarm.Update();
            }
            foreach (Bell bell in bellCtrls)
            {
                bell.Update();
            }
            foreach (WaterMeter waterMeter in waterMeters)
            {
                waterMeter.Update();
            }
            foreach (PowerMeter powerMeter in powerMeters)
            {
                powerMeter.Update();
            }
            foreach (Ventilation ventilation in ventilations)
            {
                ventilation.Update();
            }
            foreach (HeatPump heatPump in heatPumps)
            {
                heatPump.Update();
            }
            
            foreach (StageComponent c in stageComponents)
            {
                c.Update();
            }
            foreach (keyLockCtrl keyLock in keyLockCtrls)
            {
                keyLock.Update();
            }
            // The weather is refreshed only when it is stale. For example, with LastUpdated at
            // 12:00 UTC, a tick at 12:10:30 gives 10.5 minutes, which is more than 10, so it
            // updates; a tick at 12:09 does not.
            if (weatherStation != null)
            {
                DateTime last = weatherStation.LastUpdated;
                TimeSpan s = DateTime.UtcNow - last;

                if (s.TotalMinutes > 10)
                    weatherStation.Update();
            }

            // Queued configuration changes are applied after the updates of this tick, so they
            // first take effect on the next tick.
            CheckSolritoForNewConfig();
        } // tick

        /// <summary>
        /// Changes the local installation record and sends the whole record back to the service.
        /// This needs LoadInstallation to have completed.
        /// </summary>
        public void SetAlarmAckTime(int time)
        {
            installation.SmsAlarmAckTime = time;
            Global.solrito.UpdateInstallation(Global.User.InstallationID, installation);
        }

        /// <summary>
        /// Returns the device of every heat control whose HeatSource id equals devId. For example,
        /// two controls fed by device 30 give two devices for GetHeatReceivers(30). When no control
        /// matches, the list is empty, never null.
        /// </summary>
        public List<CloudDevice> GetHeatReceivers(int devId)
        {
            List<CloudDevice> devices = new List<CloudDevice>();
            foreach(HeatCtrl heatCtrl in heatCtrls)
            {
                if(heatCtrl.chc.HeatSource != null && heatCtrl.chc.HeatSource.Id == devId)
                {
                    devices.Add(heatCtrl.chc.Device);
                }
            }
            return devices;
        }
	} // Factory
}
