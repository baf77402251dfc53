/*
 * A fixed dialog for one of a house's two meters, chosen by meterIdx. The constructor reads the
 * meter's counters, reset times and configured scale once into labels, and it fills the new-value
 * box with the current reading. Each button sends its own request to the house at once and leaves
 * the dialog open. The labels are filled only in the constructor, so a reset or new value shows
 * only after the dialog is reopened.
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
    /// One meter of a house (0 the primary, 1 the secondary): its reading and trip counters (Ws,
    /// shown in kWh) with their reset times, and its scale factor. A trip counter is reset and the
    /// meter set to a new reading by a command to the house.
    /// </summary>
    public class FormPowerMeter : Form
    {
        private GALDETRO_House house;
        /// <summary>
        /// The value 0 selects the primary meter, and every other value selects the secondary one.
        /// The same rule picks the meter and config in the constructor and the command in each
        /// reset handler.
        /// </summary>
        private int meterIdx;

        public FormPowerMeter(GALDETRO_House house, int meterIdx)
        {
            InitializeComponent();
            this.house = house;
            this.meterIdx = meterIdx;
            GALDETRO_House.PowerMeter meter = meterIdx == 0 ? house.powerMeterPri : house.powerMeterSec;
            GALDETRO_House.PowerMeterConfig meterCnf = meterIdx == 0 ? house.cnf.powerMeterPriCnf : house.cnf.powerMeterSecCnf;
            this.Text = String.Format("{0} - {1}", meterIdx == 0 ? "El - Hovedmåler" : "El - Bimåler", house.name);
            labelTotalValue.Text = Energy(meter.value);
            labelInhabitedValue.Text = Energy(meter.tripInhabited);
            labelWinterClosedValue.Text = Energy(meter.tripWinterClosed);
            labelAntiFreezeValue.Text = Energy(meter.tripAntiFreeze);
            // The "g" format gives the short date and short time in the current culture.
            labelInhabitedReset.Text = meter.resetTimeInhabited.ToString("g");
            labelWinterClosedReset.Text = meter.resetTimeWinterClosed.ToString("g");
            labelAntiFreezeReset.Text = meter.resetTimeAntiFreeze.ToString("g");
            // Shows up to three decimals without trailing zeros; for example, 1.25 shows as 1.25
            // and 2 shows as 2.
            labelScaleValue.Text = meterCnf.scaleFactor.ToString("0.###");
            // The reading is rounded to one decimal to match the box's one decimal place and its
            // 0.1 kWh step, which is the Increment built from scale 1 in the decimal constructor.
            numericUpDownNewValue.Value = (decimal)Math.Round(UnitConvert.Energy_Ws_To_kWh(meter.value.value), 1);
        }

        /// <summary>
        /// Yields "--" when the value is not available. Otherwise it yields the kWh figure with one
        /// decimal and group separators; for example, 1234.56 shows as "1,234.6 kWh" in an English
        /// culture.
        /// </summary>
        static string Energy(MeasuredValue mv)
        {
            return mv.available ? String.Format("{0:N1} kWh", UnitConvert.Energy_Ws_To_kWh(mv.value)) : "--";
        }

        private void buttonNewValue_Click(object sender, EventArgs e)
        {
            // The value goes to the house in kWh, as entered, and the box keeps it between 0 and
            // 100 000 000.
            house.NewMeterValue(meterIdx, (double)numericUpDownNewValue.Value);
        }

        private void buttonResetInhabited_Click(object sender, EventArgs e)
        {
            // Every reset command carries the argument 0; only the command code differs by meter
            // and by counter.
            house.SendCommand(meterIdx == 0 ? GALDETRO_House.Commands.POWER_METER_PRI_RESET_TRIP_INHABITED : GALDETRO_House.Commands.POWER_METER_SEC_RESET_TRIP_INHABITED, 0);
        }

        private void buttonResetWinterClosed_Click(object sender, EventArgs e)
        {
            house.SendCommand(meterIdx == 0 ? GALDETRO_House.Commands.POWER_METER_PRI_RESET_TRIP_WINTER_CLOSED : GALDETRO_House.Commands.POWER_METER_SEC_RESET_TRIP_WINTER_CLOSED, 0);
        }

        private void buttonResetAntiFreeze_Click(object sender, EventArgs e)
        {
            house.SendCommand(meterIdx == 0 ? GALDETRO_House.Commands.POWER_METER_PRI_RESET_TRIP_ANTI_FREEZE : GALDETRO_House.Commands.POWER_METER_SEC_RESET_TRIP_ANTI_FREEZE, 0);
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
        private Label labelTotal;
        private Label labelTotalValue;
        private Label labelResetTime;
        private Label labelInhabited;
        private Label labelInhabitedValue;
        private Label labelInhabitedReset;
        private Button buttonResetInhabited;
        private Label labelWinterClosed;
        private Label labelWinterClosedValue;
        private Label labelWinterClosedReset;
        private Button buttonResetWinterClosed;
        private Label labelAntiFreeze;
        private Label labelAntiFreezeValue;
        private Label labelAntiFreezeReset;
        private Button buttonResetAntiFreeze;
        private Label labelScale;
        private Label labelScaleValue;
        private Label labelNewValue;
        private NumericUpDown numericUpDownNewValue;
        private Button buttonNewValue;
        private Button buttonClose;

        private void InitializeComponent()
        {
            this.labelTotal = new Label();
            this.labelTotalValue = new Label();
            this.labelResetTime = new Label();
            this.labelInhabited = new Label();
            this.labelInhabitedValue = new Label();
            this.labelInhabitedReset = new Label();
            this.buttonResetInhabited = new Button();
            this.labelWinterClosed = new Label();
            this.labelWinterClosedValue = new Label();
            this.labelWinterClosedReset = new Label();
            this.buttonResetWinterClosed = new Button();
            this.labelAntiFreeze = new Label();
            this.labelAntiFreezeValue = new Label();
            this.labelAntiFreezeReset = new Label();
            this.buttonResetAntiFreeze = new Button();
            this.labelScale = new Label();
            this.labelScaleValue = new Label();
            this.labelNewValue = new Label();
            this.numericUpDownNewValue = new NumericUpDown();
            this.buttonNewValue = new Button();
            this.buttonClose = new Button();
            ((ISupportInitialize)(this.numericUpDownNewValue)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTotal
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.Location = new Point(12, 15);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new Size(120, 13);
            this.labelTotal.TabIndex = 0;
            this.labelTotal.Text = "Total:";
            // 
            // labelTotalValue
            // 
            this.labelTotalValue.AutoSize = true;
            this.labelTotalValue.Location = new Point(130, 15);
            this.labelTotalValue.Name = "labelTotalValue";
            this.labelTotalValue.Size = new Size(100, 13);
            this.labelTotalValue.TabIndex = 1;
            this.labelTotalValue.Text = "--";
            // 
            // labelResetTime
            // 
            this.labelResetTime.AutoSize = true;
            this.labelResetTime.Location = new Point(240, 15);
            this.labelResetTime.Name = "labelResetTime";
            this.labelResetTime.Size = new Size(130, 13);
            this.labelResetTime.TabIndex = 2;
            this.labelResetTime.Text = "Nulstillet:";
            // 
            // labelInhabited
            // 
            this.labelInhabited.AutoSize = true;
            this.labelInhabited.Location = new Point(12, 43);
            this.labelInhabited.Name = "labelInhabited";
            this.labelInhabited.Size = new Size(120, 13);
            this.labelInhabited.TabIndex = 3;
            this.labelInhabited.Text = "Beboet:";
            // 
            // labelInhabitedValue
            // 
            this.labelInhabitedValue.AutoSize = true;
            this.labelInhabitedValue.Location = new Point(130, 43);
            this.labelInhabitedValue.Name = "labelInhabitedValue";
            this.labelInhabitedValue.Size = new Size(100, 13);
            this.labelInhabitedValue.TabIndex = 4;
            this.labelInhabitedValue.Text = "--";
            // 
            // labelInhabitedReset
            // 
            this.labelInhabitedReset.AutoSize = true;
            this.labelInhabitedReset.Location = new Point(240, 43);
            this.labelInhabitedReset.Name = "labelInhabitedReset";
            this.labelInhabitedReset.Size = new Size(130, 13);
            this.labelInhabitedReset.TabIndex = 5;
            this.labelInhabitedReset.Text = "--";
            // 
            // buttonResetInhabited
            // 
            this.buttonResetInhabited.Location = new Point(380, 36);
            this.buttonResetInhabited.Name = "buttonResetInhabited";
            this.buttonResetInhabited.Size = new Size(90, 28);
            this.buttonResetInhabited.TabIndex = 6;
            this.buttonResetInhabited.Text = "Nulstil";
            this.buttonResetInhabited.UseVisualStyleBackColor = true;
            this.buttonResetInhabited.Click += new EventHandler(this.buttonResetInhabited_Click);
            // 
            // labelWinterClosed
            // 
            this.labelWinterClosed.AutoSize = true;
            this.labelWinterClosed.Location = new Point(12, 73);
            this.labelWinterClosed.Name = "labelWinterClosed";
            this.labelWinterClosed.Size = new Size(120, 13);
            this.labelWinterClosed.TabIndex = 7;
            this.labelWinterClosed.Text = "Vinterluk:";
            // 
            // labelWinterClosedValue
            // 
            this.labelWinterClosedValue.AutoSize = true;
            this.labelWinterClosedValue.Location = new Point(130, 73);
            this.labelWinterClosedValue.Name = "labelWinterClosedValue";
            this.labelWinterClosedValue.Size = new Size(100, 13);
            this.labelWinterClosedValue.TabIndex = 8;
            this.labelWinterClosedValue.Text = "--";
            // 
            // labelWinterClosedReset
            // 
            this.labelWinterClosedReset.AutoSize = true;
            this.labelWinterClosedReset.Location = new Point(240, 73);
            this.labelWinterClosedReset.Name = "labelWinterClosedReset";
            this.labelWinterClosedReset.Size = new Size(130, 13);
            this.labelWinterClosedReset.TabIndex = 9;
            this.labelWinterClosedReset.Text = "--";
            // 
            // buttonResetWinterClosed
            // 
            this.buttonResetWinterClosed.Location = new Point(380, 66);
            this.buttonResetWinterClosed.Name = "buttonResetWinterClosed";
            this.buttonResetWinterClosed.Size = new Size(90, 28);
            this.buttonResetWinterClosed.TabIndex = 10;
            this.buttonResetWinterClosed.Text = "Nulstil";
            this.buttonResetWinterClosed.UseVisualStyleBackColor = true;
            this.buttonResetWinterClosed.Click += new EventHandler(this.buttonResetWinterClosed_Click);
            // 
            // labelAntiFreeze
            // 
            this.labelAntiFreeze.AutoSize = true;
            this.labelAntiFreeze.Location = new Point(12, 103);
            this.labelAntiFreeze.Name = "labelAntiFreeze";
            this.labelAntiFreeze.Size = new Size(120, 13);
            this.labelAntiFreeze.TabIndex = 11;
            this.labelAntiFreeze.Text = "Frostsikret:";
            // 
            // labelAntiFreezeValue
            // 
            this.labelAntiFreezeValue.AutoSize = true;
            this.labelAntiFreezeValue.Location = new Point(130, 103);
            this.labelAntiFreezeValue.Name = "labelAntiFreezeValue";
            this.labelAntiFreezeValue.Size = new Size(100, 13);
            this.labelAntiFreezeValue.TabIndex = 12;
            this.labelAntiFreezeValue.Text = "--";
            // 
            // labelAntiFreezeReset
            // 
            this.labelAntiFreezeReset.AutoSize = true;
            this.labelAntiFreezeReset.Location = new Point(240, 103);
            this.labelAntiFreezeReset.Name = "labelAntiFreezeReset";
            this.labelAntiFreezeReset.Size = new Size(130, 13);
            this.labelAntiFreezeReset.TabIndex = 13;
            this.labelAntiFreezeReset.Text = "--";
            // 
            // buttonResetAntiFreeze
            // 
            this.buttonResetAntiFreeze.Location = new Point(380, 96);
            this.buttonResetAntiFreeze.Name = "buttonResetAntiFreeze";
            this.buttonResetAntiFreeze.Size = new Size(90, 28);
            this.buttonResetAntiFreeze.TabIndex = 14;
            this.buttonResetAntiFreeze.Text = "Nulstil";
            this.buttonResetAntiFreeze.UseVisualStyleBackColor = true;
            this.buttonResetAntiFreeze.Click += new EventHandler(this.buttonResetAntiFreeze_Click);
            // 
            // labelScale
            // 
            this.labelScale.AutoSize = true;
            this.labelScale.Location = new Point(12, 133);
            this.labelScale.Name = "labelScale";
            this.labelScale.Size = new Size(120, 13);
            this.labelScale.TabIndex = 15;
            this.labelScale.Text = "Skalering:";
            // 
            // labelScaleValue
            // 
            this.labelScaleValue.AutoSize = true;
            this.labelScaleValue.Location = new Point(130, 133);
            this.labelScaleValue.Name = "labelScaleValue";
            this.labelScaleValue.Size = new Size(100, 13);
            this.labelScaleValue.TabIndex = 16;
            this.labelScaleValue.Text = "--";
            // 
            // labelNewValue
            // 
            this.labelNewValue.AutoSize = true;
            this.labelNewValue.Location = new Point(12, 163);
            this.labelNewValue.Name = "labelNewValue";
            this.labelNewValue.Size = new Size(120, 13);
            this.labelNewValue.TabIndex = 17;
            this.labelNewValue.Text = "Ny målerværdi (kWh):";
            // 
            // numericUpDownNewValue
            // 
            this.numericUpDownNewValue.DecimalPlaces = 1;
            this.numericUpDownNewValue.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.numericUpDownNewValue.Maximum = new decimal(new int[] {100000000, 0, 0, 0});
            this.numericUpDownNewValue.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.numericUpDownNewValue.Location = new Point(130, 161);
            this.numericUpDownNewValue.Name = "numericUpDownNewValue";
            this.numericUpDownNewValue.Size = new Size(100, 20);
            this.numericUpDownNewValue.TabIndex = 18;
            // 
            // buttonNewValue
            // 
            this.buttonNewValue.Location = new Point(240, 157);
            this.buttonNewValue.Name = "buttonNewValue";
            this.buttonNewValue.Size = new Size(90, 28);
            this.buttonNewValue.TabIndex = 19;
            this.buttonNewValue.Text = "Sæt værdi";
            this.buttonNewValue.UseVisualStyleBackColor = true;
            this.buttonNewValue.Click += new EventHandler(this.buttonNewValue_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(380, 195);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(90, 28);
            this.buttonClose.TabIndex = 20;
            this.buttonClose.Text = "Luk";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FormPowerMeter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(482, 235);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.labelTotalValue);
            this.Controls.Add(this.labelResetTime);
            this.Controls.Add(this.labelInhabited);
            this.Controls.Add(this.labelInhabitedValue);
            this.Controls.Add(this.labelInhabitedReset);
            this.Controls.Add(this.buttonResetInhabited);
            this.Controls.Add(this.labelWinterClosed);
            this.Controls.Add(this.labelWinterClosedValue);
            this.Controls.Add(this.labelWinterClosedReset);
            this.Controls.Add(this.buttonResetWinterClosed);
            this.Controls.Add(this.labelAntiFreeze);
            this.Controls.Add(this.labelAntiFreezeValue);
            this.Controls.Add(this.labelAntiFreezeReset);
            this.Controls.Add(this.buttonResetAntiFreeze);
            this.Controls.Add(this.labelScale);
            this.Controls.Add(this.labelScaleValue);
            this.Controls.Add(this.labelNewValue);
            this.Controls.Add(this.numericUpDownNewValue);
            this.Controls.Add(this.buttonNewValue);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPowerMeter";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.numericUpDownNewValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
