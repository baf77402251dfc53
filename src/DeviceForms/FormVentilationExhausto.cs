/*
 * Shows the live readings of one Ventilation object as labels and pictures laid over a background
 * diagram, and lets the user open a history chart for most of them. The constructor keeps the
 * Ventilation and fills every label once. After that, refreshTimer, which the designer enables
 * with a 1500 ms interval, calls UpdateStates again on each tick. UpdateStates runs three section
 * updaters that each write their own labels. Every data-point reading follows the same rule: it is
 * formatted, but "--" is shown instead when the point's available flag is false. Double-clicking a
 * value label opens a modal chart form for that point's DataPointId.
 */
using EnergyControl.Charts;
using EnergyControl.Devices;
using System;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.Util;
using EnergyControl.Log;
using EnergyControl.Properties;

namespace EnergyControl.DeviceForms
{
    public partial class FormVentilationExhausto : Form
    {
        /// <summary>
        /// Source of every reading and DataPointId on the form; assigned once in the constructor
        /// and read by all updaters and double-click handlers.
        /// </summary>
        Ventilation _ventilation;


        public FormVentilationExhausto(Ventilation vent)
        {
            // Must come first because it creates every label UpdateStates writes. The timer it
            // enables ticks through the UI message loop, so no tick can run before _ventilation is
            // assigned below.
            InitializeComponent();

            _ventilation = vent;
            // Replaces the fixed title set in InitializeComponent with the name of the unit being
            // shown.
            this.Text = string.Format("Ventilation - {0}", vent.name);
            // Fills the labels straight away; otherwise the designer's placeholder texts such as
            // "12%" or "21.1°C" would stay visible until the first tick, 1.5 s later.
            UpdateStates();
        }

        /// <summary>
        /// The three calls write disjoint sets of controls, so their order only affects which
        /// section is repainted first.
        /// </summary>
        private void UpdateStates()
        {
            UpdateExhaustAir();
            UpdateDRHX();
            UpdateSupplyAir();
        }

        /// <summary>
        /// Covers the exhaust/extract side of the diagram: damper, temperatures, flow, fan state
        /// and values, and filter levels.
        /// </summary>
        private void UpdateExhaustAir()
        {
            string text;
            double value;

            // Damper
            value = _ventilation.ExtractAirDamperStatus.value;
            // When the damper point is unavailable, only the label changes to "--"; the picture
            // keeps whatever image and visibility it had before.
            if (_ventilation.ExtractAirDamperStatus.available)
            {
                // Visible is only ever set to true in this class, so once shown the picture stays
                // shown.
                pictureBoxExhaustState.Visible = true;
                // Exactly 0 counts as closed; any other value, fractional or negative included,
                // shows the open image and "Åben".
                pictureBoxExhaustState.Image = value == 0 ? Resources.damperClosed : Resources.damperOpen;
                labelDamperExhaustState.Text = value == 0 ? "Lukket" : "Åben";
            }
            else labelDamperExhaustState.Text = "--";

            // Exhaust temp.
            text = string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(_ventilation.TempExhaust.value));
            labelTempExhaust.Text = _ventilation.TempExhaust.available ? text : "--";

            // Flow exhausto
            text = string.Format("{0:0}m³/h", UnitConvert.Flow_M3_H(_ventilation.FlowExhaust.value));
            // Converted by UnitConvert.Flow_M3_H and rounded to a whole number: a converted 123.4
            // shows "123m³/h".
            labelFlowExhaust.Text = _ventilation.FlowExhaust.available ? text : "--";

            // Operation
            value = _ventilation.ExhaustAirOperation.value;
            if (_ventilation.ExhaustAirOperation.available)
            {
                // Shows the run state rather than a number: 0 is "Stoppet", anything else "Kører".
                labelExhaustAirOperation.Text = value == 0 ? "Stoppet" : "Kører";
            }
            else labelExhaustAirOperation.Text = "--";

            // Extract frequenscy
            text = string.Format("{0:0} Hz", _ventilation.ExtractAirFrequency.value);
            // The "0" format rounds to whole units, so a raw 49.6 shows "50 Hz". No unit
            // conversion is applied here, unlike the temperature and flow labels.
            labelExtractAirFrequency.Text = _ventilation.ExtractAirFrequency.available ? text : "--";

            // Motor 3V speed
            text = string.Format("{0:0}%", _ventilation.MotorExhaustSpeed.value);
            // Percent values are shown as stored, rounded to a whole number; no scaling to 0–100
            // happens here.
            labelMotorExhaustSpeed.Text = _ventilation.MotorExhaustSpeed.available ? text : "--";

            // Setpoint
            text = string.Format("{0:0}%", _ventilation.ExtractAirSetpoint.value);
            labelExtractAirSetpoint.Text = _ventilation.ExtractAirSetpoint.available ? text : "--";

            // Power
            text = string.Format("{0:0} W", _ventilation.ExtractAirPower.value);
            // Shown in watts exactly as read, with no conversion.
            labelExtractAirPower.Text = _ventilation.ExtractAirPower.available ? text : "--"; ;

            // Inlet pressure
            text = string.Format("{0:0} Pa", _ventilation.ExtractAirFanInletPressure.value);
            // Shown in Pa exactly as read, with no conversion.
            labelExtractAirFanInletPressure.Text = _ventilation.ExtractAirFanInletPressure.available ? text : "--";

            // Filter alarm level
            text = string.Format("{0:0} Pa", _ventilation.cv.ExtractAirFilterAlarmLevel);
            // The alarm level comes from the cv configuration, not from a data point. It has no
            // availability check, so it is always shown, and its label has no double-click chart.
            labelExtractAirFilterAlarmLevel.Text = text;

            // Filter warning level
            if (_ventilation.cv.Type == Ventilation.VentilationType.ExhaustoVeco4)
            {
                // Only the ExhaustoVeco4 type shows a configured warning level; every other type
                // shows "--". The supply side applies the same rule.
                text = string.Format("{0:0} Pa", _ventilation.cv.ExtractAirFilterWarningLevel);
                labelExtractAirFilterWarningLevel.Text = text;
            }
            else
                labelExtractAirFilterWarningLevel.Text = "--";

            // Filter pressure drop
            text = string.Format("{0:0} Pa", _ventilation.ExtractAirFilterPressureDrop.value);
            labelExtractAirFilterPressureDrop.Text = _ventilation.ExtractAirFilterPressureDrop.available ? text : "--";

            // Extract temperature
            text = string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(_ventilation.TempExtract.value));
            // Same conversion and rounding as the exhaust temperature above, e.g. a converted
            // 20.96 shows "21.0°C".
            labelTempExtract.Text = _ventilation.TempExtract.available ? text : "--";
        }

        /// <summary>
        /// Updates the rotor part of the diagram: the speed label, the rotating or stopped picture,
        /// and the run-state label.
        /// </summary>
        private void UpdateDRHX()
        {
            string text;

            // Motor rotor performance
            text = string.Format("{0:0}%", _ventilation.MotorRotorSpeed.value);
            // The picture below is chosen from the same raw value without checking availability.
            // Exactly 0 shows the stop image; any other value shows the rotation image, even while
            // the label reads "--".
            labelMotorRotorSpeed.Text = _ventilation.MotorRotorSpeed.available ? text : "--";

            // Picture ventilation
            if (_ventilation.MotorRotorSpeed.value == 0)
                pictureBoxVentilates.Image = Resources.ventilationStop;
            else
                pictureBoxVentilates.Image = Resources.ventilationRotation;

            // Operation
            double value = _ventilation.MotorRotorSetpoint.value;
            if (_ventilation.MotorRotorSetpoint.available)
            {
                // The rotor setpoint is shown only as a run state, 0 being "Stoppet" and any other
                // value "Kører", while its chart below still shows the stored values.
                labelMotorRotorSetpoint.Text = value == 0 ? "Stoppet" : "Kører";
            }
            else
                labelMotorRotorSetpoint.Text = "--";
        }

        /// <summary>
        /// Updates the supply side first (damper, outdoor temperature, filter, fan) and then the
        /// heater circuit, the supply temperature and the supply flow.
        /// </summary>
        private void UpdateSupplyAir()
        {
            string text;
            double value;

            // Damper
            value = _ventilation.SupplyAirDamperStatus.value;
            if (_ventilation.SupplyAirDamperStatus.available)
            {
                // Same rule as the exhaust damper: the picture is made visible and switched only
                // while the status is available, and 0 means closed.
                pictureBoxSupplyState.Visible = true;
                pictureBoxSupplyState.Image = value == 0 ? Resources.damperClosed : Resources.damperOpen;
                labelDamperSupplyState.Text = value == 0 ? "Lukket" : "Åben";
            }
            else labelDamperSupplyState.Text = "--";

            // Outdoor temp.
            text = string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(_ventilation.TempOutdoor.value));
            // Converted and rounded to one decimal the same way as the other temperatures.
            labelTempOutdoor.Text = _ventilation.TempOutdoor.available ? text : "--";

            // Filter warning level
            if (_ventilation.cv.Type == Ventilation.VentilationType.ExhaustoVeco4)
            {
                text = string.Format("{0:0} Pa", _ventilation.cv.SupplyAirFilterWarningLevel);
                labelSupplyAirFilterWarningLevel.Text = text;
            }
            else
                labelSupplyAirFilterWarningLevel.Text = "--";

            // Filter alarm level
            text = string.Format("{0:0} Pa", _ventilation.cv.SupplyAirFilterAlarmLevel);
            // Always shown from configuration, like the extract alarm level; it has no
            // availability check and no chart handler.
            labelSupplyAirFilterAlarmLevel.Text = text;

            // Filter pressure drop
            text = string.Format("{0:0} Pa", _ventilation.SupplyAirFilterPressureDrop.value);
            labelSupplyAirFilterPressureDrop.Text = _ventilation.SupplyAirFilterPressureDrop.available ? text : "--";

            // Operation
            value = _ventilation.SupplyAirOperation.value;
            if (_ventilation.SupplyAirOperation.available)
            {
                // 0 shows "Stoppet", anything else "Kører"; "--" when unavailable.
                labelSupplyAirOperation.Text = value == 0 ? "Stoppet" : "Kører";
            }
            else labelSupplyAirOperation.Text = "--";

            // Frequenscy
            text = string.Format("{0:0} Hz", _ventilation.SupplyAirFrequency.value);
            labelSupplyAirFrequency.Text = _ventilation.SupplyAirFrequency.available ? text : "--";

            // Motor 3V speed
            text = string.Format("{0:0}%", _ventilation.MotorSupplySpeed.value);
            labelMotorSupplySpeed.Text = _ventilation.MotorSupplySpeed.available ? text : "--";

            // Setpoint
            text = string.Format("{0:0}%", _ventilation.SupplyAirSetpoint.value);
            labelSupplyAirSetpoint.Text = _ventilation.SupplyAirSetpoint.available ? text : "--";

            // Power
            text = string.Format("{0:0} W", _ventilation.SupplyAirPower.value);
            labelSupplyAirPower.Text = _ventilation.SupplyAirPower.available ? text : "--"; ;

            // Inlet pressure
            text = string.Format("{0:0} Pa", _ventilation.SupplyAirFanInletPressure.value);
            labelSupplyAirFanInletPresssure.Text = _ventilation.SupplyAirFanInletPressure.available ? text : "--";

            // Temperature supply
            text = string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(_ventilation.TemperatureSupplyBeforeHeater.value));
            // This reading and the heater return and forward temperatures below all use the
            // one-decimal temperature format.
            labelTemperatureSupplyBeforeHeater.Text = _ventilation.TemperatureSupplyBeforeHeater.available ? text : "--"; ;

            // Heater
            // Setpoint
            text = string.Format("{0:0}%", _ventilation.HeaterSetpoint.value);
            labelHeaterSetpoint.Text = _ventilation.HeaterSetpoint.available ? text : "--";

            // Status
            value = _ventilation.HeaterState.value;
            // 0 shows "Varmegenvinding" and any other value "Normal", replacing the designer's
            // placeholder "Normal operation".
            if (_ventilation.HeaterState.available)
                labelHeaterState.Text = value == 0 ? "Varmegenvinding" : "Normal";
            else labelHeaterState.Text = "--";

            // Heater valve setpoint
            text = string.Format("{0:0}%", _ventilation.HeaterValveSetpoint.value);
            // Shown as a rounded percentage; its label's double-click is wired to
            // labelHeaterPumpSpeed_DoubleClick, which charts this same valve setpoint point.
            labelHeaterValveSetpoint.Text = _ventilation.HeaterValveSetpoint.available ? text : "--"; ;
            
            // Temperature return
            text = string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(_ventilation.HeaterReturnTemperature.value));
            labelHeaterReturnTemperature.Text = _ventilation.HeaterReturnTemperature.available ? text : "--"; ;

            // Temperature forward
            text = string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(_ventilation.HeaterForwardTemperature.value));
            labelHeaterForwardTemperature.Text = _ventilation.HeaterForwardTemperature.available ? text : "--"; ;

            // Heater pump speed
            text = string.Format("{0:0}%", _ventilation.HeaterPumpSpeed.value);
            labelHeatingPumpSpeed.Text = _ventilation.HeaterPumpSpeed.available ? text : "--"; ;

            // Supply temperature
            text = string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(_ventilation.TempSupply.value)); 
            // The measured part falls back to "--" on its own; the configured part below is
            // appended either way.
            text = _ventilation.TempSupply.available ? text : "--"; 
            // The configured target cfgTempSupply is converted the same way as the readings but
            // rounded to whole degrees. For example, a measured 21.14 and a configured 22 give
            // "21.1°C (22°C)"; with no measurement the label reads "-- (22°C)".
            text += string.Format(" ({0:0}°C)", UnitConvert.Temp_1K_To_C(_ventilation.cv.cfgTempSupply));
            labelTempSupply.Text = text;

            // Flow supply
            text = string.Format("{0:0}m³/h", UnitConvert.Flow_M3_H(_ventilation.FlowSupply.value));
            // Same conversion and whole-number rounding as the exhaust flow.
            labelFlowSupply.Text = _ventilation.FlowSupply.available ? text : "--";
        }

        /// <summary>
        /// WinForms timers raise Tick on the UI thread, so the updaters can write the controls
        /// directly without marshalling.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            UpdateStates();
        }

        /// <summary>
        /// Each handler builds a chart form from the point's DataPointId and cv.Device.Name and
        /// shows it modally. ShowDialog returns only when the chart is closed. On/off points such
        /// as this damper use FormChartDpBool, which also takes an icon.
        /// </summary>
        private void labelDamperExhaustState_DoubleClick(object sender, EventArgs e)
        {
            FormChartDpBool form = new FormChartDpBool(_ventilation.ExtractAirDamperStatus.DataPointId, _ventilation.cv.Device.Name, Globals.iconSetpoint);
            form.ShowDialog();
        }

        private void labelTempExhaust_DoubleClick(object sender, EventArgs e)
        {
            // Temperature points use FormChartTemperatureDp, which takes no icon argument.
            FormChartTemperatureDp form = new FormChartTemperatureDp(_ventilation.TempExhaust.DataPointId, _ventilation.cv.Device.Name);
            form.ShowDialog();
        }

        private void labelFlowExhaust_DoubleClick(object sender, EventArgs e)
        {
            // FormChartPercentDp is used for every numeric point here that is not a temperature,
            // including flow, frequency, power and pressure, with the icon varying by kind.
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.FlowExhaust.DataPointId, _ventilation.cv.Device.Name, Globals.iconResult);
            form.ShowDialog();
        }

        private void labelExhaustAirOperation_DoubleClick(object sender, EventArgs e)
        {
            // Run-state points use FormChartDpBool with the force icon; the supply fan and rotor
            // setpoint do the same.
            FormChartDpBool form = new FormChartDpBool(_ventilation.ExhaustAirOperation.DataPointId, _ventilation.cv.Device.Name, Globals.iconForce);
            form.ShowDialog();
        }

        private void labelExtractAirFrequency_DoubleClick(object sender, EventArgs e)
        {
            // Frequency charts pass the tune icon on both the extract and supply sides.
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.ExtractAirFrequency.DataPointId, _ventilation.cv.Device.Name, Globals.iconTune);
            form.ShowDialog();
        }

        private void labelMotorExhaustSpeed_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.MotorExhaustSpeed.DataPointId, _ventilation.cv.Device.Name, Globals.iconSetpoint);
            form.ShowDialog();
        }

        private void labelExtractAirSetpoint_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.ExtractAirSetpoint.DataPointId, _ventilation.cv.Device.Name, Globals.iconSetpoint);
            form.ShowDialog();
        }

        private void labelExtractAirPower_DoubleClick(object sender, EventArgs e)
        {
            // Power charts pass the bolt icon on both sides.
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.ExtractAirPower.DataPointId, _ventilation.cv.Device.Name, Globals.iconBolt);
            form.ShowDialog();
        }

        private void labelExtractAirFanInletPressure_DoubleClick(object sender, EventArgs e)
        {
            // Pressure and filter pressure-drop charts pass the sensor icon.
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.ExtractAirFanInletPressure.DataPointId, _ventilation.cv.Device.Name, Globals.iconSensor);
            form.ShowDialog();
        }

        private void labelExtractAirFilterPressureDrop_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.ExtractAirFilterPressureDrop.DataPointId, _ventilation.cv.Device.Name, Globals.iconSensor);
            form.ShowDialog();
        }

        private void labelTempExtract_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp form = new FormChartTemperatureDp(_ventilation.TempExtract.DataPointId, _ventilation.cv.Device.Name);
            form.ShowDialog();
        }

        private void labelDamperSupplyState_DoubleClick(object sender, EventArgs e)
        {
            // Same as the exhaust damper handler, but for the supply damper status point.
            FormChartDpBool form = new FormChartDpBool(_ventilation.SupplyAirDamperStatus.DataPointId, _ventilation.cv.Device.Name, Globals.iconSetpoint);
            form.ShowDialog();
        }

        private void labelTempOutdoor_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp form = new FormChartTemperatureDp(_ventilation.TempOutdoor.DataPointId, _ventilation.cv.Device.Name);
            form.ShowDialog();
        }

        private void labelSupplyAirFilterPressureDrop_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.SupplyAirFilterPressureDrop.DataPointId, _ventilation.cv.Device.Name, Globals.iconSensor);
            form.ShowDialog();
        }

        private void labelSupplyAirOperation_DoubleClick(object sender, EventArgs e)
        {
            // Charts the supply fan run state behind the "Stoppet"/"Kører" text.
            FormChartDpBool form = new FormChartDpBool(_ventilation.SupplyAirOperation.DataPointId, _ventilation.cv.Device.Name, Globals.iconForce);
            form.ShowDialog();
        }

        private void labelSupplyAirFrequency_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.SupplyAirFrequency.DataPointId, _ventilation.cv.Device.Name, Globals.iconTune);
            form.ShowDialog();
        }

        private void labelMotorSupplySpeed_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.MotorSupplySpeed.DataPointId, _ventilation.cv.Device.Name, Globals.iconSetpoint);
            form.ShowDialog();
        }

        private void labelSupplyAirSetpoint_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.SupplyAirSetpoint.DataPointId, _ventilation.cv.Device.Name, Globals.iconSetpoint);
            form.ShowDialog();
        }

        private void labelSupplyAirPower_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.SupplyAirPower.DataPointId, _ventilation.cv.Device.Name, Globals.iconBolt);
            form.ShowDialog();
        }

        private void labelSupplyAirFanInletPresssure_DoubleClick(object sender, EventArgs e)
        {
            // The handler and label names spell "Presssure" with three s's, while the Ventilation
            // member is SupplyAirFanInletPressure.
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.SupplyAirFanInletPressure.DataPointId, _ventilation.cv.Device.Name, Globals.iconSensor);
            form.ShowDialog();
        }

        private void labelTemperatureSupplyBeforeHeater_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp form = new FormChartTemperatureDp(_ventilation.TemperatureSupplyBeforeHeater.DataPointId, _ventilation.cv.Device.Name);
            form.ShowDialog();
        }

        private void labelHeaterReturnTemperature_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp form = new FormChartTemperatureDp(_ventilation.HeaterReturnTemperature.DataPointId, _ventilation.cv.Device.Name);
            form.ShowDialog();
        }

        private void labelHeaterPumpSpeed_DoubleClick(object sender, EventArgs e)
        {
            // Despite its name, the designer attaches this handler to labelHeaterValveSetpoint,
            // and it charts HeaterValveSetpoint; labelHeatingPumpSpeed uses
            // labelHeatingPumpSpeed_DoubleClick below.
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.HeaterValveSetpoint.DataPointId, _ventilation.cv.Device.Name, Globals.iconSetpoint);
            form.ShowDialog();
        }

        private void labelHeaterForwardTemperature_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp form = new FormChartTemperatureDp(_ventilation.HeaterForwardTemperature.DataPointId, _ventilation.cv.Device.Name);
            form.ShowDialog();
        }

        private void labelHeatingPumpSpeed_DoubleClick(object sender, EventArgs e)
        {
            // Charts HeaterPumpSpeed for the label named labelHeatingPumpSpeed.
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.HeaterPumpSpeed.DataPointId, _ventilation.cv.Device.Name, Globals.iconSetpoint);
            form.ShowDialog();
        }

        private void labelHeaterSetpoint_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.HeaterSetpoint.DataPointId, _ventilation.cv.Device.Name, Globals.iconSetpoint);
            form.ShowDialog();
        }

        private void labelHeaterState_DoubleClick(object sender, EventArgs e)
        {
            // The heater state is charted as on/off, matching the two texts UpdateSupplyAir shows
            // for it.
            FormChartDpBool form = new FormChartDpBool(_ventilation.HeaterState.DataPointId, _ventilation.cv.Device.Name, Globals.iconHeat);
            form.ShowDialog();
        }

        private void labelFlowSupply_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.FlowSupply.DataPointId, _ventilation.cv.Device.Name, Globals.iconResult);
            form.ShowDialog();
        }

        private void labelTempSupply_DoubleClick(object sender, EventArgs e)
        {
            // Only the measured TempSupply point is charted; the configured value shown in
            // parentheses is not a data point.
            FormChartTemperatureDp form = new FormChartTemperatureDp(_ventilation.TempSupply.DataPointId, _ventilation.cv.Device.Name);
            form.ShowDialog();
        }

        private void labelMotorRotorSpeed_DoubleClick(object sender, EventArgs e)
        {
            // Charts the raw rotor speed that also decides between the stop and rotation pictures.
            FormChartPercentDp form = new FormChartPercentDp(_ventilation.MotorRotorSpeed.DataPointId, _ventilation.cv.Device.Name, Globals.iconSetpoint);
            form.ShowDialog();
        }

        private void labelMotorRotorSetpoint_DoubleClick(object sender, EventArgs e)
        {
            // Charts the rotor setpoint as on/off, matching the run-state text its label shows.
            FormChartDpBool form = new FormChartDpBool(_ventilation.MotorRotorSetpoint.DataPointId, _ventilation.cv.Device.Name, Globals.iconForce);
            form.ShowDialog();
        }
    }
}
