/*
 * Shows one data point's logged status as a 0/1 step line over a movable time window. A background
 * worker fetches two months of values starting at dataStart into data, and its completion redraws.
 * The radio buttons set the window length (stepLarge) and scroll step (stepSmall), both in
 * minutes. The move buttons and the date picker shift chartStart, the window's left edge. Every
 * redraw runs DrawChart, whose last step can start a new fetch when the window nears either end of
 * the loaded range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;
using EnergyControl.Util;
using EnergyControl.Sys;

namespace EnergyControl.Charts
    {
    public partial class FormChartDpSuspended : Form
        {
        #region datafields
        /// <summary>
        /// Raw values read by CopyDataToChartPoints; the worker replaces the whole list on each
        /// fetch.
        /// </summary>
        List<MeasuredValue> data = new List<MeasuredValue>();
        List<MeasuredValue> data_ds = new List<MeasuredValue>();
        string caption;
        TIME_SCALE ts;
        /// <summary>
        /// Left edge of the visible window, compared against local timestamps.
        /// </summary>
        DateTime chartStart;
        /// <summary>
        /// Start of the fetched range, which ends two months later.
        /// </summary>
        DateTime dataStart;
        /// <summary>
        /// Scroll steps in minutes: stepSmall for the small move buttons, stepLarge for the large
        /// ones and for the window width.
        /// </summary>
        int stepSmall;
        int stepLarge;
        int dpId;
        /// <summary>
        /// Assigned in Load; every draw path reads it, so nothing may draw before Load runs.
        /// </summary>
        ChartArea ca;
        #endregion

        #region constructor
        public FormChartDpSuspended(int aDpId, string aCaption)
            {
            dpId = aDpId;
            caption = aCaption;
            InitializeComponent();
            }
        #endregion

        #region winactions
        private void FormChartDpSuspended_Load(object sender, EventArgs e)
            {
            // Must come before radioButtonHour24.Checked is set below, because that handler draws
            // through ca.
            ca = chart1.ChartAreas[0];
            ca.AxisY.TextOrientation = TextOrientation.Horizontal;
            chart1.Series["Series1"].Points.Clear();
            data = new List<MeasuredValue>();
            data_ds = new List<MeasuredValue>();

            // Window start is rounded to the nearest whole hour: 13:47:20 drops its seconds to
            // 13:47, and 47 > 30 gives 14:00; 13:30 rounds down to 13:00.
            chartStart = DateTime.Now.AddHours(-24);

            // With a two-month fetch, one month before now puts now in the middle of the loaded
            // range.
            dataStart = DateTime.Now.AddMonths(-1);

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

            // Fires the 24-hour handler, which draws the still-empty data. Its range check starts
            // no fetch here: now minus 24 h is well past dataStart plus 7 days, and now is well
            // before dataStart plus 53 days. LoadData below therefore starts the first fetch.
            radioButtonHour24.Checked = true;
            this.Text = caption;
            SetDataAct();
            LoadData();
            }

        /// <summary>
        /// Order matters: axes first, then points, then the range check, which may start a fetch
        /// whose completion calls DrawChart again.
        /// </summary>
        private void DrawChart()
            {
            DrawChartTime();
            CopyDataToChartPoints();
            CheckDataInterval();
            }

        private void DrawChartTime()
            {
            //Set starttime
            labelStartTime.Text = chartStart.ToLocalTime().ToShortDateString();
            // The series X values are DateTime, so the axis limits are OADate numbers spanning
            // stepLarge minutes from chartStart.
            ca.AxisX.Minimum = chartStart.ToOADate();
            ca.AxisX.Maximum = chartStart.AddMinutes(stepLarge).ToOADate();

            //Y 0 - 1
            ca.AxisY.Minimum = 0;
            ca.AxisY.Maximum = 1;
            }

        private void radioButtonHour8_CheckedChanged(object sender, EventArgs e)
            {
            if (radioButtonHour8.Checked)
                {
                ts = TIME_SCALE.HOUR8;
                // 480 minutes gives an 8-hour window; the small step moves one hour.
                stepLarge = 480;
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
                // 10080 minutes is one week; the small step moves one day.
                stepLarge = 7 * 24 * 60;
                stepSmall = 60 * 24;
                ca.AxisX.LabelStyle.Format = "ddd\nd. MMM";
                DrawChart();
                }
            }

        private void radioButtonMonth1_CheckedChanged(object sender, EventArgs e)
            {
            if (radioButtonMonth1.Checked)
                {
                ts = TIME_SCALE.MONTH;
                // 43200 minutes is 30 days.
                stepLarge = 30 * 24 * 60;
                stepSmall = 60 * 24;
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
            // Takes the picked value as is, without the hour rounding done in Load.
            chartStart = dateTimePicker1.Value;
            DrawChart();
            }

        /// <summary>
        /// A call while the worker is busy starts nothing.
        /// </summary>
        private void LoadData()
            {
            if (!backgroundWorkerGetData.IsBusy)
                {
                // Cleared again in RunWorkerCompleted.
                UseWaitCursor = true;
                backgroundWorkerGetData.RunWorkerAsync();
                }
            }

        private void backgroundWorkerGetData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
            {
            // Runs on the worker thread and replaces data with the result of the fetch.
            data = Global.solrito.GetLogDataPointsFromAzure(
                new LogDataPointFilter { From = dataStart, To = dataStart.AddMonths(2), DataPointId = dpId });
            }

        private void backgroundWorkerGetData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
            this.UseWaitCursor = false;

            // After showing the error the handler still continues; a null result becomes an empty
            // list, so the chart draws with no points.
            if (e.Error != null)
                {
                MessageBox.Show(e.Error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            if (data == null)
                {
                data = new List<MeasuredValue>();
                }

            DownSample();
            DrawChart();
            }//backgroundWorkerGetData_workcompleted

        /// <summary>
        /// A fetch is needed when the window starts within 7 days of dataStart or ends past
        /// dataStart plus 53 days. The new range is centred on the window: chartStart minus one
        /// month, plus half of stepLarge (integer minutes). For a 24-hour window at 1 Mar 00:00,
        /// dataStart becomes 1 Feb 12:00.
        /// </summary>
        private void CheckDataInterval()
            {
            // While a load runs, dataStart stays; the completion redraw checks the range again.
            if (backgroundWorkerGetData.IsBusy)
                {
                return;
                }

            //first check data at one-week from the start of chart
            if ((chartStart) < (dataStart.AddDays(7)))
                {
                dataStart = chartStart.AddMonths(-1);
                dataStart = dataStart.AddMinutes(stepLarge / 2);
                LoadData();
                return;
                }

            //then check data at the end of chart
            if ((chartStart.AddMinutes(stepLarge)) > (dataStart.AddDays(53)))
                {
                dataStart = chartStart.AddMonths(-1);
                dataStart = dataStart.AddMinutes(stepLarge / 2);
                LoadData();
                return;
                }
            }
        #endregion

        #region

        private void toolStripButton4_Click(object sender, EventArgs e)
            {
            SetDataAct();
            DrawChart();
            }

        private void CopyDataToChartPoints()
            {
            chart1.ChartAreas[0].AxisY.Minimum = 0;
            chart1.ChartAreas[0].AxisY.Maximum = 1;
            chart1.ChartAreas[0].AxisY.Interval = 1;
            chart1.Series[0].Points.Clear();
            chart1.Series[0].XValueType = ChartValueType.DateTime;

            try
                {
                // Adds the last available value before the window, so the step line enters at the
                // left edge with the state then in force. Last throws when no value qualifies, and
                // the empty catch then skips the point.
                MeasuredValue t = data.Where(c => c.available && c.timeStamp.ToLocalTime() < chartStart).Last();
                chart1.Series[0].Points.AddXY(t.timeStamp.ToLocalTime(), GetMessage(t.value));
                }
            catch
                {
                }

            foreach (MeasuredValue mv in data)
                {
                // Comparisons are strict, so a value stamped exactly at either window edge matches
                // none of the three selections.
                if (mv.available &&
                    mv.timeStamp.ToLocalTime() > chartStart &&
                    mv.timeStamp.ToLocalTime() < chartStart.AddMinutes(stepLarge))
                    {
                    chart1.Series[0].Points.AddXY(mv.timeStamp.ToLocalTime(), GetMessage(mv.value));
                    }
                }

            try
                {
                //load last:

                MeasuredValue t2 = data.Where(c => c.available && c.timeStamp.ToLocalTime() > chartStart.AddMinutes(stepLarge)).First();
                chart1.Series[0].Points.AddXY(t2.timeStamp.ToLocalTime(), GetMessage(t2.value));
                }
            catch
                {
                }

            }

        /// <summary>
        /// Maps the logged value to the plotted status: exactly 5 gives 1 and anything else gives
        /// 0, so 5.0 gives 1 and 4.9 gives 0.
        /// </summary>
        private int GetMessage(double value) 
            {
            int res = 0;
            if(value == 5)
            res = 1;
            return res;

            }
        /// <summary>
        /// Rebuilds data_ds from data, keeping only available entries with the same timestamp and
        /// value.
        /// </summary>
        private void DownSample()
            {
            //Downsample before displaying
            //not implemented - a source of mess

            data_ds.Clear();

            foreach (MeasuredValue t1 in data)
                {
                if (t1.available) //we down sample only in time and use only available measurements
                    {
                    MeasuredValue t2 = new MeasuredValue();
                    t2.available = true;
                    t2.timeStamp = t1.timeStamp;
                    t2.value = t1.value;
                    data_ds.Add(t2);
                    }
                }
            }

        /// <summary>
        /// Sets the titles from caption, then fills points from the current data; during Load data
        /// is empty, so this only clears the series.
        /// </summary>
        private void SetDataAct()
            {
            ca.AxisY.Title = "Status";
            chart1.Series["Series1"].LegendText = "Status";
            chart1.Titles["Title1"].Text = "Graf for " + caption;
            CopyDataToChartPoints();
            }

        /// <summary>
        /// Redraws like the completion handler, but without resetting the wait cursor or checking
        /// for errors.
        /// </summary>
        private void backgroundWorkerGetData_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
            {
            DownSample();
            DrawChart();
            }//backgroundWorkerGetData_workReport
        #endregion
        }
    }
