/*
 * Shows a step-line chart of one data point's logged state over a movable time window, and fetches
 * its history in the background. A two-month block of log entries starting at dataStart is loaded
 * into data on a worker thread. Every zoom, scroll or date change moves chartStart and calls
 * DrawChart. DrawChart sets the axes, plots the entries inside the window, and checks whether the
 * window has drifted near either end of the loaded block; if so, it recentres dataStart and starts
 * another load. The chart area field ca must be set in the Load handler before any zoom handler or
 * SetDataAct runs.
 */
using EnergyControl.Sys;
using EnergyControl.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace EnergyControl.Charts
{
    public partial class FormChartDpLockState : Form
    {
        /// <summary>
        /// Log entries for the loaded block; the worker thread replaces the whole list, and the
        /// drawing code reads it on the UI thread.
        /// </summary>
        List<MeasuredValue> data = new List<MeasuredValue>();
        /// <summary>
        /// Copies of only the available entries of data, rebuilt by DownSample after each load.
        /// </summary>
        List<MeasuredValue> data_ds = new List<MeasuredValue>();
        string caption;
        /// <summary>
        /// Current zoom level, set by the radio button handlers.
        /// </summary>
        TIME_SCALE ts;
        /// <summary>
        /// Left edge of the visible window, in local time.
        /// </summary>
        DateTime chartStart;
        /// <summary>
        /// Start of the block requested from the log store; each request spans two months from
        /// here.
        /// </summary>
        DateTime dataStart;
        /// <summary>
        /// Scroll steps in minutes; stepLarge is also the visible window width, so the large
        /// buttons move by one full page.
        /// </summary>
        int stepSmall;
        int stepLarge;
        int dpId;
        ChartArea ca;

        public FormChartDpLockState(int aDpId, string aCaption)
        {
            dpId = aDpId;
            caption = aCaption;
            InitializeComponent();
        }

        private void FormChartDpLockState_Load(object sender, EventArgs e)
        {
            // Assigned first because checking a radio button below fires its handler, which writes
            // to ca and draws at once.
            ca = chart1.ChartAreas[0];
            ca.AxisY.TextOrientation = TextOrientation.Horizontal;
            chart1.Series["Series1"].Points.Clear();
            data = new List<MeasuredValue>();
            data_ds = new List<MeasuredValue>();
            chartStart = DateTime.Now.AddHours(-24);
            dataStart = DateTime.Now.AddMonths(-1);

            // Snaps the start to an hour, with half past and earlier going down: 14:47:23 becomes
            // 15:00 and 14:20:05 becomes 14:00.
            chartStart = chartStart.AddSeconds(-chartStart.Second);
            if (chartStart.Minute > 30)
            {
                chartStart = chartStart.AddMinutes(-chartStart.Minute);
                chartStart = chartStart.AddHours(1);
            }
            else
            {
                chartStart = chartStart.AddMinutes(-chartStart.Minute);
            }

            // Sets stepLarge and stepSmall through the 24-hour handler and draws an empty chart;
            // the lists were just emptied, so nothing shows until the load completes.
            radioButtonHour24.Checked = true;
            this.Text = caption;
            SetDataAct();
            LoadData();

        }

        /// <summary>
        /// Each redraw ends with CheckDataInterval, so any move of chartStart can trigger a reload.
        /// </summary>
        private void DrawChart()
        {
            DrawChartTime();
            CopyDataToChartPoints();
            CheckDataInterval();
        }

        private void DrawChartTime()
        {
            labelStartTime.Text = chartStart.ToLocalTime().ToShortDateString();
            ca.AxisX.Minimum = chartStart.ToOADate();
            ca.AxisX.Maximum = chartStart.AddMinutes(stepLarge).ToOADate();
            // Status values are drawn on a fixed Y axis from 1 to 2.
            ca.AxisY.Minimum = 1;
            ca.AxisY.Maximum = 2;
        }

        private void radioButtonHour8_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button being unchecked, so only the newly checked
            // button applies its scale.
            if (radioButtonHour8.Checked)
            {
                ts = TIME_SCALE.HOUR8;
                stepLarge = 8 * 60;
                stepSmall = 60;
                ca.AxisX.LabelStyle.Format = "HH:mm";
                DrawChart();
            }
        }

        private void radioButtonHour24_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonHour24.Checked)
            {
                ts = TIME_SCALE.HOUR24;
                stepLarge = 24 * 60;
                stepSmall = 60;
                ca.AxisX.LabelStyle.Format = "HH:mm\nddd";
                DrawChart();
            }
        }

        private void radioButtonWeek1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonWeek1.Checked)
            {
                ts = TIME_SCALE.WEEK;
                stepLarge = 7 * 24 * 60;
                stepSmall = 1 * 24 * 60;
                ca.AxisX.LabelStyle.Format = "ddd\nd. MMM";
                DrawChart();
            }
        }

        private void radioButtonMonth1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMonth1.Checked)
            {
                ts = TIME_SCALE.MONTH;
                stepLarge = 30 * 24 * 60;
                stepSmall = 1 * 24 * 60;
                ca.AxisX.LabelStyle.Format = "ddd\nd. MMM";
                DrawChart();
            }
        }

        private void buttonIncSmall_Click(object sender, EventArgs e)
        {
            chartStart = chartStart.AddMinutes(stepSmall);
            DrawChart();
        }

        private void buttonDecSmall_Click(object sender, EventArgs e)
        {
            chartStart = chartStart.AddMinutes(-stepSmall);
            DrawChart();
        }

        private void buttonDecLarge_Click(object sender, EventArgs e)
        {
            chartStart = chartStart.AddMinutes(-stepLarge);
            DrawChart();
        }

        private void buttonIncLarge_Click(object sender, EventArgs e)
        {
            chartStart = chartStart.AddMinutes(stepLarge);
            DrawChart();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // The picked value becomes the new left edge as it stands, including whatever time of
            // day it carries.
            chartStart = dateTimePicker1.Value;
            DrawChart();
        }

        private void LoadData()
        {
            // CheckDataInterval asks for no load while one runs, so dataStart stays as the worker
            // reads it.
            if (!backgroundWorkerGetData.IsBusy)
            {
                // The wait cursor stays on until RunWorkerCompleted clears it.
                this.UseWaitCursor = true;
                backgroundWorkerGetData.RunWorkerAsync();
            }
        }

        private void backgroundWorkerGetData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread; if this throws, data keeps its previous list and the
            // exception arrives in RunWorkerCompleted as e.Error.
            data = Global.solrito.GetLogDataPointsFromAzure(new LogDataPointFilter()
            {
                From = dataStart,
                To = dataStart.AddMonths(2),
                DataPointId = dpId
            });
        }

        private void backgroundWorkerGetData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UseWaitCursor = false;

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // A null result is replaced by an empty list so the LINQ queries in
            // CopyDataToChartPoints have a sequence to enumerate.
            if (data == null)
            {
                data = new List<MeasuredValue>();
            }

            DownSample();
            DrawChart();
        }

        private void CheckDataInterval()
        {
            // While a load runs, dataStart stays; the completion redraw checks the range again.
            if (backgroundWorkerGetData.IsBusy)
            {
                return;
            }

            // Reloads when the window starts within the first 7 days of the block or ends past day
            // 53. The new block puts the window's midpoint about one month after dataStart, near
            // the block's centre. For example, in the month view (43200 minutes) chartStart ends
            // up about 15 days after dataStart, inside the 7-to-23-day band where no reload is
            // needed.
            if (chartStart < dataStart.AddDays(7))
            {
                dataStart = chartStart.AddMonths(-1);
                dataStart = dataStart.AddMinutes(stepLarge / 2);
                LoadData();
            }
            else if (chartStart.AddMinutes(stepLarge) > dataStart.AddDays(53))
            {
                dataStart = chartStart.AddMonths(-1);
                dataStart = dataStart.AddMinutes(stepLarge / 2);
                LoadData();
            }
        }

        /// <summary>
        /// Reapplies the titles and redraws.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            SetDataAct();
            DrawChart();
        }

        private void CopyDataToChartPoints()
        {
            chart1.ChartAreas[0].AxisY.Minimum = 1;
            chart1.ChartAreas[0].AxisY.Maximum = 2;
            chart1.ChartAreas[0].AxisY.Interval = 1;
            chart1.Series[0].Points.Clear();
            chart1.Series[0].XValueType = ChartValueType.DateTime;

            // Adds the last available entry, in list order, dated before the window so the step
            // line already holds the state in force at the left edge.
            if (data.Where(c => (c.available) && (c.timeStamp.ToLocalTime() < chartStart)).Count() > 0)
            {
                try
                {
                    MeasuredValue mv = data.Where(c => (c.available) && (c.timeStamp.ToLocalTime() < chartStart)).Last();
                    chart1.Series[0].Points.AddXY(mv.timeStamp.ToLocalTime(), mv.value);
                }
                catch
                { }
            }
            // Entries strictly inside the window, in list order.
            foreach (MeasuredValue item in data)
            {
                if (item.available && (item.timeStamp.ToLocalTime() > chartStart) && (item.timeStamp.ToLocalTime() < chartStart.AddMinutes(stepLarge)))
                {
                    chart1.Series[0].Points.AddXY(item.timeStamp.ToLocalTime(), item.value);
                }
            }
            // Adds the first available entry, in list order, dated after the window so the last
            // step reaches the right edge.
            if (data.Where(c => (c.available) && (c.timeStamp.ToLocalTime() > chartStart.AddMinutes(stepLarge))).Count() > 0)
            {
                try
                {
                    MeasuredValue mv = data.Where(c => (c.available) && (c.timeStamp.ToLocalTime() > chartStart.AddMinutes(stepLarge))).First();
                    chart1.Series[0].Points.AddXY(mv.timeStamp.ToLocalTime(), mv.value);
                }
                catch
                {

                }
            }
        }

        private void DownSample()
        {
            // Rebuilt from scratch each time, keeping only available entries as new objects.
            data_ds.Clear();
            MeasuredValue mv;
            foreach (MeasuredValue item in data)
            {
                if (item.available)
                {
                    mv = new MeasuredValue();
                    mv.available = true;
                    mv.timeStamp = item.timeStamp;
                    mv.value = item.value;
                    data_ds.Add(mv);
                }
            }
        }

        /// <summary>
        /// Sets the titles from the caption, then replots from the current data.
        /// </summary>
        private void SetDataAct()
        {
            ca.AxisY.Title = "Status";
            chart1.Series["Series1"].LegendText = "Status";
            chart1.Titles["Title1"].Text = "Graf for " + caption;

            CopyDataToChartPoints();
        }

        /// <summary>
        /// Redraws the same way as completion does.
        /// </summary>
        private void backgroundWorkerGetData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            DownSample();
            DrawChart();
        }
    }
}
