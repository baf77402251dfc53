/*
 * Lists how much energy each house's primary meter or car charger used over a chosen span of days.
 * The form keeps the meter kind it was given at construction. Each Beregn click passes that kind
 * and the two picker dates to GetConsumptions, which reads each house's logged data point, keeps
 * only the available readings and turns the first and last of them into a row. The new list
 * replaces the grid's data source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EnergyControl.Devices;
using EnergyControl.Sys;
using EnergyControl.Util;

namespace EnergyControl.FENBEZO
{
    /// <summary>
    /// Report of the energy used by each house in a period, on its primary meter or its car charger
    /// (houses without a charger are left out): the first and last logged reading in the period and
    /// their difference.
    /// </summary>
    public class FormPowerReport : Form
    {
        /// <summary>
        /// Fixed for the life of the form; it picks both the title and which data point each house
        /// is read from.
        /// </summary>
        private ConsumptionMeterType meterType;

        public FormPowerReport(ConsumptionMeterType meterType)
        {
            InitializeComponent();
            this.meterType = meterType;
            this.Text = meterType == ConsumptionMeterType.CarCharger ? "Rapport over el-forbrug, ladestandere" : "Rapport over el-forbrug, hovedmålere";
            // Only the four designer columns, bound by DataPropertyName, are shown, whatever other
            // members PowerConsumption has.
            dataGridViewReport.AutoGenerateColumns = false;
            // Opens on the last seven days up to today; nothing is computed until Beregn is
            // clicked.
            dateTimePickerFrom.Value = DateTime.Today.AddDays(-7);
            dateTimePickerTo.Value = DateTime.Today;
        }

        /// <summary>
        /// One row per house, for the days from and to both included. A house without a reading in
        /// the period shows "--".
        /// </summary>
        public static List<PowerConsumption> GetConsumptions(ConsumptionMeterType meterType, DateTime from, DateTime to)
        {
            var list = new List<PowerConsumption>();
            foreach (GALDETRO_House h in Factory.galdetroHouses)
            {
                if (meterType == ConsumptionMeterType.CarCharger && h.CarCharger == null)
                    continue;
                int dpId = meterType == ConsumptionMeterType.CarCharger ? h.carChargerEnergyTotal.DataPointId : h.powerMeterPri.value.DataPointId;
                // The filter spans midnight of the from day to midnight after the to day, so the
                // 1st to the 7th asks for the 1st 00:00 up to the 8th 00:00; readings not marked
                // available are dropped before counting.
                List<MeasuredValue> log = Global.solrito.GetLogDataPointsFromAzure(new LogDataPointFilter { From = from.Date, To = to.Date.AddDays(1), DataPointId = dpId }).Where(m => m.available).ToList();
                if (log.Count == 0)
                {
                    // With no usable reading, the row shows the requested dates instead of time
                    // stamps.
                    list.Add(new PowerConsumption { house = h.name, start = from.ToShortDateString(), end = to.ToShortDateString(), consumption = "--" });
                    continue;
                }
                MeasuredValue first = log.First(), last = log.Last();
                // Consumption is the last minus the first in list order: readings 1,000 and 4,600
                // give a difference of 3,600 before conversion.
                list.Add(new PowerConsumption
                {
                    house = h.name,
                    start = first.timeStamp.ToLocalTime().ToString("g"),
                    end = last.timeStamp.ToLocalTime().ToString("g"),
                    consumption = String.Format("{0:N1} kWh", UnitConvert.Energy_Ws_To_kWh(last.value - first.value))
                });
            }
            return list;
        }

        private void buttonCalculate_Click(object sender, EventArgs e)
        {
            // Runs one log query per house inside the click handler, so the form waits until every
            // house is read.
            dataGridViewReport.DataSource = GetConsumptions(meterType, dateTimePickerFrom.Value, dateTimePickerTo.Value);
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
        private Label labelFrom;
        private DateTimePicker dateTimePickerFrom;
        private Label labelTo;
        private DateTimePicker dateTimePickerTo;
        private Button buttonCalculate;
        private DataGridView dataGridViewReport;
        private Button buttonClose;
        private DataGridViewTextBoxColumn ColumnHouse;
        private DataGridViewTextBoxColumn ColumnStart;
        private DataGridViewTextBoxColumn ColumnEnd;
        private DataGridViewTextBoxColumn ColumnConsumption;

        private void InitializeComponent()
        {
            this.labelFrom = new Label();
            this.dateTimePickerFrom = new DateTimePicker();
            this.labelTo = new Label();
            this.dateTimePickerTo = new DateTimePicker();
            this.buttonCalculate = new Button();
            this.dataGridViewReport = new DataGridView();
            this.buttonClose = new Button();
            this.ColumnHouse = new DataGridViewTextBoxColumn();
            this.ColumnStart = new DataGridViewTextBoxColumn();
            this.ColumnEnd = new DataGridViewTextBoxColumn();
            this.ColumnConsumption = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridViewReport)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new Point(12, 16);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new Size(30, 13);
            this.labelFrom.TabIndex = 0;
            this.labelFrom.Text = "Fra:";
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Format = DateTimePickerFormat.Short;
            this.dateTimePickerFrom.Location = new Point(50, 12);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new Size(100, 20);
            this.dateTimePickerFrom.TabIndex = 1;
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new Point(165, 16);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new Size(30, 13);
            this.labelTo.TabIndex = 2;
            this.labelTo.Text = "Til:";
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Format = DateTimePickerFormat.Short;
            this.dateTimePickerTo.Location = new Point(200, 12);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new Size(100, 20);
            this.dateTimePickerTo.TabIndex = 3;
            // 
            // buttonCalculate
            // 
            this.buttonCalculate.Location = new Point(320, 8);
            this.buttonCalculate.Name = "buttonCalculate";
            this.buttonCalculate.Size = new Size(90, 28);
            this.buttonCalculate.TabIndex = 4;
            this.buttonCalculate.Text = "Beregn";
            this.buttonCalculate.UseVisualStyleBackColor = true;
            this.buttonCalculate.Click += new EventHandler(this.buttonCalculate_Click);
            // 
            // dataGridViewReport
            // 
            this.dataGridViewReport.Columns.AddRange(new DataGridViewColumn[] { this.ColumnHouse, this.ColumnStart, this.ColumnEnd, this.ColumnConsumption});
            this.dataGridViewReport.AllowUserToAddRows = false;
            this.dataGridViewReport.AllowUserToDeleteRows = false;
            this.dataGridViewReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewReport.ReadOnly = true;
            this.dataGridViewReport.RowHeadersVisible = false;
            this.dataGridViewReport.Location = new Point(12, 45);
            this.dataGridViewReport.Name = "dataGridViewReport";
            this.dataGridViewReport.Size = new Size(480, 200);
            this.dataGridViewReport.TabIndex = 5;
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(402, 257);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(90, 28);
            this.buttonClose.TabIndex = 7;
            this.buttonClose.Text = "Luk";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // ColumnHouse
            // 
            this.ColumnHouse.HeaderText = "Hus";
            this.ColumnHouse.Name = "ColumnHouse";
            this.ColumnHouse.DataPropertyName = "house";
            this.ColumnHouse.ReadOnly = true;
            this.ColumnHouse.Width = 120;
            // 
            // ColumnStart
            // 
            this.ColumnStart.HeaderText = "Start";
            this.ColumnStart.Name = "ColumnStart";
            this.ColumnStart.DataPropertyName = "start";
            this.ColumnStart.ReadOnly = true;
            this.ColumnStart.Width = 120;
            // 
            // ColumnEnd
            // 
            this.ColumnEnd.HeaderText = "Slut";
            this.ColumnEnd.Name = "ColumnEnd";
            this.ColumnEnd.DataPropertyName = "end";
            this.ColumnEnd.ReadOnly = true;
            this.ColumnEnd.Width = 120;
            // 
            // ColumnConsumption
            // 
            this.ColumnConsumption.HeaderText = "Forbrug";
            this.ColumnConsumption.Name = "ColumnConsumption";
            this.ColumnConsumption.DataPropertyName = "consumption";
            this.ColumnConsumption.ReadOnly = true;
            this.ColumnConsumption.Width = 100;
            // 
            // FormPowerReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(504, 297);
            this.Controls.Add(this.labelFrom);
            this.Controls.Add(this.dateTimePickerFrom);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.dateTimePickerTo);
            this.Controls.Add(this.buttonCalculate);
            this.Controls.Add(this.dataGridViewReport);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPowerReport";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.dataGridViewReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
