using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Alarm;
using EnergyControl.Devices;
using EnergyControl.Model;
using EnergyControl.Util;

namespace EnergyControl.SOLRITO
{
    public class HandleSolrito
    {
        public static Uri baseUrl;

        public static void UseDefaultServer()
        {
            throw new NotImplementedException();
        }

        public static void SetEcapiUrl(EcapiUrls url)
        {
            throw new NotImplementedException();
        }

        public SolritoQueue<CloudEvdeMexHouseConfiguration> newGaldetroCnfQueque = new SolritoQueue<CloudEvdeMexHouseConfiguration>();

        public SolritoQueue<CloudHeatCtrl1> newHeatCtrlsQueque = new SolritoQueue<CloudHeatCtrl1>();

        public SolritoQueue<CloudMixerPump> newMixerPumpQueque = new SolritoQueue<CloudMixerPump>();

        public SolritoQueue<CloudOnOffCtrl> newOnOffCtrlQueque = new SolritoQueue<CloudOnOffCtrl>();

        public SolritoQueue<CloudBellCtrl> newBellCtrlQueque = new SolritoQueue<CloudBellCtrl>();

        public SolritoQueue<CloudHeatPump> newHeatPumpQueque = new SolritoQueue<CloudHeatPump>();

        public SolritoQueue<CloudventilationCtrl> newVentilationCtrlQueque = new SolritoQueue<CloudventilationCtrl>();

        public SolritoQueue<CloudWaterMeter> newWaterMeterQueque = new SolritoQueue<CloudWaterMeter>();

        public SolritoQueue<CloudPowerMeter> newPowerMeterQueque = new SolritoQueue<CloudPowerMeter>();

        public SolritoQueue<AlarmEntry> alarmEntriesToUpdate = new SolritoQueue<AlarmEntry>();

        public SolritoQueue<CloudHeatCtrl1> heatCtrlEntriesToUpdate = new SolritoQueue<CloudHeatCtrl1>();

        public void Update()
        {
            throw new NotImplementedException();
        }

        public Task<CloudInstallation> GetInstallationAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudInstallation>> GetMasterInstallationsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudEvdeMexHouse>> GetInstallationHousesAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public void UpdateInstallation(int instId, CloudInstallation inst)
        {
            throw new NotImplementedException();
        }

        public void SendHouseConfiguration(GALDETRO_House house)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudWeatherStation>> GetWeatherStationsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<CloudWeatherData> GetCloudWeatherDataAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<CloudPowerNetwork> GetPowerNetworkAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudDeviceEventSubscribe>> GetDeviceEventSubscribeAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudCardReader>> GetCardReadersAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudDeviceGroupDeviceMap>> GetAllDeviceGroupAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<NotificationCnf>> GetNotificationCnfAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudWaterLeakage>> GetWaterLeakageAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudTempSens5>> GetTempSens5Async(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudAuxMeasuredValue>> GetAuxMeasuredValuesAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudHeatCtrl1>> GetHeatCtrlAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudMixerPump>> GetMixerPumpsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSquidLink>> GetSquidLinksAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudOnOffCtrl>> GetRelaysAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSecurityAlarmCtrl>> GetSecurityAlarmsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudKeyLockCtrl>> GetKeyLockCtrlsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudHeatPump>> GetHeatPumpsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudBellCtrl>> GetBellCtrlsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudventilationCtrl>> GetVentilationCtrlsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSpecialDataPointCtrl>> GetSpecialdatapointCtrlsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSpecialParameter>> GetSpecialParameterAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSpecialParameterEnum>> GetSpecialParameterEnumsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudHeatMeter>> GetCloudHeatMetersAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudWaterMeter>> GetCloudWaterMetersAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudPowerMeter>> GetCloudPowerMetersAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudHotWaterCtrl>> GetCloudHotWaterCtrlAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudStageComponent>> GetCloudStageComponentsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSldDanfossAlly>> GetCloudDanfossAlliesAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSldButtonGeneric>> GetCloudSldButtonGenericAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSldEasyAirSns210>> GetCloudSldEasyAirSns210Async(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSldAqaraWindowSensor>> GetCloudSldAqaraWindowSensorsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSldDevelcoWindowSensor>> GetCloudSldDevelcoWindowSensorsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSldAqaraWeather>> GetCloudSldAqaraWeatherAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSldGenericRouters>> GetCloudGenericRoutersAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSldMotionSensor>> GetCloudSldMotionSensorsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSldDanalock>> GetCloudDanalocksAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSccG120>> GetCloudSccG120sAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<CloudSccCnf> GetCloudSccCnfAsync(int sccG120Id)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudEnOceanScc>> GetCloudEnOceanSccAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudEnOceanRelay>> GetCloudEnOceanRelaysAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudSccIoModules>> GetCloudSccIoModulesAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudPriceAwareEnergySwitch>> GetPriceAwareEnergySwitchesAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public CloudHeatCtrl1 GetHeatCtrl1(int id)
        {
            throw new NotImplementedException();
        }

        public Task<CloudHeatCtrl1> GetHeatCtrl1Async(int id)
        {
            throw new NotImplementedException();
        }

        public void UpdateTriggerEventList(List<TriggerEventCnf> l, int instId)
        {
            throw new NotImplementedException();
        }

        public CloudOnOffCtrl GetRelay(int id)
        {
            throw new NotImplementedException();
        }

        public Task<CloudOnOffCtrl> GetRelayAsync(int id)
        {
            throw new NotImplementedException();
        }

        public void SendRelay(CloudOnOffCtrl c)
        {
            throw new NotImplementedException();
        }

        public CloudBellCtrl GetBell(int id)
        {
            throw new NotImplementedException();
        }

        public Task<CloudBellCtrl> GetBellAsync(int id)
        {
            throw new NotImplementedException();
        }

        public void SendBell(CloudBellCtrl c)
        {
            throw new NotImplementedException();
        }

        public CloudHeatPump GetHeatPump(int id)
        {
            throw new NotImplementedException();
        }

        public Task<CloudHeatPump> GetHeatPumpAsync(int id)
        {
            throw new NotImplementedException();
        }

        public void SendHeatPump(CloudHeatPump c)
        {
            throw new NotImplementedException();
        }

        public CloudSecurityAlarmCtrl GetSecurityAlarm(int id)
        {
            throw new NotImplementedException();
        }

        public Task<CloudSecurityAlarmCtrl> GetSecurityAlarmAsync(int id)
        {
            throw new NotImplementedException();
        }

        public void SendSecurityAlarm(CloudSecurityAlarmCtrl c)
        {
            throw new NotImplementedException();
        }

        public CloudStageComponent GetCloudStageComponent(int id)
        {
            throw new NotImplementedException();
        }

        public Task<CloudStageComponent> GetCloudStageComponentAsync(int id)
        {
            throw new NotImplementedException();
        }

        public void SendStageComponent(CloudStageComponent c)
        {
            throw new NotImplementedException();
        }

        public CloudMixerPump GetMixerPump(int id)
        {
            throw new NotImplementedException();
        }

        public void SendMixerPump(CloudMixerPump c)
        {
            throw new NotImplementedException();
        }

        public CloudPowerMeter GetPowerMeter(int id)
        {
            throw new NotImplementedException();
        }

        public void SendPowerMeter(CloudPowerMeter c)
        {
            throw new NotImplementedException();
        }

        public CloudHotWaterCtrl GetHotWaterCtrl(int id)
        {
            throw new NotImplementedException();
        }

        public void SendHotWaterCtrl(CloudHotWaterCtrl c)
        {
            throw new NotImplementedException();
        }

        public CloudPriceAwareEnergySwitch GetPriceAwareEnergySwitch(int id)
        {
            throw new NotImplementedException();
        }

        public void SendPriceAwareEnergySwitch(CloudPriceAwareEnergySwitch c)
        {
            throw new NotImplementedException();
        }

        public CloudSldDanfossAlly GetDanfossAlly(int id)
        {
            throw new NotImplementedException();
        }

        public void SendDanfossAlly(CloudSldDanfossAlly c)
        {
            throw new NotImplementedException();
        }

        public CloudSldEasyAirSns210 GetEasyAirSns210(int id)
        {
            throw new NotImplementedException();
        }

        public void SendEasyAirSns210(CloudSldEasyAirSns210 c)
        {
            throw new NotImplementedException();
        }

        public Task<CloudEnOceanScc> GetEnOceanAsync(int id)
        {
            throw new NotImplementedException();
        }

        public Task SendEnOceanAsync(CloudEnOceanScc c)
        {
            throw new NotImplementedException();
        }

        public void SendKeyLockCtrl(CloudKeyLockCtrl c)
        {
            throw new NotImplementedException();
        }

        public void SendKeyLockCtrlCode(CloudKeyLockCodes c)
        {
            throw new NotImplementedException();
        }

        public void UpdateKeyLockCtrlCode(CloudKeyLockCodes c)
        {
            throw new NotImplementedException();
        }

        public void DeleteKeyLockCtrlCode(int id)
        {
            throw new NotImplementedException();
        }

        public void SendSpecialPar(SpecialPar p)
        {
            throw new NotImplementedException();
        }

        public void SendCommandToAzure(int deviceId, int command, int argument)
        {
            throw new NotImplementedException();
        }

        public static void SendCommand(DeviceCommand cmd)
        {
            throw new NotImplementedException();
        }

        public Task CreateWeekPrgEvent2Async(CloudWeekProgrammeEvent2 e)
        {
            throw new NotImplementedException();
        }

        public void CreateWeekPrgEvent2(CloudWeekProgrammeEvent2 e)
        {
            throw new NotImplementedException();
        }

        public void SendWeekPrgEvent2(CloudWeekProgrammeEvent2 e)
        {
            throw new NotImplementedException();
        }

        public Task DeleteWeekPrgEvent2Async(int id)
        {
            throw new NotImplementedException();
        }

        public Task ModifyWeekPrgEvent2Async(CloudEventUpdate u)
        {
            throw new NotImplementedException();
        }

        public Task CreateOneTimeEvent1Async(CloudOneTimeEvent1 e)
        {
            throw new NotImplementedException();
        }

        public void CreateOneTimeEvent1(CloudOneTimeEvent1 e)
        {
            throw new NotImplementedException();
        }

        public void SendOnetimeEvent1(CloudOneTimeEvent1 e)
        {
            throw new NotImplementedException();
        }

        public Task DeleteOneTimeEvent1Async(int id)
        {
            throw new NotImplementedException();
        }

        public Task ModifyOneTimeEventPrgAsync(CloudEventUpdate u)
        {
            throw new NotImplementedException();
        }

        public Task<ApiResult<List<CloudFeTabPage>>> GetFeTabPagesAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudFeTabPage>> GetFeTabPageListAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task CreateFeTabPagesAsync(CloudFeTabPage p)
        {
            throw new NotImplementedException();
        }

        public Task UpdateFeTabPageAsync(CloudFeTabPage p)
        {
            throw new NotImplementedException();
        }

        public Task<bool> DeleteCloudFeTabPageAsync(int id)
        {
            throw new NotImplementedException();
        }

        public Task<ApiResult<List<CloudFEGUI>>> GetFEGuiLocationsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<ApiResult<List<CloudFeDpGUI>>> GetFEDpGuiLocationsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudFeDpGUI>> GetFEDpGuiLocationsListAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<ApiResult<List<CloudFeSpGUI>>> GetFESpGuiLocationsAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<bool> SendNewGUICoordsAsync(CloudFEGUI g)
        {
            throw new NotImplementedException();
        }

        public Task<bool> SendNewGuiDpCoordsAsync(CloudFeDpGUI g)
        {
            throw new NotImplementedException();
        }

        public Task<bool> SendNewGuiSpCoordsAsync(CloudFeSpGUI g)
        {
            throw new NotImplementedException();
        }

        public Task CreateNewDpGuiAsync(CloudFeDpGUI g)
        {
            throw new NotImplementedException();
        }

        public Task DeleteDpGuiAsync(CloudFeDpGUI g)
        {
            throw new NotImplementedException();
        }

        public Image GetImage(int instId, int tabIdx)
        {
            throw new NotImplementedException();
        }

        public Task UploadImageAsync(int instId, int tabIdx, string filePath)
        {
            throw new NotImplementedException();
        }

        public Task DeleteImageAsync(int instId, int tabIdx)
        {
            throw new NotImplementedException();
        }

        public Task RenameImageAsync(int instId, string oldName, string newName)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudIcon>> GetIconListAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public int CreateIcon(CloudIconModel icon)
        {
            throw new NotImplementedException();
        }

        public Stream GetStreamFromUrl(string url)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudMacro>> GetMacrosAsync(int instId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CloudMacrocmdCust>> GetMacroCmdsAsync(int macroId)
        {
            throw new NotImplementedException();
        }

        public CloudMacro GetMacro(int id)
        {
            throw new NotImplementedException();
        }

        public void SendMacro(CloudMacro m)
        {
            throw new NotImplementedException();
        }

        public CloudMacro CreateMacroes(CloudMacroModel m)
        {
            throw new NotImplementedException();
        }

        public bool DeleteMacro(int id)
        {
            throw new NotImplementedException();
        }

        public void RunMacro(int instId, int macroId)
        {
            throw new NotImplementedException();
        }

        public bool? UpdateMacroOrder(CloudGuiAppMacro order)
        {
            throw new NotImplementedException();
        }

        public int CreateMacroCommand(CloudMacroCmdModel cmd)
        {
            throw new NotImplementedException();
        }

        public bool SaveCommand(CloudMacrocmdCust cmd)
        {
            throw new NotImplementedException();
        }

        public bool DeleteCommand(int id)
        {
            throw new NotImplementedException();
        }

        public static string GetDeviceTypeByClass(CloudDeviceType t)
        {
            throw new NotImplementedException();
        }

        public static string GetDeviceTypeById(int devTypeId)
        {
            throw new NotImplementedException();
        }

        public static List<MacroCommandDropDownItem> GetMacroCommandTypes(int devTypeId)
        {
            throw new NotImplementedException();
        }

        public static List<MacroParameterDropDownItem> GetMacroParameterTypes(int devTypeId, int cmdId)
        {
            throw new NotImplementedException();
        }

        public static string GetMacroCommandEvent(int devTypeId, int cmdId)
        {
            throw new NotImplementedException();
        }

        public static string GetMacroParameter(int devTypeId, int cmdId, int param)
        {
            throw new NotImplementedException();
        }

        public static List<MeasuredValue> GetLogData(int dataPointId, DateTime from, DateTime to)
        {
            throw new NotImplementedException();
        }

        public List<MeasuredValue> GetLogDataPointsFromAzure(LogDataPointFilter f)
        {
            throw new NotImplementedException();
        }

        public List<AlarmEntry> GetAlarmLogFromAzure(AlarmLogFilter f)
        {
            throw new NotImplementedException();
        }

        public string GetDataPointName(int deviceId, int dataPointTypeId)
        {
            throw new NotImplementedException();
        }

        public List<CloudNotificationReceiver> GetNotificationReceivers()
        {
            throw new NotImplementedException();
        }

        public void CreateNotificationReceiver(CloudNotificationReceiver r)
        {
            throw new NotImplementedException();
        }

        public void UpdateNotificationReceiver(CloudNotificationReceiver r)
        {
            throw new NotImplementedException();
        }

        public void DeleteCloudNotificationReceiver(int id)
        {
            throw new NotImplementedException();
        }

        public CloudApplicationVersion GetNewestVersion()
        {
            throw new NotImplementedException();
        }

        public CloudApplicationVersion GetCurrentVersion()
        {
            throw new NotImplementedException();
        }

        public bool HasMandatoryUpdate()
        {
            throw new NotImplementedException();
        }
    }
}
