/*
 * On load the form reads the installation's weather data once to learn the temperature data point.
 * After that, each month picked starts a fetch of that month's logged values on the background
 * worker, and the result is drawn by ShowMonth. The fields month and loadedMonth tie the picker to
 * the single worker: only one fetch runs at a time. When a fetch ends for a month that is no
 * longer picked, its result is dropped and the current month is fetched. The picker's handler is
 * attached only after dpTemperature is set, so no fetch runs with data point 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EnergyControl.Sys;
using EnergyControl.Util;

namespace EnergyControl.StatisticModules
{
    /// <summary>
    /// The degree days of a chosen month, from the logged outdoor temperature of the
    /// installation's weather data. A day's degree days are 17 °C minus the day's mean outdoor
    /// temperature, or 0 when the mean is 17 °C or more. Days without logged values have none.
    /// Shown per day in a list and a column chart, with the month's sum.
    /// </summary>
    public class FormStatisticDegreeDays : Form
    {
        // The Danish base temperature of degree days.
        private const double BaseTemperature = 17.0;

        // The weather data's outdoor temperature data point; 0 until it is read.
        private int dpTemperature;

        // The month shown (its first day) and the month the running or last load asked for.
        private DateTime month;

        private DateTime loadedMonth;

        private Label labelTitle;

        private Label labelMonth;

        private DateTimePicker dateTimePickerMonth;

        private Label labelSum;

        private ListView listViewDays;

        private ColumnHeader columnHeaderDate;

        private ColumnHeader columnHeaderMean;

        private ColumnHeader columnHeaderDegreeDays;

        private Chart chartDegreeDays;

        private BackgroundWorker backgroundWorkerGetData;

        public FormStatisticDegreeDays()
        {
            // The month picker starts at today, so the current month is shown first.
            InitializeComponent();
        }

        private async void FormStatisticDegreeDays_Load(object sender, EventArgs e)
        {
            // After the await the code runs on the UI thread again, so the label and picker below
            // may be used directly.
            CloudWeatherData weatherData = await Global.solrito.GetCloudWeatherDataAsync(Global.factory.installation.Id);
            // Without a temperature data point no month is ever loaded, and the label says why.
            if (weatherData == null || weatherData.DPTemperature == null)
            {
                labelSum.Text = "Installationen har ingen vejrdata";
                return;
            }
            dpTemperature = weatherData.DPTemperature.Id;
            // The month is read and loaded only once the data point is known.
            dateTimePickerMonth.ValueChanged += new EventHandler(dateTimePickerMonth_ValueChanged);
            dateTimePickerMonth_ValueChanged(dateTimePickerMonth, EventArgs.Empty);
        }

        private void dateTimePickerMonth_ValueChanged(object sender, EventArgs e)
        {
            // Set to the first day so that AddMonths(1) in DoWork spans one calendar month; for
            // example, 14 March becomes 1 March and the range runs to 1 April.
            month = new DateTime(dateTimePickerMonth.Value.Year, dateTimePickerMonth.Value.Month, 1);
            LoadData();
        }

        private void LoadData()
        {
            // While a load runs, its completion starts the next one (see RunWorkerCompleted).
            if (!backgroundWorkerGetData.IsBusy)
            {
                loadedMonth = month;
                UseWaitCursor = true;
                // The month goes in as the worker's argument rather than being read from month,
                // which may change while the fetch runs.
                backgroundWorkerGetData.RunWorkerAsync(loadedMonth);
            }
        }

        private void backgroundWorkerGetData_DoWork(object sender, DoWorkEventArgs e)
        {
            DateTime from = (DateTime)e.Argument;
            // Runs on a worker thread; an exception here arrives as e.Error in the completion
            // handler.
            e.Result = Global.solrito.GetLogDataPointsFromAzure(new LogDataPointFilter
            {
                DataPointId = dpTemperature,
                From = from,
                To = from.AddMonths(1)
            });
        }

        private void backgroundWorkerGetData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UseWaitCursor = false;
            // The user picked another month during the fetch, so this result is stale and the
            // current month is loaded instead.
            if (loadedMonth != month)
            {
                LoadData();
                return;
            }
            // A failed fetch is shown as a month with no values.
            ShowMonth(e.Error == null ? (List<MeasuredValue>)e.Result : new List<MeasuredValue>());
        }

        /// <summary>
        /// One row per day of the month and one column per day with logged values; the means are
        /// taken per day of local time.
        /// </summary>
        private void ShowMonth(List<MeasuredValue> values)
        {
            // Unavailable samples are skipped, and each day's mean is converted with
            // UnitConvert.Temp_1K_To_C. The keys are local dates, and they match the dates of the
            // loop below because DateTime equality ignores Kind.
            Dictionary<DateTime, double> means = values.Where(mv => mv.available)
                .GroupBy(mv => mv.timeStamp.ToLocalTime().Date)
                .ToDictionary(g => g.Key, g => UnitConvert.Temp_1K_To_C(g.Average(mv => mv.value)));

            int days = DateTime.DaysInMonth(month.Year, month.Month);
            double sum = 0.0;
            Series series = chartDegreeDays.Series[0];
            series.Points.Clear();
            listViewDays.BeginUpdate();
            listViewDays.Items.Clear();
            for (int day = 1; day <= days; day++)
            {
                DateTime date = month.AddDays(day - 1);
                ListViewItem item = new ListViewItem(date.ToString("dd-MM-yyyy"));
                if (means.TryGetValue(date, out double mean))
                {
                    // A mean of 4.3 °C gives 17 − 4.3 = 12.7; a mean of 18.2 °C gives 0, not −1.2.
                    double degreeDays = Math.Max(0.0, BaseTemperature - mean);
                    sum += degreeDays;
                    item.SubItems.Add(mean.ToString("0.0"));
                    item.SubItems.Add(degreeDays.ToString("0.0"));
                    // X is the day number, so days without values leave gaps in the chart.
                    series.Points.AddXY(day, degreeDays);
                }
                else
                {
                    item.SubItems.Add("");
                    item.SubItems.Add("");
                }
                listViewDays.Items.Add(item);
            }
            listViewDays.EndUpdate();

            ChartArea ca = chartDegreeDays.ChartAreas[0];
            // Half a day of margin on each side keeps the first and last columns whole, for
            // example 0.5 to 31.5 for a 31-day month.
            ca.AxisX.Minimum = 0.5;
            ca.AxisX.Maximum = days + 0.5;
            chartDegreeDays.Titles[0].Text = "Graddage " + month.ToString("MM-yyyy");
            labelSum.Text = $"Graddage i alt: {sum:0.0}";
        }

        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Title title1 = new Title();
            Series series1 = new Series();
            this.labelTitle = new Label();
            this.labelMonth = new Label();
            this.dateTimePickerMonth = new DateTimePicker();
            this.labelSum = new Label();
            this.listViewDays = new ListView();
            this.columnHeaderDate = new ColumnHeader();
            this.columnHeaderMean = new ColumnHeader();
            this.columnHeaderDegreeDays = new ColumnHeader();
            this.chartDegreeDays = new Chart();
            this.backgroundWorkerGetData = new BackgroundWorker();
            ((ISupportInitialize)(this.chartDegreeDays)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Graddage";
            // 
            // labelMonth
            // 
            this.labelMonth.AutoSize = true;
            this.labelMonth.Location = new Point(12, 44);
            this.labelMonth.Name = "labelMonth";
            this.labelMonth.TabIndex = 1;
            this.labelMonth.Text = "Måned:";
            // 
            // dateTimePickerMonth
            // 
            this.dateTimePickerMonth.CustomFormat = "MM-yyyy";
            this.dateTimePickerMonth.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerMonth.Location = new Point(62, 40);
            this.dateTimePickerMonth.Name = "dateTimePickerMonth";
            this.dateTimePickerMonth.ShowUpDown = true;
            this.dateTimePickerMonth.Size = new Size(90, 20);
            this.dateTimePickerMonth.TabIndex = 2;
            // 
            // labelSum
            // 
            this.labelSum.AutoSize = true;
            this.labelSum.Location = new Point(170, 44);
            this.labelSum.Name = "labelSum";
            this.labelSum.TabIndex = 3;
            // 
            // listViewDays
            // 
            this.listViewDays.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.listViewDays.Columns.AddRange(new ColumnHeader[] { this.columnHeaderDate, this.columnHeaderMean, this.columnHeaderDegreeDays });
            this.listViewDays.FullRowSelect = true;
            this.listViewDays.GridLines = true;
            this.listViewDays.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listViewDays.Location = new Point(12, 72);
            this.listViewDays.Name = "listViewDays";
            this.listViewDays.Size = new Size(285, 475);
            this.listViewDays.TabIndex = 4;
            this.listViewDays.UseCompatibleStateImageBehavior = false;
            this.listViewDays.View = View.Details;
            this.columnHeaderDate.Text = "Dato";
            this.columnHeaderDate.Width = 80;
            this.columnHeaderMean.Text = "Middeltemp. (°C)";
            this.columnHeaderMean.TextAlign = HorizontalAlignment.Right;
            this.columnHeaderMean.Width = 105;
            this.columnHeaderDegreeDays.Text = "Graddage";
            this.columnHeaderDegreeDays.TextAlign = HorizontalAlignment.Right;
            this.columnHeaderDegreeDays.Width = 75;
            // 
            // chartDegreeDays
            // 
            chartArea1.AxisX.Interval = 1.0;
            chartArea1.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisX.Title = "Dag";
            chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisY.TextOrientation = TextOrientation.Horizontal;
            chartArea1.AxisY.Title = "Graddage";
            chartArea1.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea1.Name = "ChartArea1";
            this.chartDegreeDays.ChartAreas.Add(chartArea1);
            this.chartDegreeDays.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chartDegreeDays.Location = new Point(307, 72);
            this.chartDegreeDays.Name = "chartDegreeDays";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Column;
            series1.Name = "Series1";
            this.chartDegreeDays.Series.Add(series1);
            this.chartDegreeDays.Size = new Size(611, 475);
            this.chartDegreeDays.TabIndex = 5;
            title1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            title1.Name = "Title1";
            this.chartDegreeDays.Titles.Add(title1);
            // 
            // backgroundWorkerGetData
            // 
            this.backgroundWorkerGetData.DoWork += new DoWorkEventHandler(this.backgroundWorkerGetData_DoWork);
            this.backgroundWorkerGetData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerGetData_RunWorkerCompleted);
            // 
            // FormStatisticDegreeDays
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(930, 559);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelMonth);
            this.Controls.Add(this.dateTimePickerMonth);
            this.Controls.Add(this.labelSum);
            this.Controls.Add(this.listViewDays);
            this.Controls.Add(this.chartDegreeDays);
            this.Name = "FormStatisticDegreeDays";
            this.Text = "Graddage";
            this.Load += new EventHandler(this.FormStatisticDegreeDays_Load);
            ((ISupportInitialize)(this.chartDegreeDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
