using EnergyControl.Util;
using System;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    class WeekPrgPanelBell : WeekPrgPanel
    {
        /// <summary> 
        /// Viser værdien det aktuelle switchpunkt har. 
        /// Skal implementeres af child panelklasserne.
        /// </summary>
        override protected void ShowValue()
        {
            // A bell has no value to show, so the label is hidden instead of filled.
            labelTemperature.Visible = false;
        }
    }

    // ********************************************************************************

    class WeekPrgPanelHeatPump : WeekPrgPanel
    {
        /// <summary> 
        /// Viser værdien det aktuelle switchpunkt har. 
        /// Skal implementeres af child panelklasserne.
        /// </summary>
        override protected void ShowValue()
        {
            ValueConvert.ValuePair vp;

            // The heat pump packs mode and setpoint into the single Value; CalcValuePair splits
            // them, so Value2 is not read here.
            vp = ValueConvert.CalcValuePair(wpe.Value);

            string modeText = string.Empty;
            // A mode outside 0..5 has no case, leaving modeText empty so only the temperature part
            // is shown.
            switch (vp.mode)
            {
                case 0: modeText = "Sluk"; break;
                case 1: modeText = "Frostfri"; break;
                case 2: modeText = "Auto"; break;
                case 3: modeText = "Varme"; break;
                case 4: modeText = "Køle"; break;
                case 5: modeText = "Blæse"; break;
            }

            // The format "0" rounds to whole degrees; the leading " : " separates it from the mode
            // text.
            string temperatureText = string.Format(" : {0:0}°C", UnitConvert.Temp_1K_To_C(vp.temperature));
            labelTemperature.Text = modeText+temperatureText;
        }
    }

    class WeekPrgPanelHeatCtrlType1 : WeekPrgPanel
    {
        /// <summary> 
        /// Viser værdien det aktuelle switchpunkt har. 
        /// Skal implementeres af child panelklasserne.
        /// </summary>
        override protected void ShowValue()
        {
            string modeText = string.Empty;
            // This controller keeps the mode in Value2 and the setpoint in Value; a mode outside
            // 0..3 leaves the text empty.
            switch (wpe.Value2)
            {
                case 0: modeText = "Sluk"; break;
                case 1: modeText = "Auto"; break;
                case 2: modeText = "Varme"; break;
                case 3: modeText = "Køle"; break;
            }

            string temperatureText = string.Format(" : {0:0}°C", UnitConvert.Temp_1K_To_C(wpe.Value));
            labelTemperature.Text = modeText + temperatureText;
        }
    }

    class WeekPrgPanelStageComponent : WeekPrgPanel
    {
        /// <summary> 
        /// Viser værdien det aktuelle switchpunkt har. 
        /// Skal implementeres af child panelklasserne.
        /// </summary>
        override protected void ShowValue()
        {
            // Only exactly zero means disconnected; any other value, including negative ones,
            // shows as connected.
            string mode = (wpe.Value == 0) ? "Frakobl" : "Tilkobl";
            labelTemperature.Text = mode;
        }
    }

    class WeekPrgPanelKeyLock : WeekPrgPanel
    {
        /// <summary> 
        /// Viser værdien det aktuelle switchpunkt har. 
        /// Skal implementeres af child panelklasserne.
        /// </summary>
        override protected void ShowValue()
        {
            // Zero shows as locked and every other value as unlocked.
            string mode = (wpe.Value == 0) ? "Lås" : "Lås op";
            labelTemperature.Text = mode;
        }
    }

    class WeekPrgPanelSecurityAlarm : WeekPrgPanel
    {
        /// <summary> 
        /// Viser værdien det aktuelle switchpunkt har. 
        /// Skal implementeres af child panelklasserne.
        /// </summary>
        override protected void ShowValue()
        {
            string mode = (wpe.Value == 0) ? "Frakobl" : "Tilkobl";
            labelTemperature.Text = mode;
        }
    }

    class WeekPrgPanelVentilationPercentage : WeekPrgPanel
    {
        /// <summary> 
        /// Viser værdien det aktuelle switchpunkt har. 
        /// Skal implementeres af child panelklasserne.
        /// </summary>
        override protected void ShowValue()
        {
            // Value is shown as a rounded whole percentage with no range check.
            string mode = string.Format("{0:0}%", wpe.Value);
            labelTemperature.Text = mode;
        }
    }

    class WeekPrgPanelVentilation : WeekPrgPanel
    {
        /// <summary> 
        /// Viser værdien det aktuelle switchpunkt har. 
        /// Skal implementeres af child panelklasserne.
        /// </summary>
        override protected void ShowValue()
        {
            string mode;
            // Convert.ToInt32 rounds a fractional value to the nearest level, with halves going to
            // the even one, before matching; anything outside 0..4 shows "--".
            switch (Convert.ToInt32(wpe.Value))
            {
                case 0: mode = "Sluk"; break;
                case 1: mode = "Niveau 1"; break;
                case 2: mode = "Niveau 2"; break;
                case 3: mode = "Niveau 3"; break;
                case 4: mode = "Niveau 4"; break;
                default: mode = "--"; break;
            }
            labelTemperature.Text = mode;
        }
    }
}
