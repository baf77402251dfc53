/*
 * Numeric codes grouped for macros. MacrosDevice gives each device kind a number, and each enum
 * ending in cmd lists the command codes for one kind. Each enum whose name ends in a code lists
 * the values for that command, for example Heatctrlcmd208 for SetWinterSummerAuto = 208.
 * TIME_SCALE is a separate choice of time span.
 */
namespace EnergyControl.Util
{
    /// <summary>
    /// Members are not in numeric order, but every number is explicit, so reordering lines changes
    /// nothing; a duplicate number would make two names equal.
    /// </summary>
    internal enum MacrosDevice
    {
        HeatCtrl1s = 14,
        Ventilation3 = 34,
        HotWaterCtrls = 13,
        PowerMeter = 8,
        KeyLockCtrls = 17,
        OnOffCtrl = 16,
        HeatMeter = 11,
        WaterMeter = 12,
        SecurityAlarm = 18,
    }

    /// <summary>
    /// Implicit values 0 to 2; Default is zero.
    /// </summary>
    internal enum MacroCommandType
    {
        Default,
        Temperature,
        Delay
    }

    internal enum OnOffCtrlcmd
    {
        OnOffMode = 205,
    }

    internal enum OnOffCtrlcmd205
    {
        Off=0,
        On=1,
    }

    internal enum KeyLockCtrlcmd
    {
        Unlock = 200,
        Lock=201
    }

    /// <summary>
    /// PowerMetercmd, HeatMetercmd and WaterMetercmd all use 100 for ResetTrip.
    /// </summary>
    internal enum PowerMetercmd
    {
        ResetTrip = 100,
    }

    internal enum HeatMetercmd
    {
        ResetTrip = 100,
    }

    internal enum WaterMetercmd
    {
        ResetTrip = 100,
    }

    internal enum Ventilationcmd
    {
        Mode = 205,
        SetSupplyTemp = 210,
        Boost = 20,
    }

    internal enum Ventilationcmd205
    {
        Off = 0,
        On = 1,
        Level_1 = 2,
        Level_2 = 3,
        Level_3 = 4,
        Level_4 = 5,
        NightCool = 67
    }

    internal enum HotWatercmd
    {
        Boost = 20,
        SetOprMode = 205,
    }

    /// <summary>
    /// Values are 0, 1 and 3; no member has the value 2.
    /// </summary>
    internal enum HotWatercmd205
    {
        Off = 0,
        Min = 1,
        On = 3,
    }

    internal enum Heatctrlcmd
    {
        SetReference = 210,
        SetOprMode = 205,
        SET_COMFORT_HEAT = 206,
        SetWeekPrg = 207,
        SetWinterSummerAuto = 208,

    }

    internal enum Heatctrlcmd208
    {
        Auto = 0,
        Winter=1,
        Summer=2,
    }

    internal enum Heatctrlcmd205
    {
        Off = 0,
        Auto = 1,
        Heating = 2,
        Cooling = 3,
    }

    internal enum Heatctrlcmd206
    {
        Off = 0,
        On = 1,
    }

    internal enum Heatctrlcmd207
    {
        None = 0,
        Prg1=1,
        prg2=2
    }

    internal enum SecurityAlarmcmd
    {
        SetOprMode = 205,
        ReArm =100,
        DelayedArm=300,
    }

    internal enum SecurityAlarmcmd205
    {
        Off=0,
        On=1,
    }

    /// <summary>
    /// Public, unlike the other enums here; values run 0 to 3 in declaration order.
    /// </summary>
    public enum TIME_SCALE
    {
        HOUR8  ,       // default as 8 hour
        HOUR24,
        WEEK,
        MONTH
    }
}
