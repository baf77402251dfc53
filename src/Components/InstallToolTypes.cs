/*
 * Component kinds offered by the install tool, each with a Description attribute from
 * System.ComponentModel that holds its display text. Values are implicit and run from zero in
 * declaration order. If these numbers are stored or sent elsewhere, add new members only at the
 * end, since inserting one shifts every later value.
 */
using System;
using System.ComponentModel;

namespace EnergyControl.Components
{
    public enum InstallToolTypes
    {
        /// <summary>
        /// Zero, the default value, labelled as a prompt rather than a real component kind.
        /// </summary>
        [Description("Select Device")]
        UNKNOWN = 0,

        [Description("Temperature")] 
        TEMPERATURE,

        [Description("Temperature + Humidity")]
        TEMPERATURE_WITH_HIMIDITY,

        [Description("SC_TS 10kΩ Temp Sensor")]
        SC_TEMPERATURE_SENSOR,

        [Description("4 Button")]
        SWITCH_4_CONTACTS,

        [Description("Single Contact")]
        SINGLE_CONTACT,

        [Description("Energy Meter")]
        ENERGY_METER,

        [Description("PIR + Light Sensor")]
        PIR,

        /// <summary>
        /// This member and ACTUATOR_SPECIAL_REF_CONTROL differ only in the limits written in their
        /// descriptions.
        /// </summary>
        [Description("Actuator 200mA 110:600mA max 5 actuators")]
        ACTUATOR_STANDARD,

        [Description("Actuator 200mA 80:120mA max 4 actuators")]
        ACTUATOR_SPECIAL_REF_CONTROL,

        [Description("PIR with light sensor")]
        PIR_WITH_LIGHT_SENSOR,

        [Description("Bidirectional relay single transparent output")]
        BIDIRECTIONAL_RELAY_SINGLE_OUTPUT,

        [Description("Smart Ack TR105-SNW thermostat")]
        SMART_ACK_THERMOKON_THERMOSTAT,

        [Description("Smart Ack MT605 thermostat")]
        SMART_ACK_MENRED_THERMOSTAT,

        /// <summary>
        /// Kept so its number stays fixed, but marked Obsolete, so any use of it is flagged and
        /// points to NODON_RELAY_WITH_INPUT.
        /// </summary>
        [Description("Bidirectional two output for Nodon")]
        [Obsolete("Please use NODON_RELAY_WITH_INPUT to control Nodon device. To see the Nodon relay config issue...")]
        BIDIRECTIONAL_NODON_TWO_OUTPUTS,

        [Description("Light Sensor 300~30,000 lux")]
        LIGHT_SENSOR_300_30000_LUX,

        [Description("Light Sensor 0~1,020 lux")]
        LIGHT_SENSOR_0_1020_LUX,

        [Description("Temperature 10 to 90")]
        TEMPERATURE_10_TO_90,

        [Description("Nodon Silver Relay Contact")]
        NODON_RELAY_WITH_INPUT,

        [Description("Smoke Alarm")]
        SMOKE_DETECTOR,

        [Description("CO2 Sensor")]
        CO2_SENSOR
    }
}
