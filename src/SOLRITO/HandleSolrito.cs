/*
 * Talks to the ECAPI cloud server for the whole front end. A static transport layer resolves each
 * relative path against baseUrl, adds the JSON Accept header and the user's Apikey, and turns a
 * failed status or a connection error into a default result. Generic helpers derive the resource
 * path from the type name, so most public Get, Send, Create and Delete methods are one line, and
 * the blocking variants run the async call on the thread pool and wait for it. The Update poll
 * sends queued heat controller changes, refreshes Factory.measuredValues and, when the
 * installation's change stamp moves, compares each configuration with its JSON from the last poll
 * and queues the changed ones. The static constructor sets baseUrl before any request is built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Alarm;
using EnergyControl.Components;
using EnergyControl.Devices;
using EnergyControl.Model;
using EnergyControl.Model.Authorization;
using EnergyControl.Sys;
using EnergyControl.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EnergyControl.SOLRITO
{
    /// <summary>
    /// Client of the ECAPI cloud server. Every call goes over HTTP to baseUrl with JSON bodies and
    /// the Apikey header of the logged-in user; resources are addressed as api/{Resource}/{id},
    /// where the resource is the cloud class name without its "Cloud" prefix. A failed call gives
    /// the type's default value (null, false or 0), which the callers test.
    /// </summary>
    public class HandleSolrito
    {
        /// <summary>
        /// The root for every relative request path. It is set by the static constructor,
        /// UseDefaultServer or SetEcapiUrl and read on each request, so a change of server takes
        /// effect on the next call.
        /// </summary>
        public static Uri baseUrl;

        /// <summary>
        /// One HttpClient is shared by all instances and calls. Every header is set on the request
        /// message, not on the client's defaults, so the same client can serve any user and any
        /// server.
        /// </summary>
        private static readonly HttpClient http = new HttpClient();
        /// <summary>
        /// Ignoring reference loops lets objects that refer back to one another be serialized
        /// without Json.NET throwing; the looping reference is left out of the JSON.
        /// </summary>
        private static readonly JsonSerializerSettings jsonSettings = new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore };

        // Data point values and configurations are polled against the installation's last change.
        private DateTime lastChange;
        /// <summary>
        /// Keyed by type name and Id, e.g. "CloudHeatCtrl1/7", and holds the JSON seen at the last
        /// poll. It lives as long as this instance, so a new HandleSolrito starts with no known
        /// configurations.
        /// </summary>
        private readonly Dictionary<string, string> lastConfigs = new Dictionary<string, string>();

        /// <summary>
        /// The server selected in AppSettings.xml decides baseUrl until another one is chosen.
        /// </summary>
        static HandleSolrito()
        {
            // Only the first entry flagged Selected counts; with no such entry, or with the
            // "ZenvaZa" entry, the default server is used.
            EcapiUrls selected = APPSetting.GetServerList().FirstOrDefault(u => u.Selected);
            if (selected == null || selected.ServerUrl == "ZenvaZa")
                UseDefaultServer();
            else
                SetEcapiUrl(selected);
        }

        public static void UseDefaultServer()
        {
            // Marks the server as not local and keeps APPSetting.EcapiUrl and baseUrl in step.
            APPSetting.EcapiUrl = APPSetting.GetOurServerUrl();
            APPSetting.Ecapilocal = false;
            baseUrl = new Uri(APPSetting.EcapiUrl);
        }

        public static void SetEcapiUrl(EcapiUrls url)
        {
            // The trailing slash matters to new Uri(baseUrl, path): a base ending in /ecapi
            // resolves api/X to /api/X, replacing the last segment, while /ecapi/ resolves it to
            // /ecapi/api/X.
            APPSetting.EcapiUrl = url.ServerUrl.EndsWith("/") ? url.ServerUrl : url.ServerUrl + "/";
            APPSetting.Ecapilocal = url.IsLocalUrl;
            // Must be an absolute URL or the Uri constructor throws; from the next request on,
            // every relative path resolves against it.
            baseUrl = new Uri(APPSetting.EcapiUrl);
        }

        /// <summary>
        /// Receives each house Configuration that differs between two polls of Update, one item per
        /// change.
        /// </summary>
        public SolritoQueue<CloudEvdeMexHouseConfiguration> newGaldetroCnfQueque = new SolritoQueue<CloudEvdeMexHouseConfiguration>();

        /// <summary>
        /// Receives heat controllers whose server copy changed between two polls.
        /// </summary>
        public SolritoQueue<CloudHeatCtrl1> newHeatCtrlsQueque = new SolritoQueue<CloudHeatCtrl1>();

        /// <summary>
        /// Mixer pumps that changed between polls; the queues below work the same way for their own
        /// types.
        /// </summary>
        public SolritoQueue<CloudMixerPump> newMixerPumpQueque = new SolritoQueue<CloudMixerPump>();

        public SolritoQueue<CloudOnOffCtrl> newOnOffCtrlQueque = new SolritoQueue<CloudOnOffCtrl>();

        public SolritoQueue<CloudBellCtrl> newBellCtrlQueque = new SolritoQueue<CloudBellCtrl>();

        public SolritoQueue<CloudHeatPump> newHeatPumpQueque = new SolritoQueue<CloudHeatPump>();

        public SolritoQueue<CloudventilationCtrl> newVentilationCtrlQueque = new SolritoQueue<CloudventilationCtrl>();

        public SolritoQueue<CloudWaterMeter> newWaterMeterQueque = new SolritoQueue<CloudWaterMeter>();

        public SolritoQueue<CloudPowerMeter> newPowerMeterQueque = new SolritoQueue<CloudPowerMeter>();

        public SolritoQueue<AlarmEntry> alarmEntriesToUpdate = new SolritoQueue<AlarmEntry>();

        /// <summary>
        /// Filled elsewhere and drained at the start of each Update, which PUTs every queued
        /// controller before it reads anything back.
        /// </summary>
        public SolritoQueue<CloudHeatCtrl1> heatCtrlEntriesToUpdate = new SolritoQueue<CloudHeatCtrl1>();

        #region Transport

        /// <summary>
        /// The base of every request. It resolves the path against baseUrl, asks for JSON and adds
        /// the logged-in user's token as the Apikey header, or an empty value when there is none.
        /// Connection failures come out of it as exceptions, which the callers catch.
        /// </summary>
        private static async Task<HttpResponseMessage> SendAsync(HttpMethod method, string path, HttpContent content = null)
        {
            // A POST or PUT always carries a body, if only an empty one.
            if (content == null && (method == HttpMethod.Post || method == HttpMethod.Put))
                content = new ByteArrayContent(new byte[0]);
            // A relative path such as "api/HeatCtrl1/7" lands under baseUrl; an absolute one, as
            // GetStreamFromUrl passes, replaces baseUrl entirely.
            var request = new HttpRequestMessage(method, new Uri(baseUrl, path)) { Content = content };
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // The header goes on this request only, so concurrent calls made with different tokens
            // do not mix.
            request.Headers.Add("Apikey", LoggedInUser.ZenvaZaTokenId ?? "");
            // ConfigureAwait(false) lets the continuation resume on any thread instead of a
            // captured UI context.
            return await http.SendAsync(request).ConfigureAwait(false);
        }

        /// <summary>
        /// Serializes with the loop-ignoring settings and labels the body as UTF-8 JSON.
        /// </summary>
        private static StringContent Json(object body)
        {
            return new StringContent(JsonConvert.SerializeObject(body, jsonSettings), Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Sends a request and reads the answer as T; an error status or no connection gives default(T).
        /// </summary>
        private static async Task<T> CallAsync<T>(HttpMethod method, string path, object body = null)
        {
            // Only HttpRequestException is caught here; other exceptions, such as a body that does
            // not deserialize to T or a cancelled request, reach the caller.
            try
            {
                // A null body sends no content for GET and DELETE, while SendAsync adds an empty
                // one for POST and PUT; the response is disposed once it has been read.
                using (var response = await SendAsync(method, path, body == null ? null : Json(body)).ConfigureAwait(false))
                {
                    // A list call therefore gives null here, not an empty list, which is how the
                    // callers tell a failure from having no items.
                    if (!response.IsSuccessStatusCode)
                        return default(T);
                    return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync().ConfigureAwait(false), jsonSettings);
                }
            }
            catch (HttpRequestException)
            {
                return default(T);
            }
        }

        /// <summary>
        /// This overload ignores the response body and reports only whether the status code was a
        /// success.
        /// </summary>
        private static Task<bool> CallAsync(HttpMethod method, string path, object body = null)
        {
            return SucceedsAsync(method, path, body == null ? null : Json(body));
        }

        /// <summary>
        /// Takes ready-made content so that SendBytesAsync can send raw bytes instead of JSON.
        /// </summary>
        private static async Task<bool> SucceedsAsync(HttpMethod method, string path, HttpContent content)
        {
            try
            {
                using (var response = await SendAsync(method, path, content).ConfigureAwait(false))
                    return response.IsSuccessStatusCode;
            }
            catch (HttpRequestException)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the async call on the thread pool and blocks the caller until it ends. Because the
        /// call starts off any UI synchronization context, its continuations never need the blocked
        /// thread. GetResult rethrows the original exception rather than an AggregateException.
        /// </summary>
        private static T Wait<T>(Func<Task<T>> call)
        {
            return Task.Run(call).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Maps the type name to a resource: CloudHeatCtrl1 gives "HeatCtrl1", and a name without
        /// the prefix, such as User or NotificationCnf, is used whole. The prefix match is
        /// case-sensitive and only five characters are cut, so CloudventilationCtrl gives
        /// "ventilationCtrl".
        /// </summary>
        private static string Res<T>()
        {
            string name = typeof(T).Name;
            return name.StartsWith("Cloud") ? name.Substring(5) : name;
        }

        /// <summary>
        /// Lists are filtered by the InstallationId query parameter; e.g.
        /// GetListAsync&lt;CloudMixerPump&gt;(12) requests api/MixerPump?InstallationId=12.
        /// </summary>
        private static Task<List<T>> GetListAsync<T>(int instId)
        {
            return CallAsync<List<T>>(HttpMethod.Get, $"api/{Res<T>()}?InstallationId={instId}");
        }

        /// <summary>
        /// e.g. GetByIdAsync&lt;CloudInstallation&gt;(5) requests api/Installation/5.
        /// </summary>
        private static Task<T> GetByIdAsync<T>(int id)
        {
            return CallAsync<T>(HttpMethod.Get, $"api/{Res<T>()}/{id}");
        }

        /// <summary>
        /// The body may be a whole object or an anonymous object with only the fields to change, as
        /// CreateMacroes and ChangePassword send; only the success flag comes back.
        /// </summary>
        private static Task<bool> PutAsync<T>(int id, object body)
        {
            return CallAsync(HttpMethod.Put, $"api/{Res<T>()}/{id}", body);
        }

        /// <summary>
        /// Returns the object as the server answers it, which is how callers learn a new Id; null
        /// when the call fails.
        /// </summary>
        private static Task<T> PostAsync<T>(T body)
        {
            return CallAsync<T>(HttpMethod.Post, $"api/{Res<T>()}", body);
        }

        private static Task<bool> DeleteAsync<T>(int id)
        {
            return CallAsync(HttpMethod.Delete, $"api/{Res<T>()}/{id}");
        }

        /// <summary>
        /// Converts the time to UTC in the round-trip "o" format and escapes it for the query
        /// string. ToUniversalTime takes an unspecified kind as local time, so 14:30 in a UTC+1
        /// zone is sent as 13:30 with a Z suffix.
        /// </summary>
        private static string Time(DateTime t)
        {
            return Uri.EscapeDataString(t.ToUniversalTime().ToString("o"));
        }

        #endregion

        /// <summary>
        /// Runs every 2 seconds on the solrito thread: sends queued heat controller changes,
        /// refreshes the values of Factory.measuredValues by data point id and, when the
        /// installation has changed, posts the configurations that differ from the last poll.
        /// </summary>
        public void Update()
        {
            // Read once per poll, so a change of installation takes effect on the next run.
            int instId = Global.User.InstallationID;
            CloudHeatCtrl1 changedHeatCtrl;
            // Drains the queue: the loop ends at the first null from GetItem(0), and each
            // controller is PUT in turn, blocking, before any data points are read.
            while ((changedHeatCtrl = heatCtrlEntriesToUpdate.GetItem(0)) != null)
                Wait(() => PutAsync<CloudHeatCtrl1>(changedHeatCtrl.Id, changedHeatCtrl));

            // A failed request leaves every measured value as it was.
            List<CloudDataPoint> dataPoints = Wait(() => CallAsync<List<CloudDataPoint>>(HttpMethod.Get, $"api/DataPoint?InstallationId={instId}"));
            if (dataPoints != null)
            {
                // GroupBy keeps the first of any repeated Id, so ToDictionary cannot throw on a
                // duplicate.
                var byId = dataPoints.GroupBy(dp => dp.Id).ToDictionary(g => g.Key, g => g.First());
                // Iterates over a copy of Factory.measuredValues; values with no matching data
                // point keep their last value and availability.
                foreach (MeasuredValue mv in Factory.measuredValues.ToList())
                {
                    if (byId.TryGetValue(mv.DataPointId, out CloudDataPoint dp))
                    {
                        // The value, availability and time stamp are overwritten on every poll
                        // that returns the point.
                        mv.value = dp.Value;
                        mv.available = dp.Quality;
                        mv.timeStamp = dp.TimeStamp;
                        // Values that a device class made from its own data point get the point's
                        // name and type, by which a data-point panel shows and opens them.
                        mv.name = mv.name ?? dp.NamePlacement;
                        // A data point with no type leaves mv.type unchanged.
                        mv.type = dp.DataPointType?.Id ?? mv.type;
                    }
                }
            }

            // Only the first change record counts; a failed request or an empty list ends the poll
            // here.
            CloudInstallationChange change = Wait(() => CallAsync<List<CloudInstallationChange>>(HttpMethod.Get, $"api/InstallationChange?InstallationId={instId}"))?.FirstOrDefault();
            // lastChange starts at default(DateTime), so the first poll with a real stamp goes on
            // and records every configuration. Later polls stop here until the stamp moves.
            if (change == null || change.LastChange == lastChange)
                return;
            // Stored before the fetches below, so a fetch that gives nothing this time is not
            // repeated until the stamp changes again.
            lastChange = change.LastChange;
            // Houses are compared by their Configuration object, not the whole house, and keyed by
            // the configuration's own Id.
            PostChanged(Wait(() => GetInstallationHousesAsync(instId))?.Select(h => h.Configuration), newGaldetroCnfQueque);
            PostChanged(Wait(() => GetHeatCtrlAsync(instId)), newHeatCtrlsQueque);
            PostChanged(Wait(() => GetMixerPumpsAsync(instId)), newMixerPumpQueque);
            PostChanged(Wait(() => GetRelaysAsync(instId)), newOnOffCtrlQueque);
            PostChanged(Wait(() => GetBellCtrlsAsync(instId)), newBellCtrlQueque);
            PostChanged(Wait(() => GetHeatPumpsAsync(instId)), newHeatPumpQueque);
            PostChanged(Wait(() => GetVentilationCtrlsAsync(instId)), newVentilationCtrlQueque);
            PostChanged(Wait(() => GetCloudWaterMetersAsync(instId)), newWaterMeterQueque);
            PostChanged(Wait(() => GetCloudPowerMetersAsync(instId)), newPowerMeterQueque);
        }

        /// <summary>
        /// Posts each configuration whose content differs from the one seen at the previous poll.
        /// The first poll only records them, since the factory has just loaded the same data.
        /// </summary>
        private void PostChanged<T>(IEnumerable<T> configs, SolritoQueue<T> queue) where T : class
        {
            // A failed fetch gives null and changes nothing, not even the recorded JSON.
            if (configs == null)
                return;
            foreach (T cnf in configs.Where(c => c != null))
            {
                // The whole serialized object is compared, so a change in any field, even a time
                // stamp, counts as a change.
                string json = JsonConvert.SerializeObject(cnf, jsonSettings);
                // JObject.Parse needs T to serialize to a JSON object. A missing Id gives an empty
                // key part, so all such objects of one type share a key.
                string key = typeof(T).Name + "/" + JObject.Parse(json)["Id"];
                bool known = lastConfigs.TryGetValue(key, out string last);
                // The new JSON is stored whether or not it changed, so each change is posted once,
                // not again on every later poll.
                lastConfigs[key] = json;
                // A configuration seen for the first time, such as one for a newly added device,
                // is only recorded and not posted.
                if (known && last != json)
                    queue.PostItem(cnf);
            }
        }

        #region Installation / system

        public Task<CloudInstallation> GetInstallationAsync(int instId)
        {
            return GetByIdAsync<CloudInstallation>(instId);
        }

        /// <summary>
        /// The master installation of a sub installation, or an empty list for a master.
        /// </summary>
        public async Task<List<CloudInstallation>> GetMasterInstallationsAsync(int instId)
        {
            CloudInstallation inst = await GetInstallationAsync(instId).ConfigureAwait(false);
            // A failed lookup also gives an empty list, the same answer as for a master
            // installation.
            return inst?.MasterInstallation == null ? new List<CloudInstallation>() : new List<CloudInstallation> { inst.MasterInstallation };
        }

        public Task<List<CloudEvdeMexHouse>> GetInstallationHousesAsync(int instId)
        {
            return GetListAsync<CloudEvdeMexHouse>(instId);
        }

        public void UpdateInstallation(int instId, CloudInstallation inst)
        {
            // instId picks the record in the path; the Id inside inst is not used for addressing.
            Wait(() => PutAsync<CloudInstallation>(instId, inst));
        }

        /// <summary>
        /// Writes the house's local configuration back into its cloud configuration; the fields
        /// are those that GaldetroConfig.SetCnf reads.
        /// </summary>
        public void SendHouseConfiguration(GALDETRO_House house)
        {
            GALDETRO_House.GaldetroConfig cnf = house.cnf;
            // Built as a JObject so that only the named fields go up, with the keys exactly as
            // written here. The two ManTime fields are seconds after midnight, sent as today's
            // date plus that time; e.g. 3600 gives today at 01:00.
            var cfg = new JObject
            {
                ["Id"] = cnf.CloudID,
                ["CfgHouseStateBooking"] = cnf.houseStateBooking,
                ["CfgTempRoomAlarmLimitAntiFreeze"] = cnf.alarmAntiFreezeLimitRoomTemp,
                ["CfgHeatPumpAlarmLimTempHigh"] = cnf.HeatPumpAlarmLimHi,
                ["CfgHeatPumpAlarmLimTempLow"] = cnf.HeatPumpAlarmLimLo,
                ["CfgHeatPumpCtrlMode"] = (int)cnf.heatPumpCtrlMode,
                ["CfgElHeatCtrlMode"] = (int)cnf.elHeatCtrlMode,
                ["CfgTempFloorRoomPrgDelaySlope1Time"] = cnf.floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM].PrgDelaySlope1Time,
                ["CfgPowerReleaseInCtrlMode"] = (int)cnf.powerReleaseInCtrlMode,
                ["CfgPowerReleaseInManTime"] = DateTime.Today.AddSeconds(cnf.powerReleaseInManTime),
                ["CfgPowerReleaseOutCtrlMode"] = (int)cnf.powerReleaseOutCtrlMode,
                ["CfgPowerReleaseOutGuestOff"] = cnf.powerReleaseOutGuestOff,
                ["CfgPowerReleaseOutGuestOffActive"] = cnf.powerReleaseOutGuestOffActive,
                ["CfgPowerReleaseOutGuestOn"] = cnf.powerReleaseOutGuestOn,
                ["CfgPowerReleaseOutGuestOnActive"] = cnf.powerReleaseOutGuestOnActive,
                ["CfgPowerReleaseOutManTime"] = DateTime.Today.AddSeconds(cnf.powerReleaseOutManTime),
                ["CfgPowerReleaseOutStandardOff"] = cnf.powerReleaseOutStandardOff,
                ["CfgPowerReleaseOutStandardOn"] = cnf.powerReleaseOutStandardOn,
                ["CfgPowerReleaseOutLightLimit"] = cnf.powerReleaseOutLightLimit,
                ["CfgTempRoomSensOffset"] = cnf.tempSensOffsetRoom,
                ["CfgWinterClosed"] = cnf.winterClosed,
                ["CfgSmokeAlarmActive"] = cnf.CfgSmokeAlarmActive,
            };
            // Each floor type adds its own set of fields, named from the enum member with only its
            // first letter kept in capitals: ROOM gives the prefix "CfgTempFloorRoom", so
            // "CfgTempFloorRoomAlarmLimitHigh" and so on.
            foreach (GALDETRO_House.FloorTempConfig floor in cnf.floorTempConfig)
            {
                string name = floor.type.ToString();
                string prefix = "CfgTempFloor" + name.Substring(0, 1) + name.Substring(1).ToLower();
                cfg[prefix + "AlarmLimitHigh"] = floor.alarmLimitHigh;
                cfg[prefix + "AlarmLimitLow"] = floor.alarmLimitLow;
                // The manual flag goes as 1 or 0 rather than as a JSON boolean.
                cfg[prefix + "CtrlManual"] = floor.manual ? 1 : 0;
                cfg[prefix + "RefAntiFreeze"] = floor.refAntiFreeze;
                cfg[prefix + "RefGuest"] = floor.refGuest;
                cfg[prefix + "RefInhabited"] = floor.refInhabited;
                cfg[prefix + "RefManual"] = floor.refManual;
                cfg[prefix + "RefService"] = floor.refService;
                cfg[prefix + "SensOffset"] = floor.sensorOffset;
            }
            // The configuration is wrapped in a Configuration property and PUT to the house,
            // addressed by the house's CloudID rather than the configuration's.
            Wait(() => PutAsync<CloudEvdeMexHouse>(house.CloudID, new JObject { ["Configuration"] = cfg }));
        }

        public Task<List<CloudWeatherStation>> GetWeatherStationsAsync(int instId)
        {
            return GetListAsync<CloudWeatherStation>(instId);
        }

        public async Task<CloudWeatherData> GetCloudWeatherDataAsync(int instId)
        {
            // Only the installation's first weather record is used; null when there is none or the
            // call fails.
            return (await GetListAsync<CloudWeatherData>(instId).ConfigureAwait(false))?.FirstOrDefault();
        }

        public async Task<CloudPowerNetwork> GetPowerNetworkAsync(int instId)
        {
            // Read from the installation object, so this costs one installation request.
            return (await GetInstallationAsync(instId).ConfigureAwait(false))?.PowerNetwork;
        }

        public Task<List<CloudDeviceEventSubscribe>> GetDeviceEventSubscribeAsync(int instId)
        {
            return GetListAsync<CloudDeviceEventSubscribe>(instId);
        }

        public Task<List<CloudCardReader>> GetCardReadersAsync(int instId)
        {
            return GetListAsync<CloudCardReader>(instId);
        }

        public Task<List<CloudDeviceGroupDeviceMap>> GetAllDeviceGroupAsync(int instId)
        {
            return GetListAsync<CloudDeviceGroupDeviceMap>(instId);
        }

        public Task<List<NotificationCnf>> GetNotificationCnfAsync(int instId)
        {
            return GetListAsync<NotificationCnf>(instId);
        }

        /// <summary>
        /// The name of the device's data point of the given type, from the loaded devices.
        /// </summary>
        public string GetDataPointName(int deviceId, int dataPointTypeId)
        {
            // Reads only Factory.cloudDevices in memory and makes no request; null when the
            // device, its data points or a point of that type is missing.
            CloudDevice device = Factory.cloudDevices.FirstOrDefault(d => d.Id == deviceId);
            return device?.DataPoints?.FirstOrDefault(dp => dp.DataPointType?.Id == dataPointTypeId)?.NamePlacement;
        }

        #endregion

        #region Devices: lists

        /// <summary>
        /// Each list method here requests api/{Resource}?InstallationId=… with the resource named
        /// by Res from the type, e.g. CloudSldDanalock gives api/SldDanalock; null when the call
        /// fails.
        /// </summary>
        public Task<List<CloudWaterLeakage>> GetWaterLeakageAsync(int instId) { return GetListAsync<CloudWaterLeakage>(instId); }

        public Task<List<CloudTempSens5>> GetTempSens5Async(int instId) { return GetListAsync<CloudTempSens5>(instId); }

        public Task<List<CloudAuxMeasuredValue>> GetAuxMeasuredValuesAsync(int instId) { return GetListAsync<CloudAuxMeasuredValue>(instId); }

        public Task<List<CloudHeatCtrl1>> GetHeatCtrlAsync(int instId) { return GetListAsync<CloudHeatCtrl1>(instId); }

        public Task<List<CloudMixerPump>> GetMixerPumpsAsync(int instId) { return GetListAsync<CloudMixerPump>(instId); }

        public Task<List<CloudSquidLink>> GetSquidLinksAsync(int instId) { return GetListAsync<CloudSquidLink>(instId); }

        public Task<List<CloudOnOffCtrl>> GetRelaysAsync(int instId) { return GetListAsync<CloudOnOffCtrl>(instId); }

        public Task<List<CloudSecurityAlarmCtrl>> GetSecurityAlarmsAsync(int instId) { return GetListAsync<CloudSecurityAlarmCtrl>(instId); }

        public Task<List<CloudKeyLockCtrl>> GetKeyLockCtrlsAsync(int instId) { return GetListAsync<CloudKeyLockCtrl>(instId); }

        public Task<List<CloudHeatPump>> GetHeatPumpsAsync(int instId) { return GetListAsync<CloudHeatPump>(instId); }

        public Task<List<CloudBellCtrl>> GetBellCtrlsAsync(int instId) { return GetListAsync<CloudBellCtrl>(instId); }

        /// <summary>
        /// The lower-case v of CloudventilationCtrl carries into the path: api/ventilationCtrl.
        /// </summary>
        public Task<List<CloudventilationCtrl>> GetVentilationCtrlsAsync(int instId) { return GetListAsync<CloudventilationCtrl>(instId); }

        public Task<List<CloudSpecialDataPointCtrl>> GetSpecialdatapointCtrlsAsync(int instId) { return GetListAsync<CloudSpecialDataPointCtrl>(instId); }

        public Task<List<CloudSpecialParameter>> GetSpecialParameterAsync(int instId) { return GetListAsync<CloudSpecialParameter>(instId); }

        public Task<List<CloudSpecialParameterEnum>> GetSpecialParameterEnumsAsync(int instId) { return GetListAsync<CloudSpecialParameterEnum>(instId); }

        public Task<List<CloudHeatMeter>> GetCloudHeatMetersAsync(int instId) { return GetListAsync<CloudHeatMeter>(instId); }

        public Task<List<CloudWaterMeter>> GetCloudWaterMetersAsync(int instId) { return GetListAsync<CloudWaterMeter>(instId); }

        public Task<List<CloudPowerMeter>> GetCloudPowerMetersAsync(int instId) { return GetListAsync<CloudPowerMeter>(instId); }

        public Task<List<CloudHotWaterCtrl>> GetCloudHotWaterCtrlAsync(int instId) { return GetListAsync<CloudHotWaterCtrl>(instId); }

        public Task<List<CloudStageComponent>> GetCloudStageComponentsAsync(int instId) { return GetListAsync<CloudStageComponent>(instId); }

        public Task<List<CloudSldDanfossAlly>> GetCloudDanfossAlliesAsync(int instId) { return GetListAsync<CloudSldDanfossAlly>(instId); }

        public Task<List<CloudSldButtonGeneric>> GetCloudSldButtonGenericAsync(int instId) { return GetListAsync<CloudSldButtonGeneric>(instId); }

        public Task<List<CloudSldEasyAirSns210>> GetCloudSldEasyAirSns210Async(int instId) { return GetListAsync<CloudSldEasyAirSns210>(instId); }

        public Task<List<CloudSldAqaraWindowSensor>> GetCloudSldAqaraWindowSensorsAsync(int instId) { return GetListAsync<CloudSldAqaraWindowSensor>(instId); }

        public Task<List<CloudSldDevelcoWindowSensor>> GetCloudSldDevelcoWindowSensorsAsync(int instId) { return GetListAsync<CloudSldDevelcoWindowSensor>(instId); }

        public Task<List<CloudSldAqaraWeather>> GetCloudSldAqaraWeatherAsync(int instId) { return GetListAsync<CloudSldAqaraWeather>(instId); }

        public Task<List<CloudSldGenericRouters>> GetCloudGenericRoutersAsync(int instId) { return GetListAsync<CloudSldGenericRouters>(instId); }

        public Task<List<CloudSldMotionSensor>> GetCloudSldMotionSensorsAsync(int instId) { return GetListAsync<CloudSldMotionSensor>(instId); }

        public Task<List<CloudSldDanalock>> GetCloudDanalocksAsync(int instId) { return GetListAsync<CloudSldDanalock>(instId); }

        public Task<List<CloudSccG120>> GetCloudSccG120sAsync(int instId) { return GetListAsync<CloudSccG120>(instId); }

        public async Task<CloudSccCnf> GetCloudSccCnfAsync(int sccG120Id)
        {
            // Filtered by the owning controller through the scc.Id query parameter instead of by
            // installation; only the first match is returned.
            return (await CallAsync<List<CloudSccCnf>>(HttpMethod.Get, $"api/SccCnf?scc.Id={sccG120Id}").ConfigureAwait(false))?.FirstOrDefault();
        }

        public Task<List<CloudEnOceanScc>> GetCloudEnOceanSccAsync(int instId) { return GetListAsync<CloudEnOceanScc>(instId); }

        public Task<List<CloudEnOceanRelay>> GetCloudEnOceanRelaysAsync(int instId) { return GetListAsync<CloudEnOceanRelay>(instId); }

        public Task<List<CloudSccIoModules>> GetCloudSccIoModulesAsync(int instId) { return GetListAsync<CloudSccIoModules>(instId); }

        public Task<List<CloudPriceAwareEnergySwitch>> GetPriceAwareEnergySwitchesAsync(int instId) { return GetListAsync<CloudPriceAwareEnergySwitch>(instId); }

        #endregion

        #region Devices: one object

        /// <summary>
        /// The blocking variants wrap the Async ones in Wait and hold the calling thread until the
        /// server answers.
        /// </summary>
        public CloudHeatCtrl1 GetHeatCtrl1(int id) { return Wait(() => GetHeatCtrl1Async(id)); }

        public Task<CloudHeatCtrl1> GetHeatCtrl1Async(int id) { return GetByIdAsync<CloudHeatCtrl1>(id); }

        /// <summary>
        /// Fills each trigger's source component, panel name and tooltip text from the loaded
        /// components: the trigger's SCC device id and event number name the component.
        /// </summary>
        public void UpdateTriggerEventList(List<TriggerEventCnf> l, int instId)
        {
            foreach (TriggerEventCnf trigger in l)
            {
                // A trigger matches a component with the same Idx whose SquidLink device id
                // (ZigBee) or SCC device id (EnOcean) equals trigger.sccDeviceId; any other kind
                // of component gives a null id.
                trigger.Item = Factory.components.FirstOrDefault(c => c.Idx == trigger.idx &&
                    ((c as ZigBeeComponent)?.SquidLinkDeviceId ?? (c as EnOceanComponent)?.SccDeviceId) == trigger.sccDeviceId);
                trigger.panelname = (trigger.Item as Component)?.Name ?? trigger.name;
                // With no matching component the trigger's own name is kept as the panel name;
                // e.g. name "Hall", fnc 2 and idx 1 give the text "Hall (2 1)".
                trigger.text = trigger.panelname + " (" + trigger.fnc + " " + trigger.idx + ")";
            }
        }

        public CloudOnOffCtrl GetRelay(int id) { return Wait(() => GetRelayAsync(id)); }

        public Task<CloudOnOffCtrl> GetRelayAsync(int id) { return GetByIdAsync<CloudOnOffCtrl>(id); }

        /// <summary>
        /// The Send methods PUT the whole object to its own Id; whether the server accepted it is
        /// not passed back.
        /// </summary>
        public void SendRelay(CloudOnOffCtrl c) { Wait(() => PutAsync<CloudOnOffCtrl>(c.Id, c)); }

        public CloudBellCtrl GetBell(int id) { return Wait(() => GetBellAsync(id)); }

        public Task<CloudBellCtrl> GetBellAsync(int id) { return GetByIdAsync<CloudBellCtrl>(id); }

        public void SendBell(CloudBellCtrl c) { Wait(() => PutAsync<CloudBellCtrl>(c.Id, c)); }

        public CloudHeatPump GetHeatPump(int id) { return Wait(() => GetHeatPumpAsync(id)); }

        public Task<CloudHeatPump> GetHeatPumpAsync(int id) { return GetByIdAsync<CloudHeatPump>(id); }

        public void SendHeatPump(CloudHeatPump c) { Wait(() => PutAsync<CloudHeatPump>(c.Id, c)); }

        public CloudventilationCtrl GetVentilationCtrl(int id) { return Wait(() => GetVentilationCtrlAsync(id)); }

        public Task<CloudventilationCtrl> GetVentilationCtrlAsync(int id) { return GetByIdAsync<CloudventilationCtrl>(id); }

        public void SendVentilationCtrl(CloudventilationCtrl c) { Wait(() => PutAsync<CloudventilationCtrl>(c.Id, c)); }

        public CloudSecurityAlarmCtrl GetSecurityAlarm(int id) { return Wait(() => GetSecurityAlarmAsync(id)); }

        public Task<CloudSecurityAlarmCtrl> GetSecurityAlarmAsync(int id) { return GetByIdAsync<CloudSecurityAlarmCtrl>(id); }

        public void SendSecurityAlarm(CloudSecurityAlarmCtrl c) { Wait(() => PutAsync<CloudSecurityAlarmCtrl>(c.Id, c)); }

        public CloudStageComponent GetCloudStageComponent(int id) { return Wait(() => GetCloudStageComponentAsync(id)); }

        public Task<CloudStageComponent> GetCloudStageComponentAsync(int id) { return GetByIdAsync<CloudStageComponent>(id); }

        public void SendStageComponent(CloudStageComponent c) { Wait(() => PutAsync<CloudStageComponent>(c.Id, c)); }

        public CloudMixerPump GetMixerPump(int id) { return Wait(() => GetByIdAsync<CloudMixerPump>(id)); }

        public void SendMixerPump(CloudMixerPump c) { Wait(() => PutAsync<CloudMixerPump>(c.Id, c)); }

        public CloudPowerMeter GetPowerMeter(int id) { return Wait(() => GetByIdAsync<CloudPowerMeter>(id)); }

        public void SendPowerMeter(CloudPowerMeter c) { Wait(() => PutAsync<CloudPowerMeter>(c.Id, c)); }

        public CloudHotWaterCtrl GetHotWaterCtrl(int id) { return Wait(() => GetByIdAsync<CloudHotWaterCtrl>(id)); }

        public void SendHotWaterCtrl(CloudHotWaterCtrl c) { Wait(() => PutAsync<CloudHotWaterCtrl>(c.Id, c)); }

        public CloudPriceAwareEnergySwitch GetPriceAwareEnergySwitch(int id) { return Wait(() => GetByIdAsync<CloudPriceAwareEnergySwitch>(id)); }

        public void SendPriceAwareEnergySwitch(CloudPriceAwareEnergySwitch c) { Wait(() => PutAsync<CloudPriceAwareEnergySwitch>(c.Id, c)); }

        public CloudSldDanfossAlly GetDanfossAlly(int id) { return Wait(() => GetByIdAsync<CloudSldDanfossAlly>(id)); }

        public void SendDanfossAlly(CloudSldDanfossAlly c) { Wait(() => PutAsync<CloudSldDanfossAlly>(c.Id, c)); }

        public CloudSldEasyAirSns210 GetEasyAirSns210(int id) { return Wait(() => GetByIdAsync<CloudSldEasyAirSns210>(id)); }

        public void SendEasyAirSns210(CloudSldEasyAirSns210 c) { Wait(() => PutAsync<CloudSldEasyAirSns210>(c.Id, c)); }

        public Task<CloudEnOceanScc> GetEnOceanAsync(int id) { return GetByIdAsync<CloudEnOceanScc>(id); }

        /// <summary>
        /// Does not block; the success flag is carried by the task but typed away as a plain Task.
        /// </summary>
        public Task SendEnOceanAsync(CloudEnOceanScc c) { return PutAsync<CloudEnOceanScc>(c.Id, c); }

        public CloudKeyLockCtrl GetKeyLockCtrl(int id) { return Wait(() => GetKeyLockCtrlAsync(id)); }

        public Task<CloudKeyLockCtrl> GetKeyLockCtrlAsync(int id) { return GetByIdAsync<CloudKeyLockCtrl>(id); }

        public void SendKeyLockCtrl(CloudKeyLockCtrl c) { Wait(() => PutAsync<CloudKeyLockCtrl>(c.Id, c)); }

        /// <summary>
        /// Creates a new code with POST, while UpdateKeyLockCtrlCode changes an existing one by its
        /// Id.
        /// </summary>
        public void SendKeyLockCtrlCode(CloudKeyLockCodes c) { Wait(() => PostAsync(c)); }

        public void UpdateKeyLockCtrlCode(CloudKeyLockCodes c) { Wait(() => PutAsync<CloudKeyLockCodes>(c.Id, c)); }

        public void DeleteKeyLockCtrlCode(int id) { Wait(() => DeleteAsync<CloudKeyLockCodes>(id)); }

        public void SendAlarmLimit(CloudAlarmLimit c) { Wait(() => PutAsync<CloudAlarmLimit>(c.Id, c)); }

        /// <summary>
        /// Unlike most Send methods, this one reports whether the server accepted the change.
        /// </summary>
        public bool SendWaterLeakage(CloudWaterLeakage c) { return Wait(() => PutAsync<CloudWaterLeakage>(c.Id, c)); }

        /// <summary>
        /// Sends the cloud parameter held in p.sp, addressed by that parameter's own Id.
        /// </summary>
        public void SendSpecialPar(SpecialPar p) { Wait(() => PutAsync<CloudSpecialParameter>(p.sp.Id, p.sp)); }

        public void SendCommandToAzure(int deviceId, int command, int argument)
        {
            SendCommand(new DeviceCommand { deviceId = deviceId, command = command, argument = argument });
        }

        /// <summary>
        /// Queues a command for a device of the logged-in user's installation.
        /// </summary>
        public static void SendCommand(DeviceCommand cmd)
        {
            // The device and installation are objects carrying only their Ids. The installation is
            // always the logged-in user's, whatever device id is given.
            var command = new CloudDeviceCommand
            {
                Command = cmd.command,
                Parameter = cmd.argument,
                Device = new CloudDevice { Id = cmd.deviceId, Installation = new CloudInstallation { Id = Global.User.InstallationID } }
            };
            // Blocks until the POST ends; the outcome is not passed back to the caller.
            Wait(() => PostAsync(command));
        }

        #endregion

        #region Week programmes / one-time events

        /// <summary>
        /// The Async variants hand back the call's task for the caller to await; the plain ones
        /// block.
        /// </summary>
        public Task CreateWeekPrgEvent2Async(CloudWeekProgrammeEvent2 e) { return PostAsync(e); }

        public void CreateWeekPrgEvent2(CloudWeekProgrammeEvent2 e) { Wait(() => PostAsync(e)); }

        public void SendWeekPrgEvent2(CloudWeekProgrammeEvent2 e) { Wait(() => PutAsync<CloudWeekProgrammeEvent2>(e.Id, e)); }

        public Task DeleteWeekPrgEvent2Async(int id) { return DeleteAsync<CloudWeekProgrammeEvent2>(id); }

        /// <summary>
        /// Copies the events EventIds into each programme of EventListIds. The forms send
        /// CopyEvents with all events of a programme ("copy programme"), which replaces the
        /// target's events, and CopyProgram with the marked events, which are added.
        /// </summary>
        public async Task ModifyWeekPrgEvent2Async(CloudEventUpdate u)
        {
            // All source events are fetched first, so every target list gets the same copies. An
            // id that fails to load leaves a null entry, which is skipped below.
            var events = new List<CloudWeekProgrammeEvent2>();
            foreach (int id in u.EventIds)
                events.Add(await GetByIdAsync<CloudWeekProgrammeEvent2>(id).ConfigureAwait(false));
            foreach (int listId in u.EventListIds)
            {
                // CopyEvents empties the target first; any other state only adds.
                if (u.State == ProgrammeUpdateState.CopyEvents)
                {
                    CloudWeekProgramme2 wp = await GetByIdAsync<CloudWeekProgramme2>(listId).ConfigureAwait(false);
                    // A target that fails to load counts as empty, so nothing is deleted but the
                    // events are still posted.
                    foreach (CloudWeekProgrammeEvent2 old in wp?.WeekProgrammeEvents ?? new List<CloudWeekProgrammeEvent2>())
                        await DeleteWeekPrgEvent2Async(old.Id).ConfigureAwait(false);
                }
                foreach (CloudWeekProgrammeEvent2 e in events.Where(e => e != null))
                {
                    CloudWeekProgrammeEvent2 copy = e.Clone();
                    // The copy is pointed at the target programme through an object carrying only
                    // its Id, then posted as a new event.
                    copy.WeekProgramme = new CloudWeekProgramme2 { Id = listId };
                    // PostAsync gives null on failure without throwing, so the loop goes on with
                    // the next event.
                    await PostAsync(copy).ConfigureAwait(false);
                }
            }
        }

        public Task CreateOneTimeEvent1Async(CloudOneTimeEvent1 e) { return PostAsync(e); }

        public void CreateOneTimeEvent1(CloudOneTimeEvent1 e) { Wait(() => PostAsync(e)); }

        public void SendOnetimeEvent1(CloudOneTimeEvent1 e) { Wait(() => PutAsync<CloudOneTimeEvent1>(e.Id, e)); }

        public Task DeleteOneTimeEvent1Async(int id) { return DeleteAsync<CloudOneTimeEvent1>(id); }

        /// <summary>
        /// The one-time event twin of ModifyWeekPrgEvent2Async.
        /// </summary>
        public async Task ModifyOneTimeEventPrgAsync(CloudEventUpdate u)
        {
            var events = new List<CloudOneTimeEvent1>();
            foreach (int id in u.EventIds)
                events.Add(await GetByIdAsync<CloudOneTimeEvent1>(id).ConfigureAwait(false));
            foreach (int listId in u.EventListIds)
            {
                if (u.State == ProgrammeUpdateState.CopyEvents)
                {
                    // Target lists are CloudOneTimeEventList records; for CopyEvents their Events
                    // are deleted first.
                    CloudOneTimeEventList list = await GetByIdAsync<CloudOneTimeEventList>(listId).ConfigureAwait(false);
                    foreach (CloudOneTimeEvent1 old in list?.Events ?? new List<CloudOneTimeEvent1>())
                        await DeleteOneTimeEvent1Async(old.Id).ConfigureAwait(false);
                }
                foreach (CloudOneTimeEvent1 e in events.Where(e => e != null))
                {
                    // Only time, value and value2 are carried into a fresh event, so every other
                    // field starts at its default.
                    await PostAsync(new CloudOneTimeEvent1 { time = e.time, value = e.value, value2 = e.value2, EventList = new CloudOneTimeEventList { Id = listId } }).ConfigureAwait(false);
                }
            }
        }

        #endregion

        #region FE GUI

        /// <summary>
        /// Status is true exactly when the list arrived; an installation with no rows still gives
        /// Status true with an empty list.
        /// </summary>
        private static async Task<ApiResult<List<T>>> GetResultAsync<T>(int instId)
        {
            List<T> list = await GetListAsync<T>(instId).ConfigureAwait(false);
            return new ApiResult<List<T>> { Status = list != null, Data = list };
        }

        public Task<ApiResult<List<CloudFeTabPage>>> GetFeTabPagesAsync(int instId) { return GetResultAsync<CloudFeTabPage>(instId); }

        /// <summary>
        /// The same data without the wrapper; null when the call fails.
        /// </summary>
        public Task<List<CloudFeTabPage>> GetFeTabPageListAsync(int instId) { return GetListAsync<CloudFeTabPage>(instId); }

        public Task CreateFeTabPagesAsync(CloudFeTabPage p) { return PostAsync(p); }

        public Task UpdateFeTabPageAsync(CloudFeTabPage p) { return PutAsync<CloudFeTabPage>(p.Id, p); }

        public Task<bool> DeleteCloudFeTabPageAsync(int id) { return DeleteAsync<CloudFeTabPage>(id); }

        public Task<ApiResult<List<CloudFEGUI>>> GetFEGuiLocationsAsync(int instId) { return GetResultAsync<CloudFEGUI>(instId); }

        public Task<ApiResult<List<CloudFeDpGUI>>> GetFEDpGuiLocationsAsync(int instId) { return GetResultAsync<CloudFeDpGUI>(instId); }

        public Task<List<CloudFeDpGUI>> GetFEDpGuiLocationsListAsync(int instId) { return GetListAsync<CloudFeDpGUI>(instId); }

        public Task<ApiResult<List<CloudFeSpGUI>>> GetFESpGuiLocationsAsync(int instId) { return GetResultAsync<CloudFeSpGUI>(instId); }

        /// <summary>
        /// A panel that had no stored position (Id 0) gets a new record, whose Id it keeps.
        /// </summary>
        public async Task<bool> SendNewGUICoordsAsync(CloudFEGUI g)
        {
            // Id 0 marks a panel never stored; any other Id is updated in place.
            if (g.Id != 0)
                return await PutAsync<CloudFEGUI>(g.Id, g);
            CloudFEGUI created = await PostAsync(g);
            // After a failed create the Id stays 0, so the next save tries to create the record
            // again.
            g.Id = created?.Id ?? 0;
            return created != null;
        }

        /// <summary>
        /// Unlike CloudFEGUI, these always PUT, so the record has to exist already, e.g. made by
        /// CreateNewDpGuiAsync.
        /// </summary>
        public Task<bool> SendNewGuiDpCoordsAsync(CloudFeDpGUI g) { return PutAsync<CloudFeDpGUI>(g.Id, g); }

        public Task<bool> SendNewGuiSpCoordsAsync(CloudFeSpGUI g) { return PutAsync<CloudFeSpGUI>(g.Id, g); }

        public Task CreateNewDpGuiAsync(CloudFeDpGUI g) { return PostAsync(g); }

        public Task DeleteDpGuiAsync(CloudFeDpGUI g) { return DeleteAsync<CloudFeDpGUI>(g.Id); }

        /// <summary>
        /// Tab background images are kept in the image store as "{installation}/Tab{name}.jpg",
        /// where the name is the tab's Idx.
        /// </summary>
        private static string TabImage(int instId, string name)
        {
            // e.g. installation 12 and tab Idx 3 give api/Image/12/Tab3.jpg.
            return $"api/Image/{instId}/Tab{name}.jpg";
        }

        public Image GetImage(int instId, int tabIdx)
        {
            // Builds an absolute URL from baseUrl; GetStreamFromUrl resolves it against the macro
            // blob URL, which an absolute URI replaces.
            Stream stream = GetStreamFromUrl(new Uri(baseUrl, TabImage(instId, tabIdx.ToString())).ToString());
            // Image.FromStream needs its stream open for as long as the image is used, and the
            // MemoryStream is not disposed here.
            return stream == null ? null : Image.FromStream(stream);
        }

        public Task UploadImageAsync(int instId, int tabIdx, string filePath)
        {
            // Reads the whole file into memory and PUTs the raw bytes, not JSON, to the tab's
            // image path.
            return SendBytesAsync(TabImage(instId, tabIdx.ToString()), File.ReadAllBytes(filePath));
        }

        public Task DeleteImageAsync(int instId, int tabIdx) { return CallAsync(HttpMethod.Delete, TabImage(instId, tabIdx.ToString())); }

        public Task RenameImageAsync(int instId, string oldName, string newName)
        {
            // Renaming is a POST to the old image with the new name in ?to=, given as
            // installation/file without the api/Image prefix; e.g. 12, "3", "5" posts to
            // api/Image/12/Tab3.jpg?to=12%2FTab5.jpg.
            return CallAsync(HttpMethod.Post, TabImage(instId, oldName) + "?to=" + Uri.EscapeDataString($"{instId}/Tab{newName}.jpg"));
        }

        internal static Task<bool> SendBytesAsync(string path, byte[] bytes)
        {
            // Internal so that Common.UploadImageToBlob can call it; the byte content carries no
            // content type.
            return SucceedsAsync(HttpMethod.Put, path, new ByteArrayContent(bytes));
        }

        #endregion

        #region Macros / icons

        /// <summary>
        /// The global icons and the installation's own icons.
        /// </summary>
        public Task<List<CloudIcon>> GetIconListAsync(int instId) { return CallAsync<List<CloudIcon>>(HttpMethod.Get, "api/Icon"); }

        public int CreateIcon(CloudIconModel icon)
        {
            // The icon points to its installation by Id only and is stamped with the UTC time of
            // creation.
            var cloudIcon = new CloudIcon { Text = icon.Text, Path = icon.Path, Installation = new CloudInstallation { Id = icon.InstallationId }, LastChanged = DateTime.UtcNow };
            // The new icon's Id, or 0 when the POST failed.
            return Wait(() => PostAsync(cloudIcon))?.Id ?? 0;
        }

        /// <summary>
        /// Downloads an image; a relative path is one of the image store. Null if it cannot be had.
        /// </summary>
        public Stream GetStreamFromUrl(string url)
        {
            // Wait runs the download on the thread pool; only HttpRequestException is turned into
            // null.
            return Wait(async () =>
            {
                try
                {
                    // The url is resolved against APPSetting.GetMacroBlobUrl: a relative one lands
                    // under it, and an absolute one, as GetImage passes, replaces it. SendAsync
                    // then keeps the result unchanged because it is already absolute.
                    using (var response = await SendAsync(HttpMethod.Get, new Uri(new Uri(APPSetting.GetMacroBlobUrl()), url).ToString()).ConfigureAwait(false))
                        return response.IsSuccessStatusCode ? new MemoryStream(await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false)) : null;
                }
                catch (HttpRequestException)
                {
                    return null;
                }
            });
        }

        public Task<List<CloudMacro>> GetMacrosAsync(int instId) { return GetListAsync<CloudMacro>(instId); }

        /// <summary>
        /// The macro's commands, flattened with their device's id, type and name.
        /// </summary>
        public async Task<List<CloudMacrocmdCust>> GetMacroCmdsAsync(int macroId)
        {
            CloudMacro macro = await GetByIdAsync<CloudMacro>(macroId).ConfigureAwait(false);
            // A missing macro gives an empty list; a command without a device shows id and type 0
            // and a null name.
            return (macro?.MacroCmds ?? new List<CloudMacroCmd>()).Select(c => new CloudMacrocmdCust
            {
                Id = c.Id,
                cmd = c.Cmd,
                parameter = c.Parameter,
                deviceId = c.Device?.Id ?? 0,
                devicetype = c.Device?.DeviceType?.Id ?? 0,
                Devicename = c.Device?.Name
            }).ToList();
        }

        public CloudMacro GetMacro(int id) { return Wait(() => GetByIdAsync<CloudMacro>(id)); }

        public void SendMacro(CloudMacro m) { Wait(() => PutAsync<CloudMacro>(m.Id, m)); }

        /// <summary>
        /// Stores a new macro with the chosen icon; null on error.
        /// </summary>
        public CloudMacro CreateMacroes(CloudMacroModel m)
        {
            // The chosen icon is reloaded from the server by its Id; a failed load leaves the new
            // macro without an icon.
            CloudIcon icon = m.Icon == null ? null : Wait(() => GetByIdAsync<CloudIcon>(m.Icon.Id));
            var macro = new CloudMacro
            {
                Text = m.Text,
                PinCode = m.PinCode,
                PinCodeEnabled = m.PinCodeEnabled,
                Icon = icon,
                GuiAppMacro = m.GuiAppMacro,
                MacroCmds = new List<CloudMacroCmd>(),
                Installation = new CloudInstallation { Id = m.InstallationId },
                LastChanged = DateTime.UtcNow
            };
            CloudMacro created = Wait(() => PostAsync(macro));
            // A failed POST (null) or a macro with no order entry returns here.
            if (created?.GuiAppMacro == null)
                return created;
            // The macro's order entry takes the macro's id, so each order entry is known by one id.
            created.GuiAppMacro.Id = created.Id;
            // Only GuiAppMacro is sent back. The macro is returned on success and null when this
            // update fails, though the macro itself is stored by then.
            return Wait(() => PutAsync<CloudMacro>(created.Id, new { created.GuiAppMacro })) ? created : null;
        }

        public bool DeleteMacro(int id) { return Wait(() => DeleteAsync<CloudMacro>(id)); }

        /// <summary>
        /// Records a run of the macro; the server carries out its commands.
        /// </summary>
        public void RunMacro(int instId, int macroId)
        {
            // The run is recorded with the installation, the macro and the UTC time; the result of
            // the POST is not checked.
            Wait(() => CallAsync(HttpMethod.Post, "api/MacroRun", new { InstallationId = instId, MacroId = macroId, TimeStamp = DateTime.UtcNow }));
        }

        /// <summary>
        /// Stores a new position of the macro that owns this order entry.
        /// </summary>
        public bool? UpdateMacroOrder(CloudGuiAppMacro order)
        {
            // The owning macro is found by a query on the order entry's Id. The result is null
            // when no macro owns it or the lookup fails, and false when the update is refused.
            CloudMacro macro = Wait(() => CallAsync<List<CloudMacro>>(HttpMethod.Get, $"api/Macro?GuiAppMacro.Id={order.Id}"))?.FirstOrDefault();
            if (macro == null)
                return null;
            // Only the order entry is sent.
            return Wait(() => PutAsync<CloudMacro>(macro.Id, new { GuiAppMacro = order }));
        }

        private static async Task<CloudDevice> GetCommandDeviceAsync(int deviceId)
        {
            CloudDevice device = await GetByIdAsync<CloudDevice>(deviceId).ConfigureAwait(false);
            // The data point list is cleared, so a device sent inside a command carries none.
            if (device != null)
                device.DataPoints = null;
            return device;
        }

        /// <summary>
        /// Adds a command to a macro; the new command's id, or -1 on error.
        /// </summary>
        public int CreateMacroCommand(CloudMacroCmdModel cmd)
        {
            // The device lookup finishes before the command is posted; a failed lookup posts the
            // command with a null device.
            CloudMacroCmd created = Wait(async () => await PostAsync(new CloudMacroCmd
            {
                Cmd = cmd.Cmd,
                Parameter = cmd.Parameter,
                Device = await GetCommandDeviceAsync(cmd.DeviceId).ConfigureAwait(false),
                Macro = new CloudMacro { Id = cmd.MacroId },
                LastChanged = DateTime.UtcNow
            }).ConfigureAwait(false));
            // Here -1, not 0 as in CreateIcon, marks a failure.
            return created?.Id ?? -1;
        }

        public bool SaveCommand(CloudMacrocmdCust cmd)
        {
            // The anonymous body carries only these fields; the command's Macro is not part of the
            // request.
            return Wait(async () => await PutAsync<CloudMacroCmd>(cmd.Id, new
            {
                Cmd = cmd.cmd,
                Parameter = cmd.parameter,
                Device = await GetCommandDeviceAsync(cmd.deviceId).ConfigureAwait(false),
                LastChanged = DateTime.UtcNow
            }).ConfigureAwait(false));
        }

        public bool DeleteCommand(int id) { return Wait(() => DeleteAsync<CloudMacroCmd>(id)); }

        #endregion

        #region Macro texts from Util/MACRO_ENUM

        /// <summary>
        /// The command enum of each macro device type; a command's argument enum is named after
        /// it with the command code appended (Heatctrlcmd205).
        /// </summary>
        private static readonly Dictionary<MacrosDevice, Type> commandEnums = new Dictionary<MacrosDevice, Type>
        {
            { MacrosDevice.HeatCtrl1s, typeof(Heatctrlcmd) },
            { MacrosDevice.Ventilation3, typeof(Ventilationcmd) },
            { MacrosDevice.HotWaterCtrls, typeof(HotWatercmd) },
            { MacrosDevice.PowerMeter, typeof(PowerMetercmd) },
            { MacrosDevice.KeyLockCtrls, typeof(KeyLockCtrlcmd) },
            { MacrosDevice.OnOffCtrl, typeof(OnOffCtrlcmd) },
            { MacrosDevice.HeatMeter, typeof(HeatMetercmd) },
            { MacrosDevice.WaterMeter, typeof(WaterMetercmd) },
            { MacrosDevice.SecurityAlarm, typeof(SecurityAlarmcmd) },
        };

        // Code 210 (SetReference, SetSupplyTemp) takes a temperature instead of a listed argument.
        private const int TemperatureCommand = 210;

        /// <summary>
        /// A device type that commandEnums does not list gives null, which the methods below turn
        /// into an empty list or null text.
        /// </summary>
        private static Type CommandEnum(int devTypeId)
        {
            // The int is cast to MacrosDevice unchecked; TryGetValue simply finds nothing for a
            // value that is not listed.
            commandEnums.TryGetValue((MacrosDevice)devTypeId, out Type type);
            return type;
        }

        private static Type ParameterEnum(int devTypeId, int cmdId)
        {
            Type commands = CommandEnum(devTypeId);
            // Looks the argument enum up by name in the assembly that holds MacrosDevice, e.g. the
            // full name of Heatctrlcmd plus "205" for command 205; a command without such an enum
            // gives null.
            return commands == null ? null : typeof(MacrosDevice).Assembly.GetType(commands.FullName + cmdId);
        }

        public static string GetDeviceTypeByClass(CloudDeviceType t)
        {
            return GetDeviceTypeById(t.Id);
        }

        public static string GetDeviceTypeById(int devTypeId)
        {
            // Enum.GetName gives null for a value with no name, and then the number itself is
            // shown, e.g. "42".
            return Enum.GetName(typeof(MacrosDevice), devTypeId) ?? devTypeId.ToString();
        }

        public static List<MacroCommandDropDownItem> GetMacroCommandTypes(int devTypeId)
        {
            Type commands = CommandEnum(devTypeId);
            if (commands == null)
                return new List<MacroCommandDropDownItem>();
            // Lists every member of the command enum with its numeric value as Id and its name as
            // Text.
            return Enum.GetValues(commands).Cast<object>().Select(c => new MacroCommandDropDownItem { Id = (int)c, Text = c.ToString() }).ToList();
        }

        public static List<MacroParameterDropDownItem> GetMacroParameterTypes(int devTypeId, int cmdId)
        {
            // For listed device types, command 210 takes a free temperature, so the drop-down
            // holds only the "temp" placeholder with Id 0.
            if (cmdId == TemperatureCommand && CommandEnum(devTypeId) != null)
                return new List<MacroParameterDropDownItem> { new MacroParameterDropDownItem { Id = 0, Text = "temp" } };
            Type parameters = ParameterEnum(devTypeId, cmdId);
            if (parameters == null)
                return new List<MacroParameterDropDownItem>();
            // Unboxing each member to int requires the argument enums to have int as their
            // underlying type.
            return Enum.GetValues(parameters).Cast<object>().Select(p => new MacroParameterDropDownItem { Id = (int)p, Text = p.ToString() }).ToList();
        }

        public static string GetMacroCommandEvent(int devTypeId, int cmdId)
        {
            Type commands = CommandEnum(devTypeId);
            // Null when the device type has no command enum or the code is not one of its members.
            return commands == null ? null : Enum.GetName(commands, cmdId);
        }

        public static string GetMacroParameter(int devTypeId, int cmdId, int param)
        {
            if (cmdId == TemperatureCommand && CommandEnum(devTypeId) != null)
                return UnitConvert.Temp_001K_To_C((ushort)param).ToString("0.0") + " °C";
            Type parameters = ParameterEnum(devTypeId, cmdId);
            return parameters == null ? null : Enum.GetName(parameters, param);
        }

        #endregion

        #region Logs / alarms / notifications / versions

        public static List<MeasuredValue> GetLogData(int dataPointId, DateTime from, DateTime to)
        {
            // From and To go through Time, so they are sent as UTC.
            List<CloudLogDataPoint> points = Wait(() => CallAsync<List<CloudLogDataPoint>>(HttpMethod.Get,
                $"api/LogDataPoint?DataPointId={dataPointId}&From={Time(from)}&To={Time(to)}"));
            // Sorted by time stamp here; a failed request gives an empty list rather than null.
            return (points ?? new List<CloudLogDataPoint>()).OrderBy(p => p.TimeStamp).Select(p => new MeasuredValue
            {
                DataPointId = dataPointId,
                value = p.Value,
                timeStamp = p.TimeStamp,
                available = p.Quality
            }).ToList();
        }

        public List<MeasuredValue> GetLogDataPointsFromAzure(LogDataPointFilter f)
        {
            return GetLogData(f.DataPointId, f.From, f.To);
        }

        /// <summary>
        /// The installation's alarms that appeared in the filter's window. The Ack and Pri flags
        /// select entries; when none of a kind is set, that kind does not filter.
        /// </summary>
        public List<AlarmEntry> GetAlarmLogFromAzure(AlarmLogFilter f)
        {
            // The installation is always the logged-in user's, whatever the filter holds.
            string query = $"api/AlarmLog?InstallationId={Global.User.InstallationID}&From={Time(f.from)}&To={Time(f.To)}";
            // Acknowledge filters only when exactly one of AckYes and AckNo is set; with both or
            // neither, all entries come back.
            if (f.AckYes != f.AckNo)
                query += "&Acknowledge=" + (f.AckYes ? "true" : "false");
            var priorities = new List<int>();
            if (f.PriHigh) priorities.Add((int)AlarmPriority.HIGH);
            if (f.PriMid) priorities.Add((int)AlarmPriority.MEDIUM);
            if (f.PriLow) priorities.Add((int)AlarmPriority.LOW);
            // e.g. with PriHigh and PriLow set, the HIGH and LOW values go as one comma-separated
            // Priority parameter.
            if (priorities.Count > 0)
                query += "&Priority=" + string.Join(",", priorities);
            List<CloudAlarmLog> logs = Wait(() => CallAsync<List<CloudAlarmLog>>(HttpMethod.Get, query));
            // Unlike GetLogData, a failed request gives null here, not an empty list. An alarm
            // without a device gets deviceId 0 and the logged-in user's installation.
            return logs?.Select(l => new AlarmEntry
            {
                id = l.Id,
                deviceId = l.Device?.Id ?? 0,
                instId = l.Device?.Installation?.Id ?? Global.User.InstallationID,
                SubDeviceId = l.SubDeviceId,
                TimeAppear = l.TimeAppear,
                TimeDisappear = l.TimeDisappear,
                Disappeared = l.Direction,
                Priority = (AlarmPriority)l.Priority,
                Init = l.Init,
                Extra = l.Extra,
                Ack = l.Acknowledge,
                alarmSource = (ALARM_SOURCE)l.AlarmSource,
                alarmCode = (ALARM_CODE)l.AlarmCode,
                Device = l.Device
            }).ToList();
        }

        public List<CloudNotificationReceiver> GetNotificationReceivers()
        {
            return Wait(() => GetListAsync<CloudNotificationReceiver>(Global.User.InstallationID));
        }

        public void CreateNotificationReceiver(CloudNotificationReceiver r)
        {
            // A receiver without an installation is attached to the logged-in user's installation;
            // one that already has an installation keeps it.
            r.installation = r.installation ?? new CloudInstallation { Id = Global.User.InstallationID };
            Wait(() => PostAsync(r));
        }

        public void UpdateNotificationReceiver(CloudNotificationReceiver r) { Wait(() => PutAsync<CloudNotificationReceiver>(r.Id, r)); }

        public void DeleteCloudNotificationReceiver(int id) { Wait(() => DeleteAsync<CloudNotificationReceiver>(id)); }

        public List<CloudSms> GetSms()
        {
            return Wait(() => GetListAsync<CloudSms>(Global.User.InstallationID));
        }

        public List<CloudSMSPhoneBook> GetSMSPhoneBook()
        {
            return Wait(() => GetListAsync<CloudSMSPhoneBook>(Global.User.InstallationID));
        }

        public void CreateSMSPhoneBook(CloudSMSPhoneBook p)
        {
            // Same rule as for notification receivers: only a missing installation is filled in.
            p.Installation = p.Installation ?? new CloudInstallation { Id = Global.User.InstallationID };
            Wait(() => PostAsync(p));
        }

        public void UpdateSMSPhoneBook(CloudSMSPhoneBook p) { Wait(() => PutAsync<CloudSMSPhoneBook>(p.Id, p)); }

        public void DeleteSMSPhoneBook(int id) { Wait(() => DeleteAsync<CloudSMSPhoneBook>(id)); }

        public Task<List<CloudApiKey>> GetApiKeysAsync(int instId) { return GetListAsync<CloudApiKey>(instId); }

        public Task<CloudApiKey> CreateApiKeyAsync(CloudApiKey k) { return PostAsync(k); }

        public Task<bool> DeleteApiKeyAsync(int id) { return DeleteAsync<CloudApiKey>(id); }

        private static List<CloudApplicationVersion> GetVersions()
        {
            // Filtered on the server by the FrontEnd application name; a failed request gives an
            // empty list, so the version checks below then find nothing.
            return Wait(() => CallAsync<List<CloudApplicationVersion>>(HttpMethod.Get, $"api/ApplicationVersion?ApplicationName={(int)ApplicationName.FrontEnd}"))
                ?? new List<CloudApplicationVersion>();
        }

        /// <summary>
        /// The newest published version of this program; release candidates are not offered.
        /// </summary>
        public CloudApplicationVersion GetNewestVersion()
        {
            // Versions compare as System.Version, so "1.10" ranks above "1.9"; a string that
            // Version cannot parse throws.
            return GetVersions().Where(v => v.State != State.Release_Candidate).OrderByDescending(v => new Version(v.Version)).FirstOrDefault();
        }

        /// <summary>
        /// The published entry of the running program's own version.
        /// </summary>
        public CloudApplicationVersion GetCurrentVersion()
        {
            Version own = Assembly.GetExecutingAssembly().GetName().Version;
            return GetVersions().FirstOrDefault(v => new Version(v.Version) == own);
        }

        /// <summary>
        /// True when a version newer than the running one is mandatory.
        /// </summary>
        public bool HasMandatoryUpdate()
        {
            Version own = Assembly.GetExecutingAssembly().GetName().Version;
            // Only mandatory versions strictly above the running one count, wherever they stand in
            // the list.
            return GetVersions().Any(v => v.State == State.Mandatory && new Version(v.Version) > own);
        }

        #endregion

        #region Users

        /// <summary>
        /// The installation's users with their roles.
        /// </summary>
        public List<User> GetUsers(int instId)
        {
            // Null when the call fails.
            return Wait(() => GetListAsync<User>(instId));
        }

        /// <summary>
        /// Gives the user a new password, after which the old one no longer logs in; a first
        /// log-in is over with it. False when the server did not take it.
        /// </summary>
        public bool ChangePassword(string userName, string password)
        {
            // The user is found by name through a query; an unknown name or a failed lookup gives
            // false without any PUT.
            User user = Wait(() => CallAsync<List<User>>(HttpMethod.Get, $"api/User?UserName={Uri.EscapeDataString(userName)}"))?.FirstOrDefault();
            // Only Password and FirstLogin go in the body.
            return user != null && Wait(() => PutAsync<User>(user.Id, new { Password = password, FirstLogin = false }));
        }

        #endregion
    }
}
