/*
 * Turns an alarm entry's numeric alarm code and alarm source into display texts. GetAlarmCodeTxt
 * indexes a fixed text table by the code's integer value. GetAlarmSourceString maps each source
 * through a switch. AlarmLog.NewAlarmLog joins the two as "source -> code" when it builds an
 * entry's Text. No state is kept beyond the static table, and codes past the table or sources
 * without a case fall back to a default text instead of failing.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

namespace EnergyControl.Alarm
{
    public static class AlarmDef
    {
        /// <summary>
        /// Texts are found by position: entry n belongs to the ALARM_CODE whose integer value is n.
        /// Inserting or removing an entry therefore shifts every text after it. Entry 0 also serves
        /// as the fallback for codes beyond the end of the table, so whatever sits there is shown
        /// for every unknown code.
        /// </summary>
        private static string[] alarmCodeStrings = new string[]
        {
            "Ukendt fejl",
            "Forbrug for lavt",
            "Røgalarm aktiveret",
            "Kommunikationsfejl",
            "Fejl på COM-port",
            "Sensorfejl",
            "Fejl på kontrolboks",
            "Transientfejl",
            "Generel fejl",
            "Temperatur for lav",
            "Temperatur for høj",
            "SIM-kort fejl",
            "Intet signal",
            "Ingen kontakt",
            "Fil findes ikke",
            "Kan ikke slette fil",
            "Alarm aktiveret",
            "Blokeret",
            "Batteri tomt",
            "Filterfejl",
            "Lille lækage",
            "Stor lækage",
            "Ingen IP-adresse",
            "Ingen bruger",
            "Ignorer aktiveret",
            "Ikke initialiseret",
            "Fejlkode på enheden",
            "Offline",
            "Lavt forbrug ikke detekteret",
            "Primær temperatur sensor bliver ikke brugt",
            "Fejl på én eller flere af de ekstra temp sensorer",
            "Forbrug for højt",
            "Fejl på ekstrasensor",
            "For lav",
            "For høj",
            "Fejl på lagringsenhed",
            "Konfigurations fejl",
        };

        /// <summary>
        /// Returns the table entry at the code's integer value when that value lies inside the 37
        /// entries, and entry 0 otherwise. For example, a code with value 5 gives the sixth entry,
        /// while 37 or 100 give entry 0. The value has to be zero or more, because only the upper
        /// bound is checked before indexing.
        /// </summary>
        public static string GetAlarmCodeTxt(ALARM_CODE code)
        {
            // Count() on the array gives its length, so the bound follows the table when entries
            // are added or removed.
            if ((int)code < alarmCodeStrings.Count()) return alarmCodeStrings[(int)code];
            return alarmCodeStrings[0];
        }

        /// <summary>
        /// Maps an alarm source to a fixed display name, with one case per listed enum member.
        /// Every branch, default included, assigns a string literal, so the result is never null.
        /// </summary>
        public static string GetAlarmSourceString(ALARM_SOURCE src)
        {
            // The empty start value is overwritten in every branch.
            string retStr = "";

            switch (src)
            {
                // An empty name here makes NewAlarmLog produce a text that starts with " -> "
                // followed by the code text.
                case ALARM_SOURCE.NO_SOURCE: retStr = ""; break;
                // SYS_SC_BUS and GALDETRO_HOUSE_SC_BUS share this text, so the text alone cannot tell
                // them apart.
                case ALARM_SOURCE.SYS_SC_BUS: retStr = "Reguleringsbus (SC-bus)"; break;
                case ALARM_SOURCE.SYS_SMS_MODULE: retStr = "GSM-Modem"; break;
                case ALARM_SOURCE.SYS_BE_PROGRAM: retStr = "EnergyControlBE"; break;
                case ALARM_SOURCE.SYS_BOOKING: retStr = "Bookinglås"; break;
                case ALARM_SOURCE.SYS_SPECIAL_SW: retStr = "Special SW"; break;
                // GALDETRO_CONTROL_BOX, WS_CONTROL_BOX and PV_CONTROL_BOX all map to "Kontrolboks". The
                // same holds for both heat pump sources and both forward temperature sources
                // below.
                case ALARM_SOURCE.GALDETRO_CONTROL_BOX: retStr = "Kontrolboks"; break;
                case ALARM_SOURCE.GALDETRO_HOUSE_HEAT_PUMP: retStr = "Varmepumpe"; break;
                case ALARM_SOURCE.GALDETRO_HOUSE_POWER_METER_PRI: retStr = "Primær elmåler"; break;
                case ALARM_SOURCE.GALDETRO_HOUSE_POWER_METER_SEC: retStr = "Sekundær elmåler"; break;
                case ALARM_SOURCE.GALDETRO_HOUSE_SC_BUS: retStr = "Reguleringsbus (SC-bus)"; break;
                case ALARM_SOURCE.GALDETRO_TEMPERATURE_FLOOR_BATH: retStr = "Gulvtemperatur i bad"; break;
                case ALARM_SOURCE.GALDETRO_TEMPERATURE_FLOOR_BED: retStr = "Gulvtemperatur i soveværelse"; break;
                case ALARM_SOURCE.GALDETRO_TEMPERATURE_FLOOR_ROOM: retStr = "Gulvtemperatur i stue"; break;
                case ALARM_SOURCE.GALDETRO_TEMPERATURE_FORWARD: retStr = "Fremløbstemperatur"; break;
                case ALARM_SOURCE.GALDETRO_TEMPERATURE_ROOM: retStr = "Stuetemperatur"; break;
                case ALARM_SOURCE.GALDETRO_HC8R30: retStr = "HC8R30"; break;
                case ALARM_SOURCE.WS_CONTROL_BOX: retStr = "Kontrolboks"; break;
                case ALARM_SOURCE.WS_LIGHT_SENSOR: retStr = "Lysmåler"; break;
                case ALARM_SOURCE.WS_RAIN_SENSOR: retStr = "Regnmåler"; break;
                case ALARM_SOURCE.WS_WIND_SPEED_SENSOR: retStr = "Vindhastighedsmåler"; break;
                case ALARM_SOURCE.WS_WIND_DIRECTION_SENSOR: retStr = "Vindretningsmåler"; break;
                // WS_TEMPERATUR_SENSOR and the generic TEMPERATURE source further down both give
                // "Temperatur".
                case ALARM_SOURCE.WS_TEMPERATUR_SENSOR: retStr = "Temperatur"; break;
                // NewAlarmLog replaces these five texts with the device's data point names for
                // temperature-sensor devices.
                case ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_1: retStr = "Temperatur 1"; break;
                case ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_2: retStr = "Temperatur 2"; break;
                case ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_3: retStr = "Temperatur 3"; break;
                case ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_4: retStr = "Temperatur 4"; break;
                case ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_5: retStr = "Temperatur 5"; break;
                case ALARM_SOURCE.TS5_CONTROL_BOX: retStr = "Temperatursensor kontrolboks"; break;
                // The text for HC5MRR does not follow its member name, so source texts cannot be
                // derived from the enum names.
                case ALARM_SOURCE.HC5MRR: retStr = "SC.IM.01"; break;
                case ALARM_SOURCE.SC_IM_04: retStr = "SC.IM.04"; break;
                case ALARM_SOURCE.SC_SS_01: retStr = "SC.SS.01"; break;
                case ALARM_SOURCE.RESI_2RTD: retStr = "Resi 2RTD"; break;
                case ALARM_SOURCE.SC_CC_XX: retStr = "SC.CC.XX"; break;
                case ALARM_SOURCE.SC_GC_01: retStr = "SC.GC.01"; break;
                case ALARM_SOURCE.LCF02: retStr = "LCF02"; break;
                case ALARM_SOURCE.MC_MR_AOP4: retStr = "AOP4"; break;
                case ALARM_SOURCE.SC_SM_02: retStr = "SC.SM.02"; break;
                case ALARM_SOURCE.WRF06_INC: retStr = "WRF06_INC"; break;
                case ALARM_SOURCE.SC_CC_01: retStr = "SC.CC.01"; break;
                case ALARM_SOURCE.SC_CC_03: retStr = "SC.CC.03"; break;
                case ALARM_SOURCE.AERMEC_VMF: retStr = "Aermec VMF"; break;
                case ALARM_SOURCE.MIXER_PUMP: retStr = "Mixer pumpe"; break;
                case ALARM_SOURCE.MIXER_MIXIT: retStr = "Mixer MixIt"; break;
                case ALARM_SOURCE.MIXER_TEMP_FOR: retStr = "Fremløbstemperatur"; break;
                case ALARM_SOURCE.MIXER_TEMP_REV: retStr = "Returløbstemperatur"; break;
                case ALARM_SOURCE.MIXER_VALVE: retStr = "Ventil"; break;
                case ALARM_SOURCE.SUSPEND_HEATING_FNC: retStr = "Afbryd varme funktion"; break;
                case ALARM_SOURCE.MBUS: retStr = "M-Bus"; break;
                case ALARM_SOURCE.RS485BOX: retStr = "NetRs485"; break;
                case ALARM_SOURCE.OCCUPANCY: retStr = "Bevægelsesføler"; break;
                case ALARM_SOURCE.MAGNET_SWITCH: retStr = "Magnetkontakt"; break;
                case ALARM_SOURCE.ACTUATOR: retStr = "Aktuator"; break;
                case ALARM_SOURCE.WaterMeter: retStr = "Vandmåler"; break;
                case ALARM_SOURCE.VENTILATION_SYSTEM: retStr = "Ventilation"; break;
                case ALARM_SOURCE.PHILIPS_HUE: retStr = "Philips Hue"; break;
                case ALARM_SOURCE.KEYLOCK_CTRL: retStr = "Dørlås"; break;
                case ALARM_SOURCE.KEBA_CHARGER: retStr = "Keba-Billader"; break;
                case ALARM_SOURCE.CAR_CHARGER: retStr = "Billader"; break;
                case ALARM_SOURCE.SMOKE_ALARM: retStr = "Røgalarm"; break;
                case ALARM_SOURCE.CARD_READER: retStr = "Kortlæser"; break;
                case ALARM_SOURCE.POWER_METER: retStr = "Elmåler"; break;
                case ALARM_SOURCE.MODBUS: retStr = "Modbus"; break;
                case ALARM_SOURCE.TEMPERATURE: retStr = "Temperatur"; break;
                case ALARM_SOURCE.ILLUMINATION: retStr = "Lysføler"; break;
                case ALARM_SOURCE.CO2: retStr = "CO2-føler"; break;
                case ALARM_SOURCE.SC_GH_04: retStr = "SC.GH.04"; break;
                case ALARM_SOURCE.SC_GH_04_DEVICE: retStr = "SC.GH.04 enhed"; break;
                case ALARM_SOURCE.DALIBUS: retStr = "DALI-bus?"; break;
                case ALARM_SOURCE.HC1_TEMPERATURE: retStr = "Varmestyring temperatur"; break;
                case ALARM_SOURCE.HUMIDITY: retStr = "Luftfugtighed"; break;
                case ALARM_SOURCE.PRESSURE_FORWARD: retStr = "Fremadrettet tryk"; break;
                case ALARM_SOURCE.PRESSURE_RETURN: retStr = "Returtryk"; break;
                case ALARM_SOURCE.PRESSURE: retStr = "Tryk"; break;
                case ALARM_SOURCE.PULSE: retStr = "Puls"; break;
                case ALARM_SOURCE.PV_AMBIENT_TEMPERATURE: retStr = "Omgivelsestemperatur"; break;
                case ALARM_SOURCE.PV_CONTROL_BOX: retStr = "Kontrolboks"; break;
                case ALARM_SOURCE.PV_HEAT_METER: retStr = "Energimåler"; break;
                case ALARM_SOURCE.PV_HEAT_PUMP: retStr = "Varmepumpe"; break;
                case ALARM_SOURCE.PV_PANEL_TEMPERATURE_1: retStr = "PV Panel temperatur 1"; break;
                case ALARM_SOURCE.PV_PANEL_TEMPERATURE_2: retStr = "PV Panel temperatur 2"; break;
                case ALARM_SOURCE.PV_PANEL_TEMPERATURE_3: retStr = "PV Panel temperatur 3"; break;
                case ALARM_SOURCE.PV_SUPPLY_AIR_TEMPERATURE: retStr = "Indblæsningstemperatur"; break;
                case ALARM_SOURCE.SECURITY_ALARM: retStr = "Tyverialarm"; break;
                // These two return their own member names as text, unlike the first bath floor
                // source above.
                case ALARM_SOURCE.GALDETRO_TEMPERATURE_FLOOR_BATH2: retStr = "GALDETRO_TEMPERATURE_FLOOR_BATH2"; break;
                case ALARM_SOURCE.GALDETRO_TEMPERATURE_FLOOR_BATH3: retStr = "GALDETRO_TEMPERATURE_FLOOR_BATH3"; break;
                case ALARM_SOURCE.THERMOSTAT: retStr = "Termostat"; break;
                case ALARM_SOURCE.STAGE_COMPONENT: retStr = "Åben-/lukke status"; break;
                // Any value without a case, including integers that are no enum member, gets the
                // default text instead of an exception.
                default: retStr = "Ukendt enhed"; break;
            }

            return retStr;
        }
    }
}
