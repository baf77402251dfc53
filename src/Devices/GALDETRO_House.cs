/*
 * Holds the live readings and configuration of one house device and derives its state, its
 * manual-override flags and its alarms from them. The constructor builds the nested config,
 * heat-pump and meter objects and registers their measured values in Factory.measuredValues.
 * SetCnf copies cloud settings into GaldetroConfig, and Update then reads the state from
 * houseStateDp, refreshes the alarms and rebuilds the Manual flags from that config, so the manual
 * getters reflect the configuration as of the last Update. Init links the house to TempSens5
 * sensors and power meters already listed in Factory by matching ids. Commands and new meter
 * readings go out through SendCommand, and the configuration goes out through SendConfiguration.
 */
using EnergyControl.Alarm;
using EnergyControl.Devices;
using EnergyControl.Sys;
using EnergyControl.Util;
using System;
using System.Collections.Generic;

namespace EnergyControl.Devices
{

    /// <summary>
    /// A house device whose state, alarm flag and manual flag are all recomputed by Update, so
    /// callers read them only after Update has run.
    /// </summary>
    public class GALDETRO_House : Device
    {
        /// <summary>
        /// Selects which override rules Manual.Update applies. It also decides whether UpdateAlarms
        /// uses alarms for the whole installation (F18) or only this device's alarms.
        /// </summary>
        public HOUSE_TYPE houseType;
        /// <summary>
        /// Overwritten from houseStateDp on every Update, so a value assigned here directly lasts
        /// only until the next Update.
        /// </summary>
        public GALDETRO_HOUSE_STATE state;

        /// <summary>
        /// The state's name, as FormGaldetroHouse shows it.
        /// </summary>
        public string StateString
        {
            get
            {
                switch (state)
                {
                    case GALDETRO_HOUSE_STATE.ANTI_FREEZE: return "Frostsikring";
                    case GALDETRO_HOUSE_STATE.HEATING: return "Opvarmning";
                    case GALDETRO_HOUSE_STATE.INHABITED: return "Beboet";
                    case GALDETRO_HOUSE_STATE.SERVICE: return "Service";
                    case GALDETRO_HOUSE_STATE.WINTER_CLOSED: return "Vinterlukket";
                    // Any state without a name above, such as a houseStateDp reading that matches
                    // no enum member, shows as "??".
                    default: return "??";
                }
            }
        }

        public bool powerIn;
        public bool powerOut;

        public bool heat;
        public bool heatPumpActive;

        /// <summary>
        /// Replaced, not appended to, on each UpdateAlarms call: for F18 it holds the
        /// installation's alarms, and for other types it holds the device's own alarms.
        /// </summary>
        public List<AlarmEntry> activeAlarms;

        /// <summary>
        /// Holds the flags computed by the last Update. Its bool fields start false, so every
        /// getter reports false until the first Update.
        /// </summary>
        private Manual manuals;

        public class HeatPump
        {
            public bool released;
            public bool running;
            public bool radiatorOn;
            public MeasuredValue temperatureForward = new MeasuredValue();
        }

        public HeatPump heatPump;

        /// <summary>
        /// Each of the two meters keeps a live value plus four trip counters, each paired with a
        /// reset time. All four reset times start at the same fixed moment.
        /// </summary>
        public class PowerMeter
        {
            public MeasuredValue value = new MeasuredValue();
            public MeasuredValue tripTotal = new MeasuredValue();
            public MeasuredValue tripInhabited = new MeasuredValue();
            public MeasuredValue tripWinterClosed = new MeasuredValue();
            public MeasuredValue tripAntiFreeze = new MeasuredValue();

            public System.DateTime resetTimeInhabited = new System.DateTime(2000, 1, 1, 0, 0, 0);
            public System.DateTime resetTimeWinterClosed = new System.DateTime(2000, 1, 1, 0, 0, 0);
            public System.DateTime resetTimeAntiFreeze = new System.DateTime(2000, 1, 1, 0, 0, 0);
            public System.DateTime resetTimeTotal = new System.DateTime(2000, 1, 1, 0, 0, 0);
        }

        public PowerMeter powerMeterPri;
        public PowerMeter powerMeterSec;

        public class GuestPowerConsumption
        {
            public double powerPri;
            public double powerSec;
            public System.DateTime arrival;
            public System.DateTime departure;
        }
        public GuestPowerConsumption CurrentGuestconsumption;

        public GALDETRO_House.GaldetroConfig cnf;

        /// <summary>
        /// Derives manual-override flags from the configuration and the house type. The overall
        /// manual flag is true exactly when at least one of the five specific flags is set, because
        /// every branch that sets a specific flag also sets it and nothing else does.
        /// </summary>
        public class Manual
        {
            bool floorTemperatureManual;
            bool heatPumpManual;
            bool elHeatManual;
            bool powerReleaseManual;
            bool manual;
            bool smokeAlarmManual;

            /// <summary>
            /// Clears all six flags first, so an override that has been removed from the
            /// configuration also clears on the next call. Example: type C with only the bed floor
            /// set to manual, every mode AUTO and the smoke alarm active gives all flags false,
            /// because bed floors count only for type B.
            /// </summary>
            public void Update(GALDETRO_House.GaldetroConfig cnf, HOUSE_TYPE type)
            {
                this.floorTemperatureManual = false;
                this.heatPumpManual = false;
                this.elHeatManual = false;
                this.powerReleaseManual = false;
                this.manual = false;
                this.smokeAlarmManual = false;
                // Only BATH, BED and ROOM entries have a branch here, so manual BATH2 or BATH3
                // entries leave floorTemperatureManual unchanged.
                foreach (GALDETRO_House.FloorTempConfig cfg in cnf.floorTempConfig)
                {
                    if (cfg.type == GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH)
                    {
                        if ((type == HOUSE_TYPE.B) || (type == HOUSE_TYPE.C))
                        {
                            if (cfg.manual)
                            {
                                floorTemperatureManual = true;
                                manual = true;
                            };
                        }
                    };
                    if (cfg.type == GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED)
                    {
                        if (type == HOUSE_TYPE.B)
                        {
                            if (cfg.manual)
                            {
                                floorTemperatureManual = true;
                                manual = true;
                            };
                        }
                    };
                    if (cfg.type == GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM)
                    {
                        if ((type == HOUSE_TYPE.B) || (type == HOUSE_TYPE.C))
                        {
                            if (cfg.manual)
                            {
                                floorTemperatureManual = true;
                                manual = true;
                            };
                        }
                    };
                }
                // A heat-pump override counts only for types B and C. For any other type, a
                // non-AUTO heat-pump mode leaves the flags as they are.
                if (cnf.heatPumpCtrlMode != CtrlMode.AUTO)
                {
                    if ((type == HOUSE_TYPE.B) || (type == HOUSE_TYPE.C))
                    {
                        heatPumpManual = true;
                        manual = true;
                    }
                }
                // For F18 a non-automatic electric-heating mode is reported as manual electric
                // heating.
                if (cnf.elHeatCtrlMode != CtrlMode.AUTO)
                {
                    if (type == HOUSE_TYPE.F18)
                    {
                        elHeatManual = true;
                        manual = true;
                    }
                }
                // Power release counts for every house type, and either direction being non-AUTO
                // is enough.
                if ((cnf.powerReleaseInCtrlMode != CtrlMode.AUTO) || (cnf.powerReleaseOutCtrlMode != CtrlMode.AUTO))
                {
                    powerReleaseManual = true;
                    manual = true;
                }
                // A disabled smoke alarm counts as a manual override for every house type.
                if (cnf.CfgSmokeAlarmActive == false)
                {
                    smokeAlarmManual = true;
                    manual = true;
                }
            }
            /// <summary>
            /// Returns the value from the last Update, not from the current config.
            /// </summary>
            public bool GetManual()
            {
                return (this.manual);
            }
            public bool GetFloorTemperatureManual()
            {
                return (this.floorTemperatureManual);
            }
            public bool GetHeatPumpManual()
            {
                return (this.heatPumpManual);
            }
            public bool GetElHeatManual()
            {
                return (this.elHeatManual);
            }
            public bool GetPowerReleaseManual()
            {
                return (this.powerReleaseManual);
            }
            public bool GetSmokeAlarmManual()
            {
                return (this.smokeAlarmManual);
            }
        }

        public CloudTempSens5 cts5_1 { get; set; }
        public CloudTempSens5 cts5_2 { get; set; }
        public int cts5_1_id { get; set; }
        public int cts5_2_id { get; set; }
        public int cpm_pri_id { get; set; }
        public int cpm_sec_id { get; set; }
        public int cpm_dev_pri_id { get; set; }
        public int cpm_dev_sec_id { get; set; }

        public TempSens5 ts5_1 { get; set; }
        public TempSens5 ts5_2 { get; set; }

        public CloudCarCharger CarCharger { get; set; }

        public int CloudID { get; set; }

        public class GaldetroConfig
        {
            public int instId;

            public int houseStateBooking;
            public bool winterClosed;

            public float alarmAntiFreezeLimitRoomTemp;
            public float tempSensOffsetRoom;

            /// <summary>
            /// The numeric values double as indexes into floorTempConfig, so they must stay 0 to 4
            /// in this order to match the constructor and SetCnf.
            /// </summary>
            public enum FLOOR_TYPE
            {
                BED = 0,
                BATH = 1,
                ROOM = 2,
                BATH2 = 3,
                BATH3 = 4
            };

            public FloorTempConfig[] floorTempConfig;

            public PowerMeterConfig powerMeterPriCnf;
            public PowerMeterConfig powerMeterSecCnf;

            public CtrlMode heatPumpCtrlMode;
            public CtrlMode elHeatCtrlMode;
            public float HeatPumpAlarmLimLo;
            public float HeatPumpAlarmLimHi;

            public CtrlMode powerReleaseInCtrlMode;
            public CtrlMode powerReleaseOutCtrlMode;
            public float powerReleaseInManTime;
            public float powerReleaseOutManTime;
            public float powerReleaseOutLightLimit;
            public System.DateTime powerReleaseOutStandardOn;
            public System.DateTime powerReleaseOutStandardOff;
            public System.DateTime powerReleaseOutGuestOn;
            public System.DateTime powerReleaseOutGuestOff;
            public bool powerReleaseOutGuestOnActive;
            public bool powerReleaseOutGuestOffActive;

            /// <summary>
            /// Fills slot i with an entry whose type is (FLOOR_TYPE)i. SetCnf indexes entries by
            /// enum value and Manual.Update reads each entry's type, so both depend on this
            /// pairing.
            /// </summary>
            public GaldetroConfig()
            {
                floorTempConfig = new FloorTempConfig[5];
                floorTempConfig[0] = new FloorTempConfig();
                floorTempConfig[0].type = GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED;
                floorTempConfig[1] = new FloorTempConfig();
                floorTempConfig[1].type = GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH;
                floorTempConfig[2] = new FloorTempConfig();
                floorTempConfig[2].type = GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM;
                floorTempConfig[3] = new FloorTempConfig();
                floorTempConfig[3].type = GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH2;
                floorTempConfig[4] = new FloorTempConfig();
                floorTempConfig[4].type = GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH3;
                powerMeterPriCnf = new PowerMeterConfig();
                powerMeterSecCnf = new PowerMeterConfig();
            }

            public int CloudID { get; set; }

            /// <summary>
            /// Copies the cloud house configuration into this object. It does not call
            /// Manual.Update; the manual flags change only on the next GALDETRO_House.Update.
            /// </summary>
            public void SetCnf(CloudEvdeMexHouseConfiguration cskc)
            {
                // Every setting is copied as a plain assignment with no range or consistency
                // checks.
                houseStateBooking = cskc.CfgHouseStateBooking;
                alarmAntiFreezeLimitRoomTemp = cskc.CfgTempRoomAlarmLimitAntiFreeze;
                // The electric-heating mode is kept apart from the heat-pump mode set below.
                elHeatCtrlMode = (CtrlMode)cskc.CfgElHeatCtrlMode;
                HeatPumpAlarmLimHi = cskc.CfgHeatPumpAlarmLimTempHigh;
                HeatPumpAlarmLimLo = cskc.CfgHeatPumpAlarmLimTempLow;
                // Modes are cast from the cloud's numbers without validation. A number matching no
                // CtrlMode member still differs from AUTO, so Manual.Update treats it as an
                // override.
                heatPumpCtrlMode = (CtrlMode)cskc.CfgHeatPumpCtrlMode;

                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH].alarmLimitHigh = cskc.CfgTempFloorBathAlarmLimitHigh;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH].alarmLimitLow = cskc.CfgTempFloorBathAlarmLimitLow;
                // Any value above zero counts as manual, so 2 is manual, while 0 and negative
                // values are automatic.
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH].manual = (cskc.CfgTempFloorBathCtrlManual > 0);
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH].refAntiFreeze = cskc.CfgTempFloorBathRefAntiFreeze;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH].refGuest = cskc.CfgTempFloorBathRefGuest;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH].refInhabited = cskc.CfgTempFloorBathRefInhabited;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH].refManual = cskc.CfgTempFloorBathRefManual;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH].refService = cskc.CfgTempFloorBathRefService;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH].sensorOffset = cskc.CfgTempFloorBathSensOffset;

                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED].alarmLimitHigh = cskc.CfgTempFloorBedAlarmLimitHigh;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED].alarmLimitLow = cskc.CfgTempFloorBedAlarmLimitLow;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED].manual = (cskc.CfgTempFloorBedCtrlManual > 0);
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED].refAntiFreeze = cskc.CfgTempFloorBedRefAntiFreeze;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED].refGuest = cskc.CfgTempFloorBedRefGuest;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED].refInhabited = cskc.CfgTempFloorBedRefInhabited;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED].refManual = cskc.CfgTempFloorBedRefManual;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED].refService = cskc.CfgTempFloorBedRefService;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED].sensorOffset = cskc.CfgTempFloorBedSensOffset;

                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM].alarmLimitHigh = cskc.CfgTempFloorRoomAlarmLimitHigh;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM].alarmLimitLow = cskc.CfgTempFloorRoomAlarmLimitLow;
                // Among the five floor entries, only ROOM receives PrgDelaySlope1Time.
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM].PrgDelaySlope1Time = cskc.CfgTempFloorRoomPrgDelaySlope1Time;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM].manual = (cskc.CfgTempFloorRoomCtrlManual > 0);
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM].refAntiFreeze = cskc.CfgTempFloorRoomRefAntiFreeze;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM].refGuest = cskc.CfgTempFloorRoomRefGuest;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM].refInhabited = cskc.CfgTempFloorRoomRefInhabited;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM].refManual = cskc.CfgTempFloorRoomRefManual;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM].refService = cskc.CfgTempFloorRoomRefService;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM].sensorOffset = cskc.CfgTempFloorRoomSensOffset;

                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH2].alarmLimitHigh = cskc.CfgTempFloorBath2AlarmLimitHigh;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH2].alarmLimitLow = cskc.CfgTempFloorBath2AlarmLimitLow;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH2].manual = (cskc.CfgTempFloorBath2CtrlManual > 0);
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH2].refAntiFreeze = cskc.CfgTempFloorBath2RefAntiFreeze;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH2].refGuest = cskc.CfgTempFloorBath2RefGuest;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH2].refInhabited = cskc.CfgTempFloorBath2RefInhabited;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH2].refManual = cskc.CfgTempFloorBath2RefManual;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH2].refService = cskc.CfgTempFloorBath2RefService;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH2].sensorOffset = cskc.CfgTempFloorBath2SensOffset;

                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH3].alarmLimitHigh = cskc.CfgTempFloorBath3AlarmLimitHigh;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH3].alarmLimitLow = cskc.CfgTempFloorBath3AlarmLimitLow;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH3].manual = (cskc.CfgTempFloorBath3CtrlManual > 0);
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH3].refAntiFreeze = cskc.CfgTempFloorBath3RefAntiFreeze;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH3].refGuest = cskc.CfgTempFloorBath3RefGuest;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH3].refInhabited = cskc.CfgTempFloorBath3RefInhabited;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH3].refManual = cskc.CfgTempFloorBath3RefManual;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH3].refService = cskc.CfgTempFloorBath3RefService;
                floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH3].sensorOffset = cskc.CfgTempFloorBath3SensOffset;

                powerReleaseInCtrlMode = (CtrlMode)cskc.CfgPowerReleaseInCtrlMode;
                // Only the time of day is kept, in seconds, and the date part is dropped: a value
                // at 01:30:00 becomes 5400.
                powerReleaseInManTime = (float)cskc.CfgPowerReleaseInManTime.TimeOfDay.TotalSeconds;
                powerReleaseOutCtrlMode = (CtrlMode)cskc.CfgPowerReleaseOutCtrlMode;
                powerReleaseOutGuestOff = cskc.CfgPowerReleaseOutGuestOff;
                powerReleaseOutGuestOffActive = cskc.CfgPowerReleaseOutGuestOffActive;
                powerReleaseOutGuestOn = cskc.CfgPowerReleaseOutGuestOn;
                powerReleaseOutGuestOnActive = cskc.CfgPowerReleaseOutGuestOnActive;
                powerReleaseOutManTime = (float)cskc.CfgPowerReleaseOutManTime.TimeOfDay.TotalSeconds;
                powerReleaseOutStandardOff = cskc.CfgPowerReleaseOutStandardOff;
                powerReleaseOutStandardOn = cskc.CfgPowerReleaseOutStandardOn;
                powerReleaseOutLightLimit = cskc.CfgPowerReleaseOutLightLimit;
                tempSensOffsetRoom = cskc.CfgTempRoomSensOffset;
                winterClosed = cskc.CfgWinterClosed;
                // Feeds Manual.Update, where false marks a smoke-alarm override.
                CfgSmokeAlarmActive = cskc.CfgSmokeAlarmActive;
            }
            public bool CfgSmokeAlarmActive { get; set; }
        }

        /// <summary>
        /// NewMeterValue writes the requested reading in kWh into newValue.
        /// </summary>
        public class PowerMeterConfig
        {
            public float scaleFactor;
            public float newValue;
        };

        public class FloorTempConfig
        {
            public float sensorOffset;
            public float refAntiFreeze;
            public float refInhabited;
            public float refService;
            public float refManual;
            public float refGuest;
            public bool manual;
            public float alarmLimitHigh;
            public float alarmLimitLow;

            public GaldetroConfig.FLOOR_TYPE type;

            public float DelayOffset;
            public float DelaySlope1;
            public float DelaySlope2;
            public int PrgDelaySlope1Time;
        }

        public MeasuredValue temperatureRefFloorRoom = new MeasuredValue();
        public MeasuredValue temperatureRefFloorBath = new MeasuredValue();
        public MeasuredValue temperatureRefFloorBath2 = new MeasuredValue();
        public MeasuredValue temperatureRefFloorBath3 = new MeasuredValue();
        public MeasuredValue temperatureRefFloorBed = new MeasuredValue();

        public MeasuredValue temperatureFloorRoom = new MeasuredValue();
        public MeasuredValue temperatureFloorBath = new MeasuredValue();
        public MeasuredValue temperatureFloorBath2 = new MeasuredValue();
        public MeasuredValue temperatureFloorBath3 = new MeasuredValue();
        public MeasuredValue temperatureFloorBed = new MeasuredValue();

        public MeasuredValue temperatureRoom = new MeasuredValue();

        public MeasuredValue houseStateDp = new MeasuredValue();

        public MeasuredValue carChargerEnergyTotal = new MeasuredValue();

        /// <summary>
        /// Each house appends 24 measured values to the shared Factory.measuredValues list. The
        /// heat pump and meters are created first because their values are registered below, and
        /// the field-initialized measured values already exist because field initializers run
        /// before the constructor body.
        /// </summary>
        public GALDETRO_House()
        {
            cnf = new GaldetroConfig();
            manuals = new Manual();

            heatPump = new HeatPump();
            powerMeterPri = new PowerMeter();
            powerMeterSec = new PowerMeter();
            CurrentGuestconsumption = new GuestPowerConsumption();

            Factory.measuredValues.Add(heatPump.temperatureForward);

            Factory.measuredValues.Add(powerMeterPri.value);
            Factory.measuredValues.Add(powerMeterPri.tripAntiFreeze);
            Factory.measuredValues.Add(powerMeterPri.tripInhabited);
            Factory.measuredValues.Add(powerMeterPri.tripTotal);
            Factory.measuredValues.Add(powerMeterPri.tripWinterClosed);

            Factory.measuredValues.Add(powerMeterSec.value);
            Factory.measuredValues.Add(powerMeterSec.tripAntiFreeze);
            Factory.measuredValues.Add(powerMeterSec.tripInhabited);
            Factory.measuredValues.Add(powerMeterSec.tripTotal);
            Factory.measuredValues.Add(powerMeterSec.tripWinterClosed);

            Factory.measuredValues.Add(temperatureRefFloorRoom);
            Factory.measuredValues.Add(temperatureRefFloorBath);
            Factory.measuredValues.Add(temperatureRefFloorBath2);
            Factory.measuredValues.Add(temperatureRefFloorBath3);
            Factory.measuredValues.Add(temperatureRefFloorBed);

            Factory.measuredValues.Add(temperatureFloorRoom);
            Factory.measuredValues.Add(temperatureFloorBath);
            Factory.measuredValues.Add(temperatureFloorBath2);
            Factory.measuredValues.Add(temperatureFloorBath3);
            Factory.measuredValues.Add(temperatureFloorBed);

            Factory.measuredValues.Add(temperatureRoom);
            Factory.measuredValues.Add(houseStateDp);
            Factory.measuredValues.Add(carChargerEnergyTotal);
        }
        /// <summary>
        /// SendCommand sends each member's numeric position, from HEAT_PUMP_RESET as 0 to
        /// POWER_RELEASE_OUT_ON as 10, so inserting or reordering members changes the codes sent.
        /// </summary>
        public enum Commands
        {
            HEAT_PUMP_RESET,
            POWER_METER_PRI_NEW_VAL,
            POWER_METER_PRI_RESET_TRIP_INHABITED,
            POWER_METER_PRI_RESET_TRIP_WINTER_CLOSED,
            POWER_METER_PRI_RESET_TRIP_ANTI_FREEZE,
            POWER_METER_SEC_NEW_VAL,
            POWER_METER_SEC_RESET_TRIP_INHABITED,
            POWER_METER_SEC_RESET_TRIP_WINTER_CLOSED,
            POWER_METER_SEC_RESET_TRIP_ANTI_FREEZE,
            POWER_RELEASE_IN_ON,
            POWER_RELEASE_OUT_ON,
        }

        public void Update()
        {
            // The reading is cast to int first, truncating toward zero, so 2.9 yields the state
            // numbered 2.
            state = (GALDETRO_HOUSE_STATE)(int)houseStateDp.value;
            UpdateAlarms();
            // Rebuilds the flags from the current cnf and houseType, so changes made by SetCnf or
            // to houseType show in the getters only after this line.
            manuals.Update(cnf, houseType);
            // Copies the overall override flag into the device's manual field inherited from the
            // base class.
            manual = manuals.GetManual();
        }

        /// <summary>
        /// Links only devices present in Factory.tempSens5 and Factory.powerMeters at the time of
        /// the call. Where nothing matches, ts5_1, ts5_2 and the cpm_dev ids keep their earlier
        /// values.
        /// </summary>
        public void Init()
        {
            foreach (TempSens5 ts5 in Factory.tempSens5)
            {
                // A sensor matches either through the cloud sensor's device id or through the
                // stored cloud sensor id. If the rules hit different sensors, the later match in
                // the list wins. A null cts5_1 or Device makes the comparison false instead of
                // throwing.
                if (this.cts5_1?.Device?.Id == ts5.deviceId)
                {
                    this.ts5_1 = ts5;
                }
                if (this.cts5_2?.Device?.Id == ts5.deviceId)
                {
                    this.ts5_2 = ts5;
                }
                if (this.cts5_1_id == ts5.cts5.Id)
                {
                    this.ts5_1 = ts5;
                }
                if (this.cts5_2_id == ts5.cts5.Id)
                {
                    this.ts5_2 = ts5;
                }
            }
            foreach (EnergyControl.Devices.PowerMeter pm in Factory.powerMeters)
            {
                // Translates the stored cloud meter ids into the device ids of those meters.
                if (this.cpm_pri_id == pm.cpm.Id)
                {
                    this.cpm_dev_pri_id = pm.cpm.Device.Id;
                }
                if (this.cpm_sec_id == pm.cpm.Id)
                {
                    this.cpm_dev_sec_id = pm.cpm.Device.Id;
                }
            }
            return;
        }
        public void SendConfiguration()
        {
            // Passes the whole house object, so what is sent is whatever cnf and the fields hold
            // at this moment.
            Global.solrito.SendHouseConfiguration(this);
        }
        /// <summary>
        /// Sends one of the house's commands to its controller.
        /// </summary>
        public void SendCommand(Commands cmd, int argument)
        {
            // The command goes out under this house's deviceId, with the enum's numeric value as
            // the command code.
            SOLRITO.HandleSolrito.SendCommand(new SOLRITO.DeviceCommand { deviceId = deviceId, command = (int)cmd, argument = argument });
        }
        /// <summary>
        /// Sets a meter (0 the primary, 1 the secondary) to a new reading in kWh. As for the power
        /// meter device, the argument carries two decimals, rounded: 10234.567 kWh sends 1023457.
        /// </summary>
        public void NewMeterValue(int meterIdx, double kWh)
        {
            // Any index other than 0 selects the secondary meter. The reading is stored as a float
            // in the config and sent as hundredths in an int, so readings above about 21474836.47
            // kWh do not fit the argument.
            PowerMeterConfig pmc = meterIdx == 0 ? cnf.powerMeterPriCnf : cnf.powerMeterSecCnf;
            pmc.newValue = (float)kWh;
            SendCommand(meterIdx == 0 ? Commands.POWER_METER_PRI_NEW_VAL : Commands.POWER_METER_SEC_NEW_VAL, (int)Math.Round(kWh * 100, MidpointRounding.AwayFromZero));
        }
        /// <summary>
        /// Changes only the local configuration: it sends nothing and leaves the manual flags
        /// unchanged.
        /// </summary>
        public void SetWinterClosed(bool val)
        {
            if (this.cnf.winterClosed != val)
            {
                this.cnf.winterClosed = val;
            }
        }
        public bool GetWinterClosed()
        {
            return (this.cnf.winterClosed);
        }
        /// <summary>
        /// Each getter below returns the flag computed at the last Update.
        /// </summary>
        public bool GetFloorTemperatureManual()
        {
            return (manuals.GetFloorTemperatureManual());
        }
        public bool GetHeatPumpManual()
        {
            return (manuals.GetHeatPumpManual());
        }
        public bool GetElHeatManual()
        {
            return (manuals.GetElHeatManual());
        }
        public bool GetPowerReleaseManual()
        {
            return (manuals.GetPowerReleaseManual());
        }
        public bool GetSmokeAlarmManual()
        {
            return (manuals.GetSmokeAlarmManual());
        }
        private void UpdateAlarms()
        {
            // Starts from this device's own active-alarm state, whatever the house type.
            alarm = AlarmLog.ActiveDeviceAlarms(deviceId);

            // F18 houses use every alarm of installation cnf.instId. Any such alarm sets alarm to
            // true, but an empty list leaves the device result above unchanged instead of clearing
            // it.
            if (houseType == HOUSE_TYPE.F18)
            {
                activeAlarms = AlarmLog.GetInstallationAlarms(cnf.instId);
                if (activeAlarms.Count > 0)
                    alarm = true;
            }
            else
            {
                // Other types list only this device's alarms, and the alarm flag stays as set from
                // ActiveDeviceAlarms.
                activeAlarms = AlarmLog.GetDeviceAlarms(deviceId, null);
            }
        }
    }
}
