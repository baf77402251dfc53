/*
 * Dialog that shows one heat meter's power, energy, forward temperature and return temperature.
 * timer1 calls ShowValues every 2000 ms to refresh the four labels from the same HeatMeter object.
 * Each chart button opens a modal chart form for the DataPointId of the matching reading.
 * Disposing the form disposes the components container, which holds timer1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.Devices;
using EnergyControl.Util;
using EnergyControl.Charts;

namespace EnergyControl.DeviceForms
{
    public class FormHeatMeter : Form
    {
        private HeatMeter hm;

        private IContainer components;
        private Label labelEnergy;
        private Button buttonEnergy;
        private Label label1;
        private Label labelPower;
        private Label label3;
        private Button buttonPower;
        private Label labelForward;
        private Label labelReturn;
        private Button buttonForward;
        private Button buttonReverse;
        private Label label6;
        private Label label7;
        private Timer timer1;

        public FormHeatMeter(HeatMeter h)
        {
            hm = h;
            // The controls must be created before SetActiveHeatMeter, because ShowValues writes to
            // the labels. This call also replaces the designer's placeholder label texts.
            InitializeComponent();

            SetActiveHeatMeter(h);
        } //FormHeatMeter

        private void FormHeatMeter_Load(object sender, EventArgs e)
        {
        }

        private void SetActiveHeatMeter(HeatMeter h)
        {
            hm = h;

            Text = string.Format("Energimåler - {0}", h.name);

            ShowValues();
        } //SetActiveHeatMeter

        private void ShowValues()
        {
            // An unavailable reading shows "--". Power is divided by 1000 for kW, so 2500 shows as
            // "2.5kW" with the current culture's decimal mark; energy and the two temperatures go
            // through UnitConvert before the same one-decimal format is applied.
            labelPower.Text = hm.power.available ? string.Format("{0:0.0}kW", hm.power.value / 1000d) : string.Format("--");
            labelEnergy.Text = hm.energy.available ? string.Format("{0:0.0}kWh", UnitConvert.Energy_Ws_To_kWh(hm.energy.value)) : string.Format("--");
            labelForward.Text = hm.tempFor.available ? string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(hm.tempFor.value)) : string.Format("--");
            labelReturn.Text = hm.tempRev.available ? string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(hm.tempRev.value)) : string.Format("--");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ShowValues();
        } //timer1

        private void buttonReverse_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the chart closes; each chart button passes its reading's
            // DataPointId and a Danish title.
            FormChartTemperatureDp f = new FormChartTemperatureDp(hm.tempRev.DataPointId, "Returløbstemperatur");
            f.ShowDialog();
        }

        private void buttonForward_Click(object sender, EventArgs e)
        {
            FormChartTemperatureDp f = new FormChartTemperatureDp(hm.tempFor.DataPointId, "Fremløbstemperatur");
            f.ShowDialog();
        }

        private void buttonPower_Click(object sender, EventArgs e)
        {
            FormChartPowerDp f = new FormChartPowerDp(hm.power.DataPointId, "Effekt");
            f.ShowDialog();
        }

        private void buttonEnergy_Click(object sender, EventArgs e)
        {
            FormChartEnergyDp f = new FormChartEnergyDp(hm.energy.DataPointId, "Energi");
            f.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelEnergy = new Label();
            this.label1 = new Label();
            this.labelPower = new Label();
            this.label3 = new Label();
            this.labelForward = new Label();
            this.labelReturn = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.timer1 = new Timer(this.components);
            this.buttonReverse = new Button();
            this.buttonForward = new Button();
            this.buttonPower = new Button();
            this.buttonEnergy = new Button();
            this.SuspendLayout();
            // 
            // labelEnergy
            // 
            this.labelEnergy.AutoSize = true;
            this.labelEnergy.Location = new Point(60, 28);
            this.labelEnergy.Name = "labelEnergy";
            this.labelEnergy.Size = new Size(72, 13);
            this.labelEnergy.TabIndex = 0;
            this.labelEnergy.Text = "12.550,1kWh";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(14, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Energi:";
            // 
            // labelPower
            // 
            this.labelPower.AutoSize = true;
            this.labelPower.Location = new Point(60, 57);
            this.labelPower.Name = "labelPower";
            this.labelPower.Size = new Size(72, 13);
            this.labelPower.TabIndex = 0;
            this.labelPower.Text = "12.550,1kWh";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(14, 57);
            this.label3.Name = "label3";
            this.label3.Size = new Size(38, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Effekt:";
            // 
            // labelForward
            // 
            this.labelForward.AutoSize = true;
            this.labelForward.Location = new Point(60, 86);
            this.labelForward.Name = "labelForward";
            this.labelForward.Size = new Size(72, 13);
            this.labelForward.TabIndex = 0;
            this.labelForward.Text = "12.550,1kWh";
            // 
            // labelReturn
            // 
            this.labelReturn.AutoSize = true;
            this.labelReturn.Location = new Point(60, 115);
            this.labelReturn.Name = "labelReturn";
            this.labelReturn.Size = new Size(72, 13);
            this.labelReturn.TabIndex = 0;
            this.labelReturn.Text = "12.550,1kWh";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(14, 86);
            this.label6.Name = "label6";
            this.label6.Size = new Size(33, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Frem:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(14, 115);
            this.label7.Name = "label7";
            this.label7.Size = new Size(36, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Retur:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 2000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // buttonReverse
            // 
            this.buttonReverse.Image = EnergyControl.Properties.Resources.chart_curve_16;
            this.buttonReverse.Location = new Point(135, 109);
            this.buttonReverse.Margin = new Padding(0);
            this.buttonReverse.Name = "buttonReverse";
            this.buttonReverse.Size = new Size(24, 24);
            this.buttonReverse.TabIndex = 1;
            this.buttonReverse.UseVisualStyleBackColor = true;
            this.buttonReverse.Click += new EventHandler(this.buttonReverse_Click);
            // 
            // buttonForward
            // 
            this.buttonForward.Image = EnergyControl.Properties.Resources.chart_curve_16;
            this.buttonForward.Location = new Point(135, 80);
            this.buttonForward.Margin = new Padding(0);
            this.buttonForward.Name = "buttonForward";
            this.buttonForward.Size = new Size(24, 24);
            this.buttonForward.TabIndex = 1;
            this.buttonForward.UseVisualStyleBackColor = true;
            this.buttonForward.Click += new EventHandler(this.buttonForward_Click);
            // 
            // buttonPower
            // 
            this.buttonPower.Image = EnergyControl.Properties.Resources.chart_curve_16;
            this.buttonPower.Location = new Point(135, 51);
            this.buttonPower.Margin = new Padding(0);
            this.buttonPower.Name = "buttonPower";
            this.buttonPower.Size = new Size(24, 24);
            this.buttonPower.TabIndex = 1;
            this.buttonPower.UseVisualStyleBackColor = true;
            this.buttonPower.Click += new EventHandler(this.buttonPower_Click);
            // 
            // buttonEnergy
            // 
            this.buttonEnergy.Image = EnergyControl.Properties.Resources.chart_curve_16;
            this.buttonEnergy.Location = new Point(135, 22);
            this.buttonEnergy.Margin = new Padding(0);
            this.buttonEnergy.Name = "buttonEnergy";
            this.buttonEnergy.Size = new Size(24, 24);
            this.buttonEnergy.TabIndex = 1;
            this.buttonEnergy.UseVisualStyleBackColor = true;
            this.buttonEnergy.Click += new EventHandler(this.buttonEnergy_Click);
            // 
            // FormHeatMeter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(347, 158);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonReverse);
            this.Controls.Add(this.buttonForward);
            this.Controls.Add(this.buttonPower);
            this.Controls.Add(this.labelReturn);
            this.Controls.Add(this.buttonEnergy);
            this.Controls.Add(this.labelForward);
            this.Controls.Add(this.labelPower);
            this.Controls.Add(this.labelEnergy);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHeatMeter";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Energimåler - Måler 1";
            this.Load += new EventHandler(this.FormHeatMeter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    } //FormHeatMeter
}
