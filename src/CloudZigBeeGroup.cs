/*
 * Holds the device and controller data model: ZigBee groups, a catalogue of ZigBee device kinds,
 * one class per ZigBee device kind, and controller classes with week programmes and lock codes.
 * Groups get descending negative ids from a shared static counter and sort by that id. Each
 * controller class keeps a CloudDevice and exposes named CloudDataPoint properties, each tied to a
 * fixed index in Device.DataPoints through a private GetDP/SetDP pair. Reads return null and
 * writes are dropped when the device or its list is missing or too short. Week programmes and
 * their events reference each other, as do lock controllers, codes and use-log entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Newtonsoft.Json;


namespace EnergyControl
{
    /// <summary>
    /// Groups of ZigBee devices that sort by Id through IComparable, so List.Sort or Array.Sort on
    /// groups needs no comparer.
    /// </summary>
    public class CloudZigBeeGroup : IComparable
    {
        /// <summary>
        /// Counter shared by every group in the process; each constructor takes its value and then
        /// lowers it by one. The first group made gets Id -1, the second -2, the third -3, and the
        /// counter never resets while the process runs.
        /// </summary>
        private static int cnt = -1;

        /// <summary>
        /// Starts as an empty list in the constructor, so a new group can take devices without a
        /// null check.
        /// </summary>
        public List<CloudZigBeeDevice> SquidLinkDevice { get; set; }
        public int Idx { get; set; }
        public string Type { get; set; }
        public DateTime LastChanged { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public bool delete { get; set; }
        public CloudSquidLink Squidlink { get; set; }

        /// <summary>
        /// Sets Id from the shared counter before decrementing it, so two groups built one after
        /// the other never get the same constructor id. Setting Id later (for example during JSON
        /// deserialization) overwrites that value but still uses up a counter step.
        /// </summary>
        public CloudZigBeeGroup()
        {
            Id = cnt;
            cnt -= 1;
            SquidLinkDevice = new List<CloudZigBeeDevice>();
            // A new group always starts with an empty CloudSquidLink object rather than null.
            Squidlink = new CloudSquidLink();
            // Fixed start value of 1 January 2000, so any later change time compares as newer than
            // an untouched group.
            LastChanged = new DateTime(2000, 1, 1);
        }

        /// <summary>
        /// Compares only Id, so two groups with the same Id count as equal whatever their other
        /// fields hold. The cast throws InvalidCastException for an object of another type. For
        /// null it throws a NullReferenceException when Id is read. Example: groups with Ids -1 and
        /// -3 give (-1).CompareTo(-3) = 1, so -3 sorts first, and groups built by the constructor
        /// end up newest first.
        /// </summary>
        public int CompareTo(object obj)
        {
            int ret = this.Id.CompareTo(((CloudZigBeeGroup)obj).Id);
            return ret;
        }
    }

    /// <summary>
    /// Static lookup from ZigBee device kind to display name, built once when the class is first
    /// used.
    /// </summary>
    public static class ZigBeeDevTypes
    {
        /// <summary>
        /// Explicit numbers keep each member's integer value fixed, so a stored integer cast back
        /// to ZbType gives the same kind even if members are reordered.
        /// </summary>
        public enum ZbType
        {
            UNKNOWN = 0,
            AQARA_WEATHER = 1,
            AQARA_WINDOW_SENSOR = 2,
            DANFOSS_ALLY = 3,
            DEVELCO_WINDOW_SENSOR = 4,
            EASY_AIR_SNS210 = 5,
            BUTTON_AQARA_MINI_SWITCH_1 = 6,
            BUTTON_AQARA_OPPLE_2 = 7,
            BUTTON_AQARA_OPPLE_4 = 8,
            BUTTON_AQARA_OPPLE_6 = 9,
            AQARA_MOTION_SENSOR = 10,
            DEVELCO_MOTION_SENSOR = 11,
            GENERIC_ROUTER = 12,
            DANALOCK = 13,
        }

        /// <summary>
        /// A single catalogue entry: one enum value paired with its display text.
        /// </summary>
        public class ZigBeeDevType
        {
            public ZbType id { get; set; }
            public string name { get; set; }
        }

        /// <summary>
        /// Public and mutable, so entries added or removed elsewhere change what GetName returns.
        /// It stays empty until the static constructor runs.
        /// </summary>
        public static List<ZigBeeDevType> zbDevTypes;

        /// <summary>
        /// Runs before the first access to any static member. It adds one entry per ZbType member
        /// (14 in all), in enum order, with no duplicates.
        /// </summary>
        static ZigBeeDevTypes()
        {
            zbDevTypes = new List<ZigBeeDevType>();
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.UNKNOWN, name = "Unknown" });
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.AQARA_WEATHER, name = "Aqara temperature" });
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.AQARA_WINDOW_SENSOR, name = "Aqara Window Contact" });
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.DANFOSS_ALLY, name = "Danfoss Ally" });
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.DEVELCO_WINDOW_SENSOR, name = "Develco Window Contact" });
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.EASY_AIR_SNS210, name = "EasyAir SNS210" });
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.BUTTON_AQARA_MINI_SWITCH_1, name = "Aqara Mini Switch" });
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.BUTTON_AQARA_OPPLE_2, name = "Aqara Opple 2 switch" });
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.BUTTON_AQARA_OPPLE_4, name = "Aqara Opple 4 switch" });
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.BUTTON_AQARA_OPPLE_6, name = "Aqara Opple 6 switch" });
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.AQARA_MOTION_SENSOR, name = "Aqara Motion Sensor" });
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.DEVELCO_MOTION_SENSOR, name = "Develco Motion Sensor" });
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.GENERIC_ROUTER, name = "Generic router" });
            zbDevTypes.Add(new ZigBeeDevType() { id = ZbType.DANALOCK, name = "Danalock" });
        }

        /// <summary>
        /// Scans the list in order and returns the name of the first entry whose id matches. A
        /// value with no entry, such as (ZbType)99, falls back to "Unknown", the same text as the
        /// UNKNOWN entry, so callers always get a non-null string.
        /// </summary>
        public static string GetName(ZbType id)
        {
            string s = "Unknown";
            // FirstOrDefault yields null when nothing matches, which the null check below turns
            // into the default name.
            ZigBeeDevType zb = zbDevTypes.Where(d => d.id == id).FirstOrDefault();
            if (zb != null)
            {
                s = zb.name;
            }

            return s;
        }
    }

    /// <summary>
    /// Base for the per-kind ZigBee classes below. It carries only the record id, the link-device
    /// reference and the last change time; each subclass adds its own data-point properties as
    /// plain settable values.
    /// </summary>
    public class CloudZigBee
    {
        public int Id { get; set; }
        public CloudSquidLinkDevice SquidLinkDevice { get; set; }
        public DateTime LastChange { get; set; }

        public CloudZigBee()
        {
        }
    }

    /// <summary>
    /// Button devices share this class, with an event counter, the last button event and the
    /// battery level as data points.
    /// </summary>
    public class CloudSldButtonGeneric : CloudZigBee
    {
        public CloudDataPoint EventCnt { get; set; }
        public CloudDataPoint LastButtonEvent { get; set; }
        public CloudDataPoint Battery { get; set; }

        public CloudSldButtonGeneric()
        {
        }
    }

    /// <summary>
    /// Besides its three data points, it keeps calibratedValue as a plain float, so that value is
    /// stored directly rather than inside a CloudDataPoint.
    /// </summary>
    public class CloudSldEasyAirSns210 : CloudZigBee
    {
        public CloudDataPoint Light { get; set; }
        public CloudDataPoint Occupied { get; set; }
        public CloudDataPoint LampLevel { get; set; }
        public float calibratedValue { get; set; }


        public CloudSldEasyAirSns210()
        {
        }
    }


    /// <summary>
    /// Window contact with only alarm and battery data points; the Develco class below adds
    /// temperature and tamper.
    /// </summary>
    public class CloudSldAqaraWindowSensor : CloudZigBee
    {
        public CloudDataPoint Alarm { get; set; }
        public CloudDataPoint Battery { get; set; }

        public CloudSldAqaraWindowSensor()
        {
        }
    }

    public class CloudSldDevelcoWindowSensor : CloudZigBee
    {
        public CloudDataPoint Temperature { get; set; }
        public CloudDataPoint Battery { get; set; }
        public CloudDataPoint Alarm { get; set; }
        public CloudDataPoint Tamper { get; set; }

        public CloudSldDevelcoWindowSensor()
        {
        }

    }

    /// <summary>
    /// Weather sensor with temperature, pressure and humidity data points; unlike most other kinds,
    /// it has no battery data point.
    /// </summary>
    public class CloudSldAqaraWeather : CloudZigBee
    {
        public CloudDataPoint Temperature { get; set; }
        public CloudDataPoint Pressure { get; set; }
        public CloudDataPoint Humidity { get; set; }

        public CloudSldAqaraWeather()
        {
        }
    }

    /// <summary>
    /// Mixes plain settings (KeyLock, Orientation, ViewDirection, RefMin, RefMax) with live data
    /// points. Nothing here checks that RefMin is below RefMax.
    /// </summary>
    public class CloudSldDanfossAlly : CloudZigBee
    {
        public int KeyLock { get; set; }
        public bool Orientation { get; set; }
        public int ViewDirection { get; set; }
        public float RefMin { get; set; }
        public float RefMax { get; set; }
        public CloudDataPoint Temperature { get; set; }
        public CloudDataPoint Setpoint { get; set; }
        public CloudDataPoint Battery { get; set; }
        public CloudDataPoint Mounted { get; set; }
        public CloudDataPoint Level { get; set; }

        public CloudDataPoint Window { get; set; }



        public CloudSldDanfossAlly()
        {
        }

    }

    /// <summary>
    /// Adds no members; routers carry only the base id, link device and change time.
    /// </summary>
    public class CloudSldGenericRouters : CloudZigBee
    {
        public CloudSldGenericRouters()
        {
        }
    }

    /// <summary>
    /// Motion sensor with occupancy, temperature, battery, light and alarm data points.
    /// </summary>
    public class CloudSldMotionSensor : CloudZigBee
    {
        public CloudDataPoint Occupied { get; set; }
        public CloudDataPoint Temperature { get; set; }
        public CloudDataPoint Battery { get; set; }
        public CloudDataPoint Light { get; set; }
        public CloudDataPoint Alarm { get; set; }

        public CloudSldMotionSensor()
        {
        }
    }

    /// <summary>
    /// Lock device with only lock state and battery data points.
    /// </summary>
    public class CloudSldDanalock : CloudZigBee
    {
        public CloudDataPoint Lock { get; set; }
        public CloudDataPoint Battery { get; set; }

        public CloudSldDanalock()
        {
        }
    }

    /// <summary>
    /// Data points are read and written by position in Device.DataPoints: SwVersion 0, PowerOnCount
    /// 1, Status 2, FwUpgStatus 3, BatteryVoltage 4. Changing the order of the device's list
    /// changes what each property returns.
    /// </summary>
    public class CloudSccG120
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public int Type { get; set; }
        public string MacAddress { get; set; }
        public DateTime LastChanged { get; set; }

        public CloudDataPoint SwVersion
        {
            get { return GetDP(0); }
            set { SetDP(0, value); }
        }

        public CloudDataPoint PowerOnCount
        {
            get { return GetDP(1); }
            set { SetDP(1, value); }
        }

        public CloudDataPoint Status
        {
            get { return GetDP(2); }
            set { SetDP(2, value); }
        }

        public CloudDataPoint FwUpgStatus
        {
            get { return GetDP(3); }
            set { SetDP(3, value); }
        }

        public CloudDataPoint BatteryVoltage
        {
            get { return GetDP(4); }
            set { SetDP(4, value); }
        }

        /// <summary>
        /// Returns the element at the given position only when Device and its DataPoints exist and
        /// the list has more than id entries; otherwise it returns null. Example: with 3 data
        /// points, Status (index 2) is returned, while BatteryVoltage (index 4) gives null because
        /// 3 &gt; 4 is false.
        /// </summary>
        private CloudDataPoint GetDP(int id)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                return Device.DataPoints[id];
            return null;
        }
        /// <summary>
        /// Replaces the element at the given position under the same conditions as GetDP. When the
        /// list is missing or too short, the value is silently dropped and the list is never grown.
        /// Example: with 3 data points, setting BatteryVoltage changes nothing.
        /// </summary>
        private void SetDP(int id, CloudDataPoint dp)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                Device.DataPoints[id] = dp;
        }
    }
    //----------------------------------------------------------------------------------------------

    public class CloudCamera
    {
        /// <summary>
        /// Plain camera record with no data-point mapping; it links to its installation and
        /// security alarm controller by reference.
        /// </summary>
        public int Id { get; set; }
        public int Type { get; set; }
        public CloudInstallation Inst { get; set; }
        public string Name { get; set; }
        public string FtpImportPicturePath { get; set; }
        public string FtpImportMoviePath { get; set; }
        public CloudSecurityAlarmCtrl SecurityAlarmCtrl { get; set; }
    }

    public class CloudSecurityCamera
    {
        /// <summary>
        /// Camera id here is a string, unlike the integer Id of CloudCamera.
        /// </summary>
        public string CamId { get; set; }
        public string CamName { get; set; }
        public List<CloudMediaContent> MediaContents { get; set; }
        /// <summary>
        /// Set separately from MediaContents, so it need not equal the list's count.
        /// </summary>
        public int TotalMedia { get; set; }
    }

    public class CloudMediaContent
    {
        public string ImageName { get; set; }
        public string ImageUrl { get; set; }
        public DateTime ImageDate { get; set; }
    }
    //----------------------------------------------------------------------------------------------

    public class CloudKeyLockCtrl
    {
        /// <summary>
        /// Key lock controller: configuration, one-time events, a single week programme and its
        /// list of lock codes. State and CtrlSource map to data points 0 and 1.
        /// </summary>
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public int Type { get; set; }
        public int Functions { get; set; }
        public float Setpoint { get; set; }
        public int CtrlMode { get; set; }
        public int RelayOutput { get; set; }
        public int RelayOutput2 { get; set; }
        public float AutoLockTime { get; set; }
        public float RelayOutputPulseTime { get; set; }
        public float DigInLockDelay { get; set; }
        public CloudOneTimeEventList OneTimeEvents { get; set; }
        public DateTime NextOneTime { get; set; }
        public float NextOneTimeValue { get; set; }
        public CloudWeekProgramme2 WeekProgramme { get; set; }
        public int ActiveWeekProgramme { get; set; }
        /// <summary>
        /// Each code in this list also points back through KeyLockCtrl; both links are plain
        /// properties and must be set on each side.
        /// </summary>
        public List<CloudKeyLockCodes> LockKeys { get; set; }
        public DateTime LastChanged { get; set; }

        public CloudDataPoint State
        {
            get { return GetDP(0); }
            set { SetDP(0, value); }
        }

        public CloudDataPoint CtrlSource
        {
            get { return GetDP(1); }
            set { SetDP(1, value); }
        }

        /// <summary>
        /// Same bounds rule as the other GetDP methods: null unless the device list has more than
        /// id entries.
        /// </summary>
        private CloudDataPoint GetDP(int id)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                return Device.DataPoints[id];
            return null;
        }
        /// <summary>
        /// Writes are dropped when the list is absent or shorter than id + 1; it never adds
        /// entries.
        /// </summary>
        private void SetDP(int id, CloudDataPoint dp)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                Device.DataPoints[id] = dp;
        }
    }

    /// <summary>
    /// A lock code with its validity window From to To and its use log. Nothing here checks that
    /// From is before To.
    /// </summary>
    public class CloudKeyLockCodes
    {
        public int Id { get; set; }
        public CloudKeyLockCtrl KeyLockCtrl { get; set; }
        public string Code { get; set; }
        public string CodeLocal { get; set; }
        public string Name { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public List<CloudKeyLockCodesUsed> UseLog { get; set; }
        public DateTime LastChanged { get; set; }
    }

    /// <summary>
    /// One use of a lock code, with its time, source type and the caller's IP address or phone
    /// number.
    /// </summary>
    public class CloudKeyLockCodesUsed
    {
        public int Id { get; set; }
        public CloudKeyLockCodes KeyLockCode { get; set; }
        public DateTime TimeStamp { get; set; }
        public int SourceType { get; set; }
        public string UsedFromIpAddress { get; set; }
        public string PhoneNumber { get; set; }
    }
     //----------------------------------------------------------------------------------------------

    public class CloudventilationCtrl
    {
        /// <summary>
        /// Ventilation controller with settings, filter warning and alarm levels, two week
        /// programmes and 42 data-point properties.
        /// </summary>
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public int Type { get; set; }
        public float cfgTempSupply { get; set; }
        public int cfgCtrlMode { get; set; }
        public CloudOneTimeEventList OneTimeEvents { get; set; }
        public DateTime NextOneTime { get; set; }
        public float NextOneTimeValue { get; set; }
        public CloudWeekProgramme2 WeekProgramme1 { get; set; }
        public CloudWeekProgramme2 WeekProgramme2 { get; set; }
        public int ActiveWeekProgramme { get; set; }
        /// <summary>
        /// Filter warning and alarm levels are plain floats; nothing here compares them with the
        /// pressure-drop data points.
        /// </summary>
        public float SupplyAirFilterWarningLevel { get; set; }
        public float SupplyAirFilterAlarmLevel { get; set; }
        public float ExtractAirFilterWarningLevel { get; set; }
        public float ExtractAirFilterAlarmLevel { get; set; }
        public DateTime LastChanged { get; set; }

        /// <summary>
        /// Properties map to Device.DataPoints indexes 0 through 41 in declaration order. Example:
        /// a device with 40 data points returns null for SupplyAirOperation (40) and
        /// ExhaustAirOperation (41), and writes to those two are dropped.
        /// </summary>
        public CloudDataPoint TemperatureSupply
        {
            get { return GetDP(0); }
            set { SetDP(0, value); }
        }

        public CloudDataPoint TemperatureExtract
        {
            get { return GetDP(1); }
            set { SetDP(1, value); }
        }
        public CloudDataPoint TemperatureExhaust
        {
            get { return GetDP(2); }
            set { SetDP(2, value); }
        }

        public CloudDataPoint TemperatureOutdoor
        {
            get { return GetDP(3); }
            set { SetDP(3, value); }
        }

        public CloudDataPoint TemperatureSupplyRef
        {
            get { return GetDP(4); }
            set { SetDP(4, value); }
        }

        public CloudDataPoint CtrlState
        {
            get { return GetDP(5); }
            set { SetDP(5, value); }
        }

        public CloudDataPoint CtrlStateRef
        {
            get { return GetDP(6); }
            set { SetDP(6, value); }
        }
        public CloudDataPoint CtrlStateSource
        {
            get { return GetDP(7); }
            set { SetDP(7, value); }
        }

        public CloudDataPoint Humidity
        {
            get { return GetDP(8); }
            set { SetDP(8, value); }
        }

        public CloudDataPoint MotorRotorSpeed
        {
            get { return GetDP(9); }
            set { SetDP(9, value); }
        }

        public CloudDataPoint MotorSupplySpeed
        {
            get { return GetDP(10); }
            set { SetDP(10, value); }
        }

        public CloudDataPoint MotorExhaustSpeed
        {
            get { return GetDP(11); }
            set { SetDP(11, value); }
        }

        public CloudDataPoint FlowExhaust
        {
            get { return GetDP(12); }
            set { SetDP(12, value); }
        }

        public CloudDataPoint FlowSupply
        {
            get { return GetDP(13); }
            set { SetDP(13, value); }
        }

        public CloudDataPoint CO2
        {
            get { return GetDP(14); }
            set { SetDP(14, value); }
        }

        public CloudDataPoint HeatLevel
        {
            get { return GetDP(15); }
            set { SetDP(15, value); }
        }
        public CloudDataPoint HeatPump
        {
            get { return GetDP(16); }
            set { SetDP(16, value); }
        }

        public CloudDataPoint CoolLevel
        {
            get { return GetDP(17); }
            set { SetDP(17, value); }
        }

        public CloudDataPoint CoolPump
        {
            get { return GetDP(18); }
            set { SetDP(18, value); }
        }

        public CloudDataPoint SupplyAirDamperStatus
        {
            get { return GetDP(19); }
            set { SetDP(19, value); }
        }

        public CloudDataPoint ExtractAirDamperStatus
        {
            get { return GetDP(20); }
            set { SetDP(20, value); }
        }

        public CloudDataPoint SupplyAirFilterPressureDrop
        {
            get { return GetDP(21); }
            set { SetDP(21, value); }
        }
        public CloudDataPoint ExtractAirFilterPressureDrop
        {
            get { return GetDP(22); }
            set { SetDP(22, value); }
        }

        public CloudDataPoint ExtractAirFrequency
        {
            get { return GetDP(23); }
            set { SetDP(23, value); }
        }
        public CloudDataPoint ExtractAirPower
        {
            get { return GetDP(24); }
            set { SetDP(24, value); }
        }
        public CloudDataPoint ExtractAirFanInletPressure
        {
            get { return GetDP(25); }
            set { SetDP(25, value); }
        }
        public CloudDataPoint ExtractAirSetpoint
        {
            get { return GetDP(26); }
            set { SetDP(26, value); }
        }
        /// <summary>
        /// Index 27, separate from MotorRotorSpeed at index 9.
        /// </summary>
        public CloudDataPoint MotorRoterSetpoint
        {
            get { return GetDP(27); }
            set { SetDP(27, value); }
        }
        
        public CloudDataPoint SupplyAirFrequency
        {
            get { return GetDP(28); }
            set { SetDP(28, value); }
        }

        public CloudDataPoint SupplyAirPower
        {
            get { return GetDP(29); }
            set { SetDP(29, value); }
        }
        public CloudDataPoint SupplyAirFanInletPressure
        {
            get { return GetDP(30); }
            set { SetDP(30, value); }
        }
        public CloudDataPoint SupplyAirSetpoint
        {
            get { return GetDP(31); }
            set { SetDP(31, value); }
        }

        public CloudDataPoint TemperatureSupplyBeforeHeater
        {
            get { return GetDP(32); }
            set { SetDP(32, value); }
        }
        public CloudDataPoint HeaterSetpoint
        {
            get { return GetDP(33); }
            set { SetDP(33, value); }
        }
        public CloudDataPoint HeaterState
        {
            get { return GetDP(34); }
            set { SetDP(34, value); }
        }
        public CloudDataPoint HeaterValveSetpoint
        {
            get { return GetDP(35); }
            set { SetDP(35, value); }
        }
        public CloudDataPoint HeaterPumpSpeed
        {
            get { return GetDP(36); }
            set { SetDP(36, value); }
        }
        public CloudDataPoint HeaterReturnTemperature
        {
            get { return GetDP(37); }
            set { SetDP(37, value); }
        }
        public CloudDataPoint HeaterForwardTemperature
        {
            get { return GetDP(38); }
            set { SetDP(38, value); }
        }
        /// <summary>
        /// Index 39; the two operation properties after it are the last positions, 40 and 41.
        /// </summary>
        public CloudDataPoint SetpointAct
        {
            get { return GetDP(39); }
            set { SetDP(39, value); }
        }
        public CloudDataPoint SupplyAirOperation
        {
            get { return GetDP(40); }
            set { SetDP(40, value); }
        }
        public CloudDataPoint ExhaustAirOperation
        {
            get { return GetDP(41); }
            set { SetDP(41, value); }
        }
        

        /// <summary>
        /// Returns null rather than throwing when the list is missing or shorter than id + 1, so
        /// every data-point getter in this class may return null.
        /// </summary>
        private CloudDataPoint GetDP(int id)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                return Device.DataPoints[id];
            return null;
        }

        /// <summary>
        /// Assigns only within the current list length; it never grows the list.
        /// </summary>
        private void SetDP(int id, CloudDataPoint dp)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                Device.DataPoints[id] = dp;
        }
    }
    //----------------------------------------------------------------------------------------------

    public class CloudBellCtrl
    {
        /// <summary>
        /// Bell controller with one data point, State at index 0, plus settings, one-time events
        /// and two week programmes.
        /// </summary>
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public int Type { get; set; }
        public float Setpoint { get; set; }
        public int CtrlMode { get; set; }
        public CloudOneTimeEventList OneTimeEvents { get; set; }
        public CloudWeekProgramme2 WeekProgramme1 { get; set; }
        public CloudWeekProgramme2 WeekProgramme2 { get; set; }
        public int ActiveWeekProgramme { get; set; }
        public DateTime LastChanged { get; set; }

        public CloudDataPoint State
        {
            get { return GetDP(0); }
            set { SetDP(0, value); }
        }

        /// <summary>
        /// Null unless Device.DataPoints has at least one entry for State.
        /// </summary>
        private CloudDataPoint GetDP(int id)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                return Device.DataPoints[id];
            return null;
        }

        private void SetDP(int id, CloudDataPoint dp)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                Device.DataPoints[id] = dp;
        }

    }
    //----------------------------------------------------------------------------------------------

    public class CloudAuxMeasuredValue
    {
        /// <summary>
        /// Single measured value read from data point 0 of its device.
        /// </summary>
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public int Type { get; set; }
        public DateTime LastChanged { get; set; }

        public CloudDataPoint Value
        {
            get { return GetDP(0); }
            set { SetDP(0, value); }
        }

        /// <summary>
        /// Same guarded read as the other controllers: null if Device or its list is missing or
        /// empty.
        /// </summary>
        private CloudDataPoint GetDP(int id)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                return Device.DataPoints[id];
            return null;
        }

        private void SetDP(int id, CloudDataPoint dp)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                Device.DataPoints[id] = dp;
        }
    }
    //----------------------------------------------------------------------------------------------

    public class CloudWaterLeakage
    {
        /// <summary>
        /// Leak detection settings with quick, slow and smart search options and their references.
        /// </summary>
        public int Id { get; set; }
        public int Type { get; set; }
        public int TimeCnf { get; set; }
        public float QuickSearchReference { get; set; }
        public float SlowSearchReference { get; set; }
        public bool QuickSearchEnabled { get; set; }
        public bool SlowSearchEnabled { get; set; }
        public bool SmartSearchEnabled { get; set; }
        public bool SmartSearchReset { get; set; }
        public CloudDevice Device { get; set; }
        /// <summary>
        /// Unlike the other controllers, ErrorState and Temperature are stored directly on this
        /// object, not read from Device.DataPoints, so setting them does not change the device's
        /// list.
        /// </summary>
        public CloudDataPoint ErrorState { get; set; }
        public CloudDataPoint Temperature { get; set; }
    }

    /// <summary>
    /// Five temperature inputs at data points 0 to 4, each paired by number with an availability
    /// flag and an alarm limit.
    /// </summary>
    public class CloudTempSens5
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        /// <summary>
        /// The availability flags are plain data: the TemperatureN getters do not read them and
        /// return whatever the list holds at that index.
        /// </summary>
        public bool Temperature1Available { get; set; }
        public bool Temperature2Available { get; set; }
        public bool Temperature3Available { get; set; }
        public bool Temperature4Available { get; set; }
        public bool Temperature5Available { get; set; }
        public CloudAlarmLimit AlarmLimit1 { get; set; }
        public CloudAlarmLimit AlarmLimit2 { get; set; }
        public CloudAlarmLimit AlarmLimit3 { get; set; }
        public CloudAlarmLimit AlarmLimit4 { get; set; }
        public CloudAlarmLimit AlarmLimit5 { get; set; }
        
        public CloudDataPoint Temperature1
        {
            get { return GetDP(0); }
            set { SetDP(0, value); }
        }

        public CloudDataPoint Temperature2
        {
            get { return GetDP(1); }
            set { SetDP(1, value); }
        }

        public CloudDataPoint Temperature3
        {
            get { return GetDP(2); }
            set { SetDP(2, value); }
        }

        public CloudDataPoint Temperature4
        {
            get { return GetDP(3); }
            set { SetDP(3, value); }
        }

        public CloudDataPoint Temperature5
        {
            get { return GetDP(4); }
            set { SetDP(4, value); }
        }

        /// <summary>
        /// Null when Device.DataPoints has fewer than id + 1 entries; for example, with 2 entries
        /// only Temperature1 and Temperature2 return values.
        /// </summary>
        private CloudDataPoint GetDP(int id)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                return Device.DataPoints[id];
            return null;
        }

        private void SetDP(int id, CloudDataPoint dp)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                Device.DataPoints[id] = dp;
        }
    }

    /// <summary>
    /// Hot water controller: Temperature, Reference, CtrlState and CtrlStateSource map to data
    /// points 0 to 3. It also has digital output and input settings, one-time events and two week
    /// programmes.
    /// </summary>
    public class CloudHotWaterCtrl
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// SetpointMin and SetpointOn are independent floats; nothing here checks their order.
        /// </summary>
        public float SetpointMin { get; set; }
        public float SetpointOn { get; set; }
        public int CtrlMode { get; set; }
        public int DigOutOpen { get; set; }
        public int DigOutClose { get; set; }
        public int DigOutPump { get; set; }
        public int TempInputWater { get; set; }
        public CloudOneTimeEventList OneTimeEvents { get; set; }
        public DateTime NextOneTime { get; set; }
        public float NextOneTimeValue { get; set; }
        public CloudWeekProgramme2 WeekProgramme1 { get; set; }
        public CloudWeekProgramme2 WeekProgramme2 { get; set; }
        public int ActiveWeekProgramme { get; set; }
        public DateTime LastChanged { get; set; }

        public CloudDataPoint Temperature
        {
            get { return GetDP(0); }
            set { SetDP(0, value); }
        }

        public CloudDataPoint Reference
        {
            get { return GetDP(1); }
            set { SetDP(1, value); }
        }
        public CloudDataPoint CtrlState
        {
            get { return GetDP(2); }
            set { SetDP(2, value); }
        }
        public CloudDataPoint CtrlStateSource
        {
            get { return GetDP(3); }
            set { SetDP(3, value); }
        }

        /// <summary>
        /// Returns null for any index at or beyond the list length, so a device with 2 data points
        /// gives null for CtrlState and CtrlStateSource.
        /// </summary>
        private CloudDataPoint GetDP(int id)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                return Device.DataPoints[id];
            return null;
        }

        /// <summary>
        /// Out-of-range writes are ignored, so a value set on a short list is lost without an
        /// error.
        /// </summary>
        private void SetDP(int id, CloudDataPoint dp)
        {
            if (Device != null && Device.DataPoints != null && Device.DataPoints.Count() > id)
                Device.DataPoints[id] = dp;
        }
    }


    /// <summary>
    /// Named week schedule holding a list of events, each of which points back through its
    /// WeekProgramme property.
    /// </summary>
    public class CloudWeekProgramme2
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<CloudWeekProgrammeEvent2> WeekProgrammeEvents { get; set; }
        public CloudDevice device { get; set; }
        public DateTime LastChanged { get; set; }
    }

    public partial class CloudWeekProgrammeEvent2
    {
        /// <summary>
        /// One entry of a week schedule: a time, two values of different types and one flag per
        /// weekday. Enabled and the day flags are stored here but not checked anywhere in this
        /// class.
        /// </summary>
        public int Id { get; set; }
        public bool Enabled { get; set; }
        public DateTime time { get; set; }
        public Single Value { get; set; }
        public Int32 Value2 { get; set; }
        public bool Mon { get; set; }
        public bool Tue { get; set; }
        public bool Wed { get; set; }
        public bool Thu { get; set; }
        public bool Fri { get; set; }
        public bool Sat { get; set; }
        public bool Sun { get; set; }
        public CloudWeekProgramme2 WeekProgramme { get; set; }
        public DateTime LastChange { get; set; }
        
    }
}
