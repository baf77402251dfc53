namespace MelvoMex
{
    /// <summary>
    /// Explicit values identify each data point kind, so existing numbers must stay fixed; the
    /// sequence has gaps (41..47, 78..79).
    /// </summary>
    public enum DataPointType
    {
        //Analog, WO, Float  (→ ° Celsius)  
        Temperature = 28, 
        //Analog, WO, Float (→ ° Celsius)
        TemperatureReference = 29,
        //Analog, WO, Float (m³)
        Flow = 30,
        //Analog, WO, Float (e.g. kilowatt-hour)
        Energy = 31, 
        //Analog, WO, Float (Watt)  
        Power = 32,
        //Analog,WO, DateTime (date and time)
        Time = 33,
        //Digital, 0..7 (Represent the heat pump operating modes 1)
        HeatPumpOperatingMode1 = 34,
        //Digital, 0..7 (Represent the heat pump operating modes 2)
        HeatPumpOperatingMode2 = 35,
        //Digital, WO, Unsigned Int32 (Unix time, in seconds since 1.1.1970) 
        TimeStamp = 36,
        //Analog, WO, Float (%)
        Percent = 37,
        //Analog, WO, Float (ppm/10) 
        Voc = 38,
        //Analog, WO, Float (ppm/10) 
        CO2 = 39,
        //Digital, int32 (0: Automatic, 1: Extract, 2: Supply, 3: Fresh)
        VentilationLevel = 40,
        /// <summary>
        /// Unlike its neighbours, this member carries no unit or type note; the value jumps from 40
        /// to 48.
        /// </summary>
        COP = 48,
        //Analog, WO, Float (m³)
        Volume = 49,
        //Analog, WO, String (Software Version)
        SoftWareVersion = 50,
        //Analog, WO, Int (dimensionless)
        Counter = 51,
        //Analog, WO, Float (dimensionless)  
        Dimless = 52,
        //Analog, WO, Float (%r.h.)
        Humidity = 53,
        //Digital WO, 0..7 (Heat pump mode.)
        HeatPumpOprMode = 54,
        //Number 1..7 indicating what controls the heating system
        CtrlSource = 55,
        //Digital WO, 0..4 (Heat pump fan mode.)
        HeatPumpFanMode = 56,
        //Digital WO, 0..3 (Heat pump swing modus.)
        HeatPumpSwingMode = 57,
        //Digital W, 0..1 (switch lights off/on)
        OnOff = 58,
        //Digital W, 0..1 (door lock unlock)
        LockUnlock = 59,
        //Number: 0=OFF; 1=Normal heating; 2=Boost
        SunEnergyCtrlState = 60,
        //Number 1..3 (mixer air pump´s control mode)
        MixerPumpCtrlMode = 61,
        //Number 1..4 ventilation control state
        VentilationCtrlState = 62,
        //Number: Software Updata: 0=no update,11=Updating, 12=Fail, 13=Success
        SwUpgState = 63,
        //Analog, WO, Float (PA)
        Pressure = 64,
        //Analog, WO, Float (V)
        Voltage = 65,
        //Analog, WO, Float (Meter)
        Height = 66,
        //Analog, WO, Float (Meter/Second)
        HeightPrTime = 67,
        //Digital, 0..3 (Car charger state)
        CarChagerState = 68,
        //Digital WO, 0..1 (window state)
        WindowOpenState = 69,
        //Digital WO, 0..1 (boolean)
        Boolean = 70,
        //Digital W, 0..1 (boolean alarm)
        BoolAlarm = 71,
        //Digital W, 0..1 (curtain state (% is sent as a separate sensor))
        CurtainState = 72,
        //Number 0..4 (Signal strength 0-none, 1-weak, 2-ok, 3-good, 4-perfect)
        SignalStrength = 73,
        //SLD fault
        SldFault = 74,
        //Digital W, 0..1 (boolean alive state)
        BoolOk = 75,
        //Digital W, 0..1 (sensor battery state)
        BatteryGoodBad = 76,
        //Digital W, 0..1 (network cable connection state)
        SignalStrengthBool = 77,
        //Digital WO, 0..1 (winter or summer mode)
        WinterSummerAuto = 80,
        //Button event
        ButtonEvent = 81,
        //Analog, WO, Float (lux)
        Light = 82,
        //Water leakage state
        WaterleakageState = 83,
        //Door lock state
        DoorLockOnOff = 84,
        //Digital W, 0..1 (manual control)
        Dimless1 = 85,
        /// <summary>
        /// Values 85..87 repeat the meaning of earlier members with a 1 suffix, so two numbers can
        /// map to one concept.
        /// </summary>
        LockUnlock1 = 86,
        //Digital W, 0..1 (network cable connection state)
        SignalStrengthBool1 = 87,
        //Input sensor, Analog 0,1,2,3
        VentilationHeatingUnitState = 88,
        //Frequency
        Frequency = 89
    }
}
