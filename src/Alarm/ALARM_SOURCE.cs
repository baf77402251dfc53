namespace EnergyControl.Alarm
{
    /// Device types that could send Alarm message
    public enum ALARM_SOURCE
    {
        /// <summary>
        /// Device families start at round bases (100, 200, 300 and so on), and members within a
        /// family number upward from that base. Adding a member after an existing one keeps the
        /// earlier values unchanged, but it must not run into the next family's base.
        /// </summary>
        NO_SOURCE = 0,
        SYS_SC_BUS = 100,
        SYS_SMS_MODULE,
        SYS_BE_PROGRAM,
        SYS_BOOKING,
        SYS_SPECIAL_SW,
        GALDETRO_HOUSE_POWER_METER_PRI = 200,
        GALDETRO_HOUSE_POWER_METER_SEC,
        GALDETRO_HOUSE_SC_BUS,
        GALDETRO_TEMPERATURE_FLOOR_ROOM,
        GALDETRO_TEMPERATURE_FLOOR_BATH,
        GALDETRO_TEMPERATURE_FLOOR_BED,
        GALDETRO_TEMPERATURE_ROOM,
        GALDETRO_TEMPERATURE_FORWARD,
        GALDETRO_HOUSE_HEAT_PUMP,
        GALDETRO_CONTROL_BOX,
        GALDETRO_HC8R30,
        GALDETRO_TEMPERATURE_FLOOR_BATH2,
        GALDETRO_TEMPERATURE_FLOOR_BATH3,
        WS_LIGHT_SENSOR = 300,
        WS_TEMPERATUR_SENSOR,
        WS_RAIN_SENSOR,
        WS_WIND_SPEED_SENSOR,
        WS_WIND_DIRECTION_SENSOR,
        WS_CONTROL_BOX,
        TS5_TEMPERATURE_SENSOR_1 = 400,
        TS5_TEMPERATURE_SENSOR_2,
        TS5_TEMPERATURE_SENSOR_3,
        TS5_TEMPERATURE_SENSOR_4,
        TS5_TEMPERATURE_SENSOR_5,
        TS5_CONTROL_BOX,
        PV_AMBIENT_TEMPERATURE = 500,
        PV_SUPPLY_AIR_TEMPERATURE,
        PV_PANEL_TEMPERATURE_1,
        PV_PANEL_TEMPERATURE_2,
        PV_PANEL_TEMPERATURE_3,
        PV_HEAT_METER,
        PV_HEAT_PUMP,
        PV_CONTROL_BOX,
        /// <summary>
        /// The 700 family holds 13 members, 700 to 712, so it can grow up to 799 before it reaches
        /// HC1_TEMPERATURE at 800.
        /// </summary>
        HC5MRR = 700,
        SC_IM_04,
        SC_SS_01,
        RESI_2RTD,
        SC_CC_XX,
        SC_GC_01,
        LCF02,
        MC_MR_AOP4,
        SC_SM_02,
        WRF06_INC,
        SC_CC_01,
        SC_CC_03,
        AERMEC_VMF,
        HC1_TEMPERATURE = 800,
        MIXER_PUMP = 900,
        MIXER_MIXIT,
        MIXER_TEMP_FOR,
        MIXER_TEMP_REV,
        MIXER_VALVE,
        SUSPEND_HEATING_FNC = 1000,
        /// <summary>
        /// MBUS is 10000, which makes MODBUS 10001, DALIBUS 10002 and RS485BOX 10003. PULSE is set
        /// explicitly to 10010, so at most six more members fit after RS485BOX.
        /// </summary>
        MBUS = 10000,

        /// Address format of sub-device from Modbus contains the two addresses below.
        /// NOTE: the following example shows its address format;
        /// e.g. if a device on Modbus is defined as 50.SC_BX04.103.0, this is the address format
        /// for Modbus's sub-device. SC_BX04 lines 147-156 re-configure under Modbus no.50, so e.g. the oper. mode
        /// will be 50.MODBUS.103.205.0
        /// Sub-device Modbus address: '100 + (Modbus address of sub-device)'
        /// Sub-device register address: '(Original register address) + (Modbus address of sub-device) * 30 + 1'
        MODBUS,
        /// <summary>
        /// Placing a new member before RS485BOX changes its implicit value.
        /// </summary>
        DALIBUS,
        RS485BOX,
        /// Below types are only for Non-IP Device
        PULSE= 10010,
        TEMPERATURE = 10020,
        HUMIDITY = 10030,
        ILLUMINATION = 10040,
        CO2 = 10050,
        SECURITY_ALARM = 10100,
        MAGNET_SWITCH = 10200,
        OCCUPANCY = 10300,
        ACTUATOR = 10400,
        PRESSURE = 10500,
        /// <summary>
        /// PRESSURE_FORWARD and PRESSURE_RETURN take 10501 and 10502, just after PRESSURE's base of
        /// 10500.
        /// </summary>
        PRESSURE_FORWARD,		///< use for partical device only, please configure in NonDeviceType.txt
        PRESSURE_RETURN,		///< use for partical device only, please configure in NonDeviceType.txt
        THERMOSTAT = 10600,
        KEYLOCK_CTRL = 10700,
        KEBA_CHARGER = 10800,
        CAR_CHARGER = 10900,
        SMOKE_ALARM = 11000,
        CARD_READER = 11100,
        POWER_METER = 11200,
        PHILIPS_HUE = 11300,

        /// Below types is part of the device devided by energy control
        WaterMeter = 20000,
        VENTILATION_SYSTEM = 20100,
        STAGE_COMPONENT = 20200,
        KSTAR_KAC50DP = 20300,
        SC_GH_04 = 30000, ///<Smart Hotel Unit
        SC_GH_04_DEVICE = 30100, ///<LockStation in SHU, master device of the device is the lockstation.

    }
}
