/*
 * Loading the form sets the first window, ticks the 24-hour button (which draws the empty chart)
 * and starts the first load. Each load runs on the background worker, which asks for each data
 * point's log from loadedStart for two months. When it completes, the result replaces data, the
 * chart is redrawn and, if dataStart moved while the load ran, the next load starts. The zoom
 * buttons, step buttons and date picker each change the window fields and call DrawChart.
 * DrawChart fills the series from data and may move dataStart and start a reload.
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

namespace EnergyControl.Charts
{
    /// <summary>
    /// Chart of the logged values of one or more data points, one line each, over a time window
    /// of 8 hours, 24 hours, a week or a month, which can be stepped back and forth or started at
    /// a chosen date. The week shows hourly means and the month daily means. The log is loaded
    /// two months at a time around the window and reloaded when the window nears the edge of
    /// what is loaded. The subclasses give the data points, the unit shown on the Y axis and the
    /// conversion of the logged values into that unit.
    /// </summary>
    public class FormChartDp : Form
    {
        /// <summary>
        /// Index i here matches series i and data[i].
        /// </summary>
        private readonly int[] dpIds;

        private readonly string caption;

        private readonly string unit;

        /// <summary>
        /// Applied to each shown value; means are taken on the logged values first and converted
        /// afterwards.
        /// </summary>
        private readonly Func<double, double> convert;

        // The loaded log of each data point.
        private List<MeasuredValue>[] data;

        // Length in minutes of the periods whose means are shown; 0 shows every value.
        private int meanMinutes;

        /// <summary>
        /// Local start of the shown window; it ends stepLarge minutes later.
        /// </summary>
        private DateTime chartStart;

        // Start of the loaded log; it spans two months from here.
        private DateTime dataStart;

        // Start of the log the running or last load asked for.
        private DateTime loadedStart;

        // Window length and small step in minutes.
        private int stepLarge;

        /// <summary>
        /// The step buttons move the window by stepSmall or stepLarge and never clamp it.
        /// </summary>
        private int stepSmall;

        private Chart chart1;

        private GroupBox groupBox1;

        private RadioButton radioButtonHour8;

        private RadioButton radioButtonHour24;

        private RadioButton radioButtonWeek1;

        private RadioButton radioButtonMonth1;

        private GroupBox groupBox2;

        private Button buttonDecLarge;

        private Button buttonDecSmall;

        private Button buttonIncSmall;

        private Button buttonIncLarge;

        private GroupBox groupBox3;

        private DateTimePicker dateTimePicker1;

        private Label labelStartTime;

        /// <summary>
        /// Only one load runs at a time; the worker's IsBusy guards it.
        /// </summary>
        private BackgroundWorker backgroundWorkerGetData;

        protected FormChartDp(int dataPointId, string caption, string unit, Func<double, double> convert)
            : this(caption, unit, convert, new[] { dataPointId }, new[] { caption })
        {
        }

        /// <summary>
        /// One line per data point, named in the legend by the name at the same index.
        /// </summary>
        protected FormChartDp(string caption, string unit, Func<double, double> convert, int[] dataPointIds, string[] names)
        {
            // names must hold at least as many entries as dataPointIds, since the series loop
            // reads names[i].
            dpIds = dataPointIds;
            this.caption = caption;
            this.unit = unit;
            this.convert = convert;
            // Empty lists, so a draw before the first load completes shows empty series.
            data = NoData();
            // Must come before the series loop, which uses the chart it creates.
            InitializeComponent();
            for (int i = 0; i < dpIds.Length; i++)
            {
                chart1.Series.Add(new Series
                {
                    Name = "Series" + (i + 1),
                    LegendText = names[i],
                    BorderWidth = 2,
                    ChartArea = "ChartArea1",
                    ChartType = SeriesChartType.Line,
                    XValueType = ChartValueType.DateTime
                });
            }
            // A single line has no legend; the chart title already names it.
            if (dpIds.Length > 1)
            {
                chart1.Legends.Add(new Legend { Name = "Legend1" });
            }
        }

        private List<MeasuredValue>[] NoData()
        {
            // One empty list per data point, keeping data aligned with the series.
            return Array.ConvertAll(dpIds, id => new List<MeasuredValue>());
        }

        private void FormChartDp_Load(object sender, EventArgs e)
        {
            Text = caption;
            chart1.Titles["Title1"].Text = "Graf for " + caption;
            chart1.ChartAreas[0].AxisY.Title = unit;
            // The first window is the last 24 hours up to the next whole hour.
            DateTime now = DateTime.Now;
            // For example, at 14:35 the window starts at 15:00 yesterday and ends at 15:00 today.
            chartStart = now.Date.AddHours(now.Hour + 1).AddHours(-24.0);
            // With the window a month after dataStart, CheckDataInterval finds no reason to reload
            // when this first draw runs, so LoadData below starts the only first load.
            dataStart = chartStart.AddMonths(-1);
            // This draws the (still empty) chart through radioButtonScale_CheckedChanged.
            radioButtonHour24.Checked = true;
            LoadData();
        }

        private void DrawChart()
        {
            // The "g" format gives the short date and time of the current culture.
            labelStartTime.Text = "Fra " + chartStart.ToString("g");
            ChartArea ca = chart1.ChartAreas[0];
            // The chart's X axis works in OLE Automation dates, so the window edges are converted.
            ca.AxisX.Minimum = chartStart.ToOADate();
            ca.AxisX.Maximum = chartStart.AddMinutes(stepLarge).ToOADate();
            CopyDataToChartPoints();
            CheckDataInterval();
        }

        /// <summary>
        /// Shows for each data point the available values (or their means) within the window,
        /// together with the last one before it and the first one after it, so the line runs on
        /// to both edges.
        /// </summary>
        private void CopyDataToChartPoints()
        {
            DateTime chartEnd = chartStart.AddMinutes(stepLarge);
            for (int s = 0; s < dpIds.Length; s++)
            {
                List<MeasuredValue> values = meanMinutes > 0 ? Means(data[s], meanMinutes) : data[s].FindAll(mv => mv.available);
                // FindLastIndex gives -1 when no value lies before the window; Math.Max makes it
                // 0. For an empty list first is 0 and last -1, so nothing is added.
                int first = Math.Max(0, values.FindLastIndex(mv => mv.timeStamp.ToLocalTime() < chartStart));
                // -1 when no value lies after the window; then the points run to the end of the
                // list.
                int last = values.FindIndex(mv => mv.timeStamp.ToLocalTime() > chartEnd);
                if (last < 0)
                {
                    last = values.Count - 1;
                }
                DataPointCollection points = chart1.Series[s].Points;
                // Clearing first makes each draw replace the points rather than add to them.
                points.Clear();
                for (int i = first; i <= last; i++)
                {
                    points.AddXY(values[i].timeStamp.ToLocalTime(), convert(values[i].value));
                }
            }
        }

        /// <summary>
        /// The mean of the available values in each period of the given minutes (an hour or a
        /// day of local time), placed at the middle of the period.
        /// </summary>
        private static List<MeasuredValue> Means(List<MeasuredValue> values, int minutes)
        {
            return values.Where(mv => mv.available)
                .GroupBy(mv =>
                {
                    DateTime t = mv.timeStamp.ToLocalTime();
                    // Rounds down to the start of the period: with 60 minutes, 14:35 gives 875
                    // minutes, 875 / 60 = 14, 14 * 60 = 840, so 14:00, and the mean is placed at
                    // 14:30. With 1440 it is midnight, placed at noon.
                    return t.Date.AddMinutes((int)t.TimeOfDay.TotalMinutes / minutes * minutes);
                })
                .Select(g => new MeasuredValue
                {
                    available = true,
                    timeStamp = g.Key.AddMinutes(minutes / 2.0),
                    value = g.Average(mv => mv.value)
                })
                .ToList();
        }

        /// <summary>
        /// Reloads the log when the window starts within 7 days of the loaded start or ends more
        /// than 53 days after it; the new log starts a month before the window's middle.
        /// </summary>
        private void CheckDataInterval()
        {
            // For example, with dataStart on 1 January and a 24-hour window from 5 January, 5
            // January is before 8 January, so dataStart becomes 5 December 12:00, a month before
            // the window's middle.
            if (chartStart < dataStart.AddDays(7.0) || chartStart.AddMinutes(stepLarge) > dataStart.AddDays(53.0))
            {
                dataStart = chartStart.AddMonths(-1).AddMinutes(stepLarge / 2);
                LoadData();
            }
        }

        /// <summary>
        /// loadedStart records the start this load asks for, so the completion can tell whether
        /// dataStart moved meanwhile.
        /// </summary>
        private void LoadData()
        {
            // While a load runs, its completion starts the next one (see RunWorkerCompleted).
            if (!backgroundWorkerGetData.IsBusy)
            {
                loadedStart = dataStart;
                UseWaitCursor = true;
                backgroundWorkerGetData.RunWorkerAsync(loadedStart);
            }
        }

        private void backgroundWorkerGetData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so the start comes from the argument rather than the field,
            // which the UI thread may change.
            DateTime from = (DateTime)e.Argument;
            // One log request per data point.
            e.Result = Array.ConvertAll(dpIds, id => Global.solrito.GetLogDataPointsFromAzure(new LogDataPointFilter
            {
                From = from,
                To = from.AddMonths(2),
                DataPointId = id
            }));
        }

        private void backgroundWorkerGetData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UseWaitCursor = false;
            // A failed load shows empty series rather than the old data.
            data = e.Error == null ? (List<MeasuredValue>[])e.Result : NoData();
            DrawChart();
            // dataStart moved while the load ran, so the data shown is for the older interval and
            // another load is started.
            if (loadedStart != dataStart)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Both the button turning off and the one turning on raise this event; only the checked
        /// one goes on, so each change draws once.
        /// </summary>
        private void radioButtonScale_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            if (!radioButton.Checked)
            {
                return;
            }
            Axis axisX = chart1.ChartAreas[0].AxisX;
            if (radioButton == radioButtonHour8)
            {
                // 8 hours of every value, stepped by the hour.
                stepLarge = 480;
                stepSmall = 60;
                meanMinutes = 0;
                axisX.LabelStyle.Format = "HH:mm";
            }
            else if (radioButton == radioButtonHour24)
            {
                stepLarge = 1440;
                stepSmall = 60;
                meanMinutes = 0;
                axisX.LabelStyle.Format = "HH:mm\nddd";
            }
            else if (radioButton == radioButtonWeek1)
            {
                // 7 days of hourly means, stepped by the day.
                stepLarge = 10080;
                stepSmall = 1440;
                meanMinutes = 60;
                axisX.LabelStyle.Format = "ddd\nd. MMM";
            }
            else
            {
                // A month is shown as 30 days.
                stepLarge = 43200;
                stepSmall = 1440;
                meanMinutes = 1440;
                axisX.LabelStyle.Format = "ddd\nd. MMM";
            }
            // The window start is kept; only its length and the means change.
            DrawChart();
        }

        /// <summary>
        /// Negative minutes move back; DrawChart then reloads if the window nears the edge of the
        /// loaded log.
        /// </summary>
        private void MoveWindow(int minutes)
        {
            chartStart = chartStart.AddMinutes(minutes);
            DrawChart();
        }

        private void buttonDecLarge_Click(object sender, EventArgs e)
        {
            MoveWindow(-stepLarge);
        }

        private void buttonDecSmall_Click(object sender, EventArgs e)
        {
            MoveWindow(-stepSmall);
        }

        private void buttonIncSmall_Click(object sender, EventArgs e)
        {
            MoveWindow(stepSmall);
        }

        private void buttonIncLarge_Click(object sender, EventArgs e)
        {
            MoveWindow(stepLarge);
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // The window starts at midnight of the chosen date and keeps its length.
            chartStart = dateTimePicker1.Value.Date;
            DrawChart();
        }

        /// <summary>
        /// Creates the controls and wires their handlers; the constructor and the Load handler look
        /// up the chart area and title by the names "ChartArea1" and "Title1" given here.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Title title1 = new Title();
            chart1 = new Chart();
            groupBox1 = new GroupBox();
            radioButtonHour8 = new RadioButton();
            radioButtonHour24 = new RadioButton();
            radioButtonWeek1 = new RadioButton();
            radioButtonMonth1 = new RadioButton();
            groupBox2 = new GroupBox();
            buttonDecLarge = new Button();
            buttonDecSmall = new Button();
            buttonIncSmall = new Button();
            buttonIncLarge = new Button();
            groupBox3 = new GroupBox();
            dateTimePicker1 = new DateTimePicker();
            labelStartTime = new Label();
            backgroundWorkerGetData = new BackgroundWorker();
            ((ISupportInitialize)chart1).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            //
            // chart1
            //
            chartArea1.AxisX.IntervalType = DateTimeIntervalType.Minutes;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisX.Title = "Tidspunkt";
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisY.TextOrientation = TextOrientation.Horizontal;
            chartArea1.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea1.Name = "ChartArea1";
            chart1.ChartAreas.Add(chartArea1);
            chart1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart1.Location = new Point(12, 12);
            chart1.Name = "chart1";
            chart1.Size = new Size(800, 470);
            chart1.TabIndex = 0;
            title1.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Bold);
            title1.Name = "Title1";
            chart1.Titles.Add(title1);
            //
            // groupBox1
            //
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox1.Controls.Add(radioButtonHour8);
            groupBox1.Controls.Add(radioButtonHour24);
            groupBox1.Controls.Add(radioButtonWeek1);
            groupBox1.Controls.Add(radioButtonMonth1);
            groupBox1.Location = new Point(825, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(160, 117);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Zoom til";
            radioButtonHour8.AutoSize = true;
            radioButtonHour8.Location = new Point(19, 19);
            radioButtonHour8.Name = "radioButtonHour8";
            radioButtonHour8.TabIndex = 0;
            radioButtonHour8.Text = "8 timer";
            radioButtonHour8.CheckedChanged += new EventHandler(radioButtonScale_CheckedChanged);
            radioButtonHour24.AutoSize = true;
            radioButtonHour24.Location = new Point(19, 42);
            radioButtonHour24.Name = "radioButtonHour24";
            radioButtonHour24.TabIndex = 1;
            radioButtonHour24.Text = "24 timer";
            radioButtonHour24.CheckedChanged += new EventHandler(radioButtonScale_CheckedChanged);
            radioButtonWeek1.AutoSize = true;
            radioButtonWeek1.Location = new Point(19, 64);
            radioButtonWeek1.Name = "radioButtonWeek1";
            radioButtonWeek1.TabIndex = 2;
            radioButtonWeek1.Text = "Uge";
            radioButtonWeek1.CheckedChanged += new EventHandler(radioButtonScale_CheckedChanged);
            radioButtonMonth1.AutoSize = true;
            radioButtonMonth1.Location = new Point(19, 87);
            radioButtonMonth1.Name = "radioButtonMonth1";
            radioButtonMonth1.TabIndex = 3;
            radioButtonMonth1.Text = "Måned";
            radioButtonMonth1.CheckedChanged += new EventHandler(radioButtonScale_CheckedChanged);
            //
            // groupBox2
            //
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox2.Controls.Add(buttonDecLarge);
            groupBox2.Controls.Add(buttonDecSmall);
            groupBox2.Controls.Add(buttonIncSmall);
            groupBox2.Controls.Add(buttonIncLarge);
            groupBox2.Location = new Point(825, 145);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(160, 60);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = "Flyt vindue";
            buttonDecLarge.Location = new Point(10, 22);
            buttonDecLarge.Name = "buttonDecLarge";
            buttonDecLarge.Size = new Size(32, 28);
            buttonDecLarge.TabIndex = 0;
            buttonDecLarge.Text = "<<";
            buttonDecLarge.Click += new EventHandler(buttonDecLarge_Click);
            buttonDecSmall.Location = new Point(45, 22);
            buttonDecSmall.Name = "buttonDecSmall";
            buttonDecSmall.Size = new Size(32, 28);
            buttonDecSmall.TabIndex = 1;
            buttonDecSmall.Text = "<";
            buttonDecSmall.Click += new EventHandler(buttonDecSmall_Click);
            buttonIncSmall.Location = new Point(83, 22);
            buttonIncSmall.Name = "buttonIncSmall";
            buttonIncSmall.Size = new Size(32, 28);
            buttonIncSmall.TabIndex = 2;
            buttonIncSmall.Text = ">";
            buttonIncSmall.Click += new EventHandler(buttonIncSmall_Click);
            buttonIncLarge.Location = new Point(118, 22);
            buttonIncLarge.Name = "buttonIncLarge";
            buttonIncLarge.Size = new Size(32, 28);
            buttonIncLarge.TabIndex = 3;
            buttonIncLarge.Text = ">>";
            buttonIncLarge.Click += new EventHandler(buttonIncLarge_Click);
            //
            // groupBox3
            //
            groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox3.Controls.Add(dateTimePicker1);
            groupBox3.Controls.Add(labelStartTime);
            groupBox3.Location = new Point(825, 221);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(160, 75);
            groupBox3.TabIndex = 3;
            groupBox3.TabStop = false;
            groupBox3.Text = "Vælg dato";
            dateTimePicker1.Format = DateTimePickerFormat.Short;
            dateTimePicker1.Location = new Point(15, 19);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new Size(130, 20);
            dateTimePicker1.TabIndex = 0;
            dateTimePicker1.ValueChanged += new EventHandler(dateTimePicker1_ValueChanged);
            labelStartTime.AutoSize = true;
            labelStartTime.Location = new Point(15, 48);
            labelStartTime.Name = "labelStartTime";
            labelStartTime.TabIndex = 1;
            //
            // backgroundWorkerGetData
            //
            backgroundWorkerGetData.DoWork += new DoWorkEventHandler(backgroundWorkerGetData_DoWork);
            backgroundWorkerGetData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerGetData_RunWorkerCompleted);
            //
            // FormChartDp
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightSteelBlue;
            ClientSize = new Size(1000, 494);
            Controls.Add(chart1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox3);
            Name = "FormChartDp";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Graf over loggede værdier";
            Load += new EventHandler(FormChartDp_Load);
            ((ISupportInitialize)chart1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
