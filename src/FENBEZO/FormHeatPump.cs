/*
 * Dialog for a house's heat pump. The constructor fills the status labels and the editable mode
 * and alarm limits from house.heatPump and house.cnf. Anvend converts the edited values back into
 * house.cnf, sends the configuration and closes the form. Nulstil sends a reset command at once,
 * without closing the form or sending the configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.Devices;
using EnergyControl.Sys;
using EnergyControl.Util;

namespace EnergyControl.FENBEZO
{
    /// <summary>
    /// The heat pump of a house: its readings, control mode and forward temperature alarm limits
    /// (kelvin, shown in °C), and a reset of the pump. The lower limit must be below the upper.
    /// </summary>
    public class FormHeatPump : Form
    {
        private GALDETRO_House house;

        public FormHeatPump(GALDETRO_House house)
        {
            InitializeComponent();
            this.house = house;
            this.Text = String.Format("Varmepumpe - {0}", house.name);
            labelReleasedValue.Text = house.heatPump.released ? "Ja" : "Nej";
            labelRunningValue.Text = house.heatPump.running ? "Ja" : "Nej";
            // The forward temperature is shown only when the reading is available, converted from
            // kelvin with one decimal. For example, 313.15 K shows as 40.0 °C.
            labelTemperatureValue.Text = house.heatPump.temperatureForward.available ? String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(house.heatPump.temperatureForward.value)) : "--";
            labelRadiatorValue.Text = house.heatPump.radiatorOn ? "Tændt" : "Slukket";
            // As in FormElHeat, the combo box index is the numeric CtrlMode value.
            comboBoxMode.SelectedIndex = (int)house.cnf.heatPumpCtrlMode;
            // Limits are rounded to one decimal to match the controls' DecimalPlaces. A converted
            // limit outside the controls' range of -50 to 100 °C makes setting Value throw
            // ArgumentOutOfRangeException.
            numericUpDownAlarmLow.Value = (decimal)Math.Round(UnitConvert.Temp_1K_To_C(house.cnf.HeatPumpAlarmLimLo), 1);
            numericUpDownAlarmHigh.Value = (decimal)Math.Round(UnitConvert.Temp_1K_To_C(house.cnf.HeatPumpAlarmLimHi), 1);
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            house.cnf.heatPumpCtrlMode = (CtrlMode)comboBoxMode.SelectedIndex;
            // Celsius from the controls is converted back to kelvin and stored as float. For
            // example, 5.0 °C becomes 278.15 K.
            house.cnf.HeatPumpAlarmLimLo = (float)UnitConvert.Temp_1C_To_K((double)numericUpDownAlarmLow.Value);
            house.cnf.HeatPumpAlarmLimHi = (float)UnitConvert.Temp_1C_To_K((double)numericUpDownAlarmHigh.Value);
            house.SendConfiguration();
            this.Close();
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Sends HEAT_PUMP_RESET with argument 0 right away. The form stays open, and house.cnf
            // is neither changed nor sent.
            house.SendCommand(GALDETRO_House.Commands.HEAT_PUMP_RESET, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        private Label labelReleased;
        private Label labelReleasedValue;
        private Label labelRunning;
        private Label labelRunningValue;
        private Label labelTemperature;
        private Label labelTemperatureValue;
        private Label labelRadiator;
        private Label labelRadiatorValue;
        private Label labelMode;
        private ComboBox comboBoxMode;
        private Label labelAlarmLow;
        private NumericUpDown numericUpDownAlarmLow;
        private Label labelAlarmHigh;
        private NumericUpDown numericUpDownAlarmHigh;
        private Button buttonReset;
        private Button buttonApply;
        private Button buttonClose;

        private void InitializeComponent()
        {
            this.labelReleased = new Label();
            this.labelReleasedValue = new Label();
            this.labelRunning = new Label();
            this.labelRunningValue = new Label();
            this.labelTemperature = new Label();
            this.labelTemperatureValue = new Label();
            this.labelRadiator = new Label();
            this.labelRadiatorValue = new Label();
            this.labelMode = new Label();
            this.comboBoxMode = new ComboBox();
            this.labelAlarmLow = new Label();
            this.numericUpDownAlarmLow = new NumericUpDown();
            this.labelAlarmHigh = new Label();
            this.numericUpDownAlarmHigh = new NumericUpDown();
            this.buttonReset = new Button();
            this.buttonApply = new Button();
            this.buttonClose = new Button();
            ((ISupportInitialize)(this.numericUpDownAlarmLow)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownAlarmHigh)).BeginInit();
            this.SuspendLayout();
            // 
            // labelReleased
            // 
            this.labelReleased.AutoSize = true;
            this.labelReleased.Location = new Point(12, 15);
            this.labelReleased.Name = "labelReleased";
            this.labelReleased.Size = new Size(120, 13);
            this.labelReleased.TabIndex = 0;
            this.labelReleased.Text = "Frigivet:";
            // 
            // labelReleasedValue
            // 
            this.labelReleasedValue.AutoSize = true;
            this.labelReleasedValue.Location = new Point(150, 15);
            this.labelReleasedValue.Name = "labelReleasedValue";
            this.labelReleasedValue.Size = new Size(120, 13);
            this.labelReleasedValue.TabIndex = 1;
            this.labelReleasedValue.Text = "--";
            // 
            // labelRunning
            // 
            this.labelRunning.AutoSize = true;
            this.labelRunning.Location = new Point(12, 35);
            this.labelRunning.Name = "labelRunning";
            this.labelRunning.Size = new Size(120, 13);
            this.labelRunning.TabIndex = 2;
            this.labelRunning.Text = "Kører:";
            // 
            // labelRunningValue
            // 
            this.labelRunningValue.AutoSize = true;
            this.labelRunningValue.Location = new Point(150, 35);
            this.labelRunningValue.Name = "labelRunningValue";
            this.labelRunningValue.Size = new Size(120, 13);
            this.labelRunningValue.TabIndex = 3;
            this.labelRunningValue.Text = "--";
            // 
            // labelTemperature
            // 
            this.labelTemperature.AutoSize = true;
            this.labelTemperature.Location = new Point(12, 55);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.Size = new Size(120, 13);
            this.labelTemperature.TabIndex = 4;
            this.labelTemperature.Text = "Fremløbstemperatur:";
            // 
            // labelTemperatureValue
            // 
            this.labelTemperatureValue.AutoSize = true;
            this.labelTemperatureValue.Location = new Point(150, 55);
            this.labelTemperatureValue.Name = "labelTemperatureValue";
            this.labelTemperatureValue.Size = new Size(120, 13);
            this.labelTemperatureValue.TabIndex = 5;
            this.labelTemperatureValue.Text = "--";
            // 
            // labelRadiator
            // 
            this.labelRadiator.AutoSize = true;
            this.labelRadiator.Location = new Point(12, 75);
            this.labelRadiator.Name = "labelRadiator";
            this.labelRadiator.Size = new Size(120, 13);
            this.labelRadiator.TabIndex = 6;
            this.labelRadiator.Text = "Radiator:";
            // 
            // labelRadiatorValue
            // 
            this.labelRadiatorValue.AutoSize = true;
            this.labelRadiatorValue.Location = new Point(150, 75);
            this.labelRadiatorValue.Name = "labelRadiatorValue";
            this.labelRadiatorValue.Size = new Size(120, 13);
            this.labelRadiatorValue.TabIndex = 7;
            this.labelRadiatorValue.Text = "--";
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Location = new Point(12, 103);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new Size(120, 13);
            this.labelMode.TabIndex = 8;
            this.labelMode.Text = "Styring:";
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {"Tændt", "Slukket", "Automatik"});
            this.comboBoxMode.Location = new Point(150, 100);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new Size(100, 21);
            this.comboBoxMode.TabIndex = 9;
            // 
            // labelAlarmLow
            // 
            this.labelAlarmLow.AutoSize = true;
            this.labelAlarmLow.Location = new Point(12, 131);
            this.labelAlarmLow.Name = "labelAlarmLow";
            this.labelAlarmLow.Size = new Size(120, 13);
            this.labelAlarmLow.TabIndex = 10;
            this.labelAlarmLow.Text = "Alarmgrænse lav (°C):";
            // 
            // numericUpDownAlarmLow
            // 
            this.numericUpDownAlarmLow.DecimalPlaces = 1;
            this.numericUpDownAlarmLow.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.numericUpDownAlarmLow.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.numericUpDownAlarmLow.Minimum = new decimal(new int[] {50, 0, 0, -2147483648});
            this.numericUpDownAlarmLow.Location = new Point(150, 129);
            this.numericUpDownAlarmLow.Name = "numericUpDownAlarmLow";
            this.numericUpDownAlarmLow.Size = new Size(80, 20);
            this.numericUpDownAlarmLow.TabIndex = 11;
            // 
            // labelAlarmHigh
            // 
            this.labelAlarmHigh.AutoSize = true;
            this.labelAlarmHigh.Location = new Point(12, 157);
            this.labelAlarmHigh.Name = "labelAlarmHigh";
            this.labelAlarmHigh.Size = new Size(120, 13);
            this.labelAlarmHigh.TabIndex = 12;
            this.labelAlarmHigh.Text = "Alarmgrænse høj (°C):";
            // 
            // numericUpDownAlarmHigh
            // 
            this.numericUpDownAlarmHigh.DecimalPlaces = 1;
            this.numericUpDownAlarmHigh.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.numericUpDownAlarmHigh.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.numericUpDownAlarmHigh.Minimum = new decimal(new int[] {50, 0, 0, -2147483648});
            this.numericUpDownAlarmHigh.Location = new Point(150, 155);
            this.numericUpDownAlarmHigh.Name = "numericUpDownAlarmHigh";
            this.numericUpDownAlarmHigh.Size = new Size(80, 20);
            this.numericUpDownAlarmHigh.TabIndex = 13;
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new Point(12, 190);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new Size(90, 28);
            this.buttonReset.TabIndex = 14;
            this.buttonReset.Text = "Nulstil";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new EventHandler(this.buttonReset_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new Point(108, 190);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new Size(90, 28);
            this.buttonApply.TabIndex = 15;
            this.buttonApply.Text = "Anvend";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(204, 190);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(90, 28);
            this.buttonClose.TabIndex = 16;
            this.buttonClose.Text = "Luk";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FormHeatPump
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(306, 230);
            this.Controls.Add(this.labelReleased);
            this.Controls.Add(this.labelReleasedValue);
            this.Controls.Add(this.labelRunning);
            this.Controls.Add(this.labelRunningValue);
            this.Controls.Add(this.labelTemperature);
            this.Controls.Add(this.labelTemperatureValue);
            this.Controls.Add(this.labelRadiator);
            this.Controls.Add(this.labelRadiatorValue);
            this.Controls.Add(this.labelMode);
            this.Controls.Add(this.comboBoxMode);
            this.Controls.Add(this.labelAlarmLow);
            this.Controls.Add(this.numericUpDownAlarmLow);
            this.Controls.Add(this.labelAlarmHigh);
            this.Controls.Add(this.numericUpDownAlarmHigh);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHeatPump";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.numericUpDownAlarmLow)).EndInit();
            ((ISupportInitialize)(this.numericUpDownAlarmHigh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
