namespace EnergyControl.Components
{
    /// <summary>
    /// Every value is implicit, so reordering the members renumbers them. Unknown comes last, which
    /// means it is not the default value.
    /// </summary>
    public enum ComponentTypes
    {
        Actuator,
        Contact,
        EnergyMeter,
        KeyLock,
        LampSensor,
        /// <summary>
        /// The comments here compare the name on the carton with the operation mode table; the enum
        /// names themselves are what the code uses.
        /// </summary>
        MagnetContact, // There is an inconsistency here - product carton says "Magnet Contact" but the operation mode table says "MagnetSwitch".
        PIR, // There is an inconsistency here - product carton says "PIR" but the operation mode table says "Movement/Occupancy Sensor".
        Relay,
        Rocker4, // There is an inconsistency here - product carton says "4-Button Wireless" but the operation mode table says "Occupancy".
        Router,
        SC_CC_01,
        SC_CC_03,
        SquidLink,
        Temperature,
        TemperatureAndHumidity, // There is an inconsistency here - product carton says "Temperature/Humidity" but the operation mode table says "TemperatureAndHumidaty".
        SmokeDetector,
        CO2,
        ZigBeeGroup,
        Unknown
    }
}
