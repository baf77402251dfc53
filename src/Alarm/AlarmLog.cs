/*
 * Fetches alarm entries through Sys.Global.solrito, rewrites each entry's Text for display, and
 * answers queries about present alarms from a static cache. Two lists are kept: alarmLog holds the
 * result for the user-set filter and is returned by GetAlarmList, while fullAlarmLog covers a
 * fixed time window and backs the query methods. Each query first calls InitAlarmLog, which
 * fetches the full log only while that list is null. Later queries reuse the cached list until
 * GetAllAlarmLogs runs again. An entry counts as present while Disappeared is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace EnergyControl.Alarm
{
    /// <summary>
    /// Criteria handed unchanged to GetAlarmLogFromAzure. GetAllAlarmLogs sets every flag to false
    /// and only fills in the time window.
    /// </summary>
    public class AlarmLogFilter
    {
        public int InstallationID { get; set; }
        public DateTime from;
        public DateTime To;
        public bool AckYes;
        public bool AckNo;
        public bool PriLow;
        public bool PriMid;
        public bool PriHigh;
    }

    class AlarmLog
    {
        /// <summary>
        /// Filter used by GetAlarmLog. Until SetAlarmLogFilter replaces it, its dates are
        /// DateTime.MinValue and its flags are false, as in any default-constructed object.
        /// </summary>
        private static AlarmLogFilter alarmLogFilter = new AlarmLogFilter();

        /// <summary>
        /// Null until GetAlarmLog gets a non-null response, so GetAlarmList can return null.
        /// </summary>
        private static List<AlarmEntry> alarmLog;
        /// <summary>
        /// Loaded by InitAlarmLog and read by every query method. It stays null while fetches
        /// return null.
        /// </summary>
        private static List<AlarmEntry> fullAlarmLog;
        
        /// <summary>
        /// Replaces alarmLog only when the fetch returns a list; a null response keeps the earlier
        /// list.
        /// </summary>
        public static void GetAlarmLog()
        {
            var azureAlarmLog = Sys.Global.solrito.GetAlarmLogFromAzure(alarmLogFilter);

            if (azureAlarmLog != null)
            {
                alarmLog = NewAlarmLog(azureAlarmLog);
            }

        }

        public static void GetAllAlarmLogs()
        {
            // The window runs from one year before now to one day ahead, in UTC, so alarms older
            // than a year never reach the cached full log.
            var alarmFilter = new AlarmLogFilter()
            {
                from = DateTime.UtcNow.AddYears(-1),
                To = DateTime.UtcNow.AddDays(1),
                AckNo = false,
                AckYes = false,
                PriHigh = false,
                PriLow = false,
                PriMid = false
            };
            var azureAlarmLog = Sys.Global.solrito.GetAlarmLogFromAzure(alarmFilter);

            if (azureAlarmLog != null)
            {
                fullAlarmLog = NewAlarmLog(azureAlarmLog);
            }
        }

        /// <summary>
        /// Builds each entry's Text in place and returns the same list. The base text is the source
        /// name, then " -&gt; ", then the code text. SccG120, HeatCtrl1 and TempetureSensor5
        /// devices then get device-specific detail, and other devices only get a non-empty Extra
        /// appended in parentheses. Each entry needs a non-null Device with a DeviceType, since
        /// both are read without checks.
        /// </summary>
        public static List<AlarmEntry> NewAlarmLog(List<AlarmEntry> list)
        {
            foreach (AlarmEntry ae in list)
            {
                var txt = string.Format(AlarmDef.GetAlarmSourceString(ae.alarmSource) + " -> " +
                                        AlarmDef.GetAlarmCodeTxt(ae.alarmCode));
                // txt keeps the base text. The Extra branches further down build on it rather than
                // on any device-specific text.
                ae.Text = txt;

                // IO modules are matched by the string form of their address against Extra, and
                // EnOcean devices by name against Extra. Both must belong to the controller
                // component whose DeviceId equals the alarm's deviceId.
                if (ae.Device.DeviceType.Id == (int)DeviceType.SccG120)
                {
                    var alarmText = ae.Text;
                    CloudSccIoModules scc = null;
                    EnOceanDevices eno = null;
                    var sccList = Sys.Factory.components.Where(
                        x => x.ComponentType == Components.ComponentTypes.SC_CC_01 ||
                             x.ComponentType == Components.ComponentTypes.SC_CC_03).ToList();
                    // If no SC_CC_01/SC_CC_03 component has this deviceId, sccG120 is null. The
                    // queries below then match nothing.
                    var sccG120 = (Components.SccG120)sccList.Where(g => g.DeviceId == ae.deviceId).FirstOrDefault();
                    var modules = Sys.Factory.im04Modules.Where(c => c.Address.ToString() == ae.Extra && c.SccG120.Id == sccG120?.Component.Id);
                    var enOceans = Sys.Factory.enOceans.Where(x => x.Name == ae.Extra && x.Scc.Id == sccG120?.Component.Id);
                    // Each listed source picks the first module of the matching IO module type.
                    // Every other source looks at EnOcean devices instead, so scc stays null in
                    // that case.
                    switch (ae.alarmSource)
                    {
                        case ALARM_SOURCE.SC_IM_04:
                            scc = modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.SC_IM_04).FirstOrDefault();
                            break;

                        case ALARM_SOURCE.SC_SS_01:
                            scc = modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.SC_SS_01).FirstOrDefault();
                            break;

                        case ALARM_SOURCE.SC_GC_01:
                            scc = modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.SC_GC_01).FirstOrDefault();
                            break;

                        case ALARM_SOURCE.SC_SM_02:
                            scc = modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.SC_SM_02).FirstOrDefault();
                            break;

                        case ALARM_SOURCE.LCF02:
                            scc = modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.TKLCF02).FirstOrDefault();
                            break;

                        case ALARM_SOURCE.MC_MR_AOP4:
                            scc = modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.MCMRAOP4).FirstOrDefault();
                            break;

                        case ALARM_SOURCE.RESI_2RTD:
                            scc = modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.RESI2RTD).FirstOrDefault();
                            break;

                        case ALARM_SOURCE.WRF06_INC:
                            scc = modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.WRF06INC).FirstOrDefault();
                            break;

                        case ALARM_SOURCE.AERMEC_VMF:
                            scc = modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.AERMEC_VMF).FirstOrDefault();
                            break;

                        default:
                            eno = enOceans.FirstOrDefault();
                            break;
                    }

                    // Example: a module named "K1" on a device with Address 5 adds " -> Navn: K1
                    // -> Adresse: 5"; a module without a name adds only the address part. The
                    // address printed is the device's, not the module's.
                    if (scc != null)
                    {
                        var naming = scc?.Name;
                        if (string.IsNullOrEmpty(naming))
                        {
                            alarmText += string.Format(" -> Adresse: {0}",ae.Device.Address);
                        }
                        else
                        {
                            alarmText += string.Format(" -> Navn: {0} -> Adresse: {1}", naming, ae.Device.Address);
                        }
                    }
                    else if (eno != null)
                    {
                        var naming = eno?.Name;
                        if (string.IsNullOrEmpty(naming))
                        {
                            alarmText += " -> Navn: " + ae.Extra;
                        }
                        else
                        {
                            alarmText += " -> Navn: " + naming;
                        }
                    }
                    else
                    {
                        // When neither a module nor an EnOcean device is found, Extra goes in
                        // parentheses as it is; a null or empty Extra gives " ()".
                        alarmText += " (" + ae.Extra + ")";
                    }

                    ae.Text = alarmText;
                }
                else if (ae.Device.DeviceType.Id == (int)DeviceType.HeatCtrl1)
                {
                    var alarmText = ae.Text;
                    var heatCtrl =
                        Sys.Factory.heatCtrls.Where(x => x.deviceId == ae.deviceId)
                            .FirstOrDefault();
                    if (heatCtrl != null && !string.IsNullOrEmpty(ae.Extra))
                    {
                        var exraText = " -> ";
                        // Splitting on single spaces keeps empty tokens, so "3  7" yields an empty
                        // middle item and "Bad, , 7".
                        var sensorIndexes = ae.Extra?.Split(' ') ?? new string[0];
                        int c = 0;
                        foreach (var sensorIndex in sensorIndexes)
                        {
                            var sens = heatCtrl.sensors.All.Where(x => x.Idx.ToString() == sensorIndex).FirstOrDefault();
                            if (sens!=null)
                            {
                                exraText += sens.NameLong;
                            }
                            else
                            {
                                exraText += sensorIndex;
                            }
                            // The separator goes after every token except the last one.
                            if (c<sensorIndexes.Count()-1)
                            {
                                exraText += ", ";
                            }

                            c++;
                        }
                        alarmText += exraText;
                    }
                    ae.Text = alarmText;
                }
                else if (ae.Device.DeviceType.Id == (int)DeviceType.TempetureSensor5)
                {
                    var sourceText = AlarmDef.GetAlarmSourceString(ae.alarmSource) ?? "";
                    switch (ae.alarmSource)
                    {
                        case ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_1:
                            sourceText = Sys.Global.solrito.GetDataPointName(ae.deviceId, 400);
                            break;

                        case ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_2:
                            sourceText = Sys.Global.solrito.GetDataPointName(ae.deviceId, 401);
                            break;

                        case ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_3:
                            sourceText = Sys.Global.solrito.GetDataPointName(ae.deviceId, 402);
                            break;

                        case ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_4:
                            sourceText = Sys.Global.solrito.GetDataPointName(ae.deviceId, 403);
                            break;

                        case ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_5:
                            sourceText = Sys.Global.solrito.GetDataPointName(ae.deviceId, 404);
                            break;
                    }
                    ae.Text = sourceText + " -> " + AlarmDef.GetAlarmCodeTxt(ae.alarmCode);
                    // A non-empty Extra replaces the whole text with the base text plus Extra, so
                    // the data point name set above is not kept in that case.
                    if (ae.Extra != null && ae.Extra != "")
                    {
                        ae.Text = txt + " (" + ae.Extra + ")";
                    }
                }
                else if (ae.Extra!=null && ae.Extra!="")
                {
                    ae.Text = txt + " (" + ae.Extra + ")";
                }
                
            }

            return list;
        }

        /// <summary>
        /// Only stores the filter; alarmLog changes on the next GetAlarmLog call.
        /// </summary>
        public static void SetAlarmLogFilter(AlarmLogFilter af)
        {
            alarmLogFilter = af;
        }

        public static List<AlarmEntry> GetAlarmList()
        {
            // Returns the cached list itself, not a copy, and null before the first successful
            // fetch.
            return alarmLog;
        }

        /// <summary>
        /// Acknowledges the alarm in the user's name. Factory.SendChangesToCloud sends it with
        /// PUT api/AlarmLog/{id}; the same alarm in the full log is acknowledged at once, so the
        /// bell follows without a reload.
        /// </summary>
        public static void Acknowledge(AlarmEntry ae, string init)
        {
            ae.Ack = true;
            ae.Init = init;
            // The fields are set before posting, so the queued entry already carries Ack and Init.
            Sys.Global.solrito.alarmEntriesToUpdate.PostItem(ae);
            // Matches by id, so every copy with that id in fullAlarmLog is marked. If no full log
            // is loaded, the loop body never runs.
            foreach (AlarmEntry full in fullAlarmLog?.Where(x => x.id == ae.id) ?? Enumerable.Empty<AlarmEntry>())
            {
                full.Ack = true;
                full.Init = init;
            }
        }

        /// <summary>
        /// Test if an installation has any active alarm
        /// </summary>
        /// <returns></returns>
        public static AlarmPriority ActiveAlarms()
        {
            // A smaller AlarmPriority value counts as more urgent. The loop keeps the smallest
            // Priority among present, unacknowledged entries and starts from NO_ALARM, so only
            // values below NO_ALARM can change the result.
            var priority = AlarmPriority.NO_ALARM;
            InitAlarmLog();

            if (fullAlarmLog != null)
            {
                foreach (AlarmEntry ae in fullAlarmLog)
                {
                    // An acknowledged alarm no longer sounds the bell, also while it is present.
                    if (ae.Disappeared == false && ae.Ack == false)
                    {
                        if (ae.Priority < priority)
                        {
                            priority = ae.Priority;
                        }
                    }
                }
            }
            return priority;
        }

        /// <summary>
        /// Test if an installation has sms module fault alarm
        /// </summary>
        /// <returns></returns>
        public static bool GetSmsModuleFault()
        {
            // Unlike ActiveAlarms, this counts acknowledged entries too: any present
            // SYS_SMS_MODULE alarm makes the result true.
            var smsModuleFault = false;
            InitAlarmLog();

            if (fullAlarmLog != null)
            {
                foreach (AlarmEntry ae in fullAlarmLog)
                {
                    if (ae.Disappeared == false)
                    {
                        if (ae.alarmSource == ALARM_SOURCE.SYS_SMS_MODULE)
                        {
                            smsModuleFault = true;
                        }
                    }
                }
            }
            return smsModuleFault;
        }

        /// <summary>
        /// Test if device has any active alarm
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public static bool ActiveDeviceAlarms(int deviceId)
        {
            // Only direct deviceId matches count here, acknowledged or not; sub-devices are only
            // considered by GetDeviceAlarms.
            var retVal = false;

            InitAlarmLog();

            if (fullAlarmLog != null)
            {
                foreach (AlarmEntry ae in fullAlarmLog)
                {
                    if (ae.Disappeared == false)
                    {
                        if (ae.deviceId == deviceId)
                        {
                            retVal = true;
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Test if installation has any active alarm
        /// </summary>
        /// <param name="instId"></param>
        /// <returns></returns>
        public static List<AlarmEntry> GetInstallationAlarms(int instId)
        {
            // Returns the installation's present entries in log order, acknowledged ones included.
            // The list is empty, not null, when none match or no log could be loaded.
            var alarms = new List<AlarmEntry>();
            InitAlarmLog();

            if (fullAlarmLog != null)
            {
                foreach (AlarmEntry ae in fullAlarmLog)
                {
                    if (ae.Disappeared == false)
                    {
                        if (ae.instId == instId)
                        {
                            alarms.Add(ae);
                        }
                    }
                }
            }

            return alarms;
        }

        /// <summary>
        /// Test if device has any active alarm
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public static List<AlarmEntry> GetDeviceAlarms(int deviceId, List<AlarmDevice> subDevices = null)
        {
            // An entry whose deviceId equals deviceId is added once. Otherwise it can still match
            // through a sub-device that has the same DeviceId as the entry, when that sub-device's
            // Extra appears in the entry's Extra.
            var alarms = new List<AlarmEntry>();
            InitAlarmLog();

            if (fullAlarmLog != null)
            {
                foreach (AlarmEntry ae in fullAlarmLog)
                {
                    if (ae.Disappeared == false)
                    {
                        if (ae.deviceId == deviceId)
                        {
                            alarms.Add(ae);
                        }
                        else
                        {
                            if (subDevices != null)
                            {
                                foreach (var subdev in subDevices)
                                {
                                    // subdev.Extra is inserted into the pattern without escaping,
                                    // so regex metacharacters in it change the match. A leading
                                    // boundary keeps "12" from matching inside "112". An
                                    // alarm that matches several sub-devices is added once per
                                    // match.
                                    if (subdev.Extra != null && ae.Extra != null && subdev.DeviceId == ae.deviceId && System.Text.RegularExpressions.Regex.Match(ae.Extra, @"(?<!\w)(" + subdev.Extra + ")(?:,|\n|\\s|$)").Success)
                                    {
                                        // Example: sub-device Extra "12" matches entry Extra
                                        // "12,15" or "7 12" but not "123", because the match must
                                        // be followed by a comma, whitespace or the end of the
                                        // text.
                                        alarms.Add(ae);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return alarms;
        }

        /// <summary>
        /// Fetches the full log only while fullAlarmLog is null. If the fetch returns null the list
        /// stays null, so each later query tries the fetch again.
        /// </summary>
        private static void InitAlarmLog()
        {
            if (fullAlarmLog == null)
            {
                GetAllAlarmLogs();
            }
        }

    }


}
