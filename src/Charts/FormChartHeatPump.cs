/*
 * Charts the logged readings of one data point, whose id comes from
 * house.heatPump.temperatureForward, over a movable time window. A BackgroundWorker fetches two
 * months of readings starting at dataStart. When the fetch completes, the readings are averaged
 * into hourly points and the chart is redrawn. Each redraw sets the X axis to run from chartStart
 * for stepLarge minutes and fills Series1 from the raw readings (8 and 24 hour scales) or the
 * hourly averages (week and month). It then checks whether the window has come near an edge of the
 * fetched range, and if so starts a new fetch placed around the window. The zoom radio buttons set
 * the window width and step sizes, while the move buttons and the date picker shift chartStart.
 */
using EnergyControl.Devices;
using EnergyControl.Sys;
using EnergyControl.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace EnergyControl.Charts
{
    public class FormChartHeatPump : Form
    {
        /// <summary>
        /// VAL_CNT sizes the data and data_ds arrays; TEMP, index 0, is the only slot and matches
        /// the TEMP constant below.
        /// </summary>
        private enum ACT_VAL
        {
            TEMP = 0,
            VAL_CNT = 1,
        }

        private const int TEMP = 0;

        /// <summary>
        /// Raw readings from the last fetch, one list per ACT_VAL slot; the lists are created in
        /// Load, and the completion handler swaps a null fetch result for an empty list.
        /// </summary>
        List<MeasuredValue>[] data = new List<MeasuredValue>[(int)ACT_VAL.VAL_CNT];
        /// <summary>
        /// Hourly averages that DownSample builds from data, read for the week and month scales.
        /// </summary>
        List<MeasuredValue>[] data_ds = new List<MeasuredValue>[(int)ACT_VAL.VAL_CNT];

        TIME_SCALE ts;
        /// <summary>
        /// Left edge of the shown window in local time; the window spans stepLarge minutes from
        /// here.
        /// </summary>
        DateTime chartStart;
        /// <summary>
        /// Start of the range asked for in the last fetch, which runs two months from here;
        /// CheckDataInterval measures the window against it.
        /// </summary>
        DateTime dataStart;

        int dataAct = TEMP;

        /// <summary>
        /// Move steps in minutes, set by the zoom buttons: 8 hours uses 60 and 480, 24 hours 60 and
        /// 1440, week 1440 and 10080, month 1440 and 43200 (30 days).
        /// </summary>
        int stepSmall;
        int stepLarge;
        GALDETRO_House house;
        ChartArea ca;

        private IContainer components = null;
        private Chart chart1;
        private ToolStrip toolStrip1;
        private GroupBox groupBox4;
        private GroupBox groupBox1;
        private RadioButton radioButtonMonth1;
        private RadioButton radioButtonWeek1;
        private RadioButton radioButtonHour24;
        private RadioButton radioButtonHour8;
        private GroupBox groupBox2;
        private Button buttonDecLarge;
        private Button buttonIncLarge;
        private Button buttonIncSmall;
        private Button buttonDecSmall;
        private GroupBox groupBox3;
        private DateTimePicker dateTimePicker1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private GroupBox groupBox5;
        private Label labelStartTime;
        private BackgroundWorker backgroundWorkerGetData;
        private ToolStripButton toolStripButton5;
        private SaveFileDialog saveFileDialog1;

        public FormChartHeatPump(GALDETRO_House h)
        {
            house = h;
            InitializeComponent();
        }

        /// <summary>
        /// ca and both lists must exist before Hour24 is checked, because its CheckedChanged
        /// handler draws at once.
        /// </summary>
        private void FormChartHeatPump_Load(object sender, EventArgs e)
        {
            ca = chart1.ChartAreas[0];
            ca.AxisY.TextOrientation = TextOrientation.Horizontal;
            chart1.Series["Series1"].Points.Clear();


            data[TEMP] = new List<MeasuredValue>();
            data_ds[TEMP] = new List<MeasuredValue>();

            chartStart = DateTime.Now.AddHours(-24);
            dataStart = DateTime.Now.AddMonths(-1);
            chartStart = chartStart.AddSeconds(-chartStart.Second);
            // Rounds the start to a whole hour: 14:47 becomes 15:00, while 14:20 and 14:30 become
            // 14:00.
            if (chartStart.Minute > 30)
            {
                chartStart = chartStart.AddMinutes(-chartStart.Minute);
                chartStart = chartStart.AddHours(1);
            }
            else
            {
                chartStart = chartStart.AddMinutes(-chartStart.Minute);
            }

            // This runs the 24 hour handler, which draws the empty chart; the window, ending now,
            // lies well inside the range from dataStart, so no fetch starts there and LoadData
            // below starts the first one.
            radioButtonHour24.Checked = true;
            this.Text = "Graf for fremløbstemperatur";
            SetDataAct(TEMP);
            LoadData();
        }

        /// <summary>
        /// CheckDataInterval runs last and may start a fetch, whose completion calls DrawChart
        /// again with the new data.
        /// </summary>
        void DrawChart()
        {
            DrawChartTime();
            CopyDataToChartPoints();
            CheckDataInterval();
        }

        void DrawChartTime()
        {
            labelStartTime.Text = chartStart.ToLocalTime().ToShortDateString();
            // The axis takes OLE Automation dates because Series1 has DateTime X values.
            ca.AxisX.Minimum = chartStart.ToOADate();
            ca.AxisX.Maximum = chartStart.AddMinutes(stepLarge).ToOADate();
        }

        private void radioButtonHour8_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button being cleared; only the newly checked one
            // sets the scale and redraws.
            if (radioButtonHour8.Checked)
            {
                ts = TIME_SCALE.HOUR8;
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
                stepLarge = 1440;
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
                stepLarge = 10080;
                stepSmall = 1440;
                ca.AxisX.LabelStyle.Format = "ddd\nd. MMM";
                DrawChart();
            }
        }

        private void radioButtonMonth1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMonth1.Checked)
            {
                ts = TIME_SCALE.MONTH;
                stepLarge = 43200;
                stepSmall = 1440;
                ca.AxisX.LabelStyle.Format = "ddd\nd. MMM";
                DrawChart();
            }

        }

        private void buttonIncSmall_Click(object sender, EventArgs e)
        {
            // Moves the window by stepSmall minutes, one hour or one day depending on the scale;
            // DrawChart then decides whether to fetch.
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
            // A large step moves the window by its full width, so the new window ends where the
            // old one began.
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
            // The picked value becomes the left edge as it is, without the hour rounding done in
            // Load.
            chartStart = dateTimePicker1.Value;
            DrawChart();
        }

        void LoadData()
        {
            // CheckDataInterval asks for no load while one runs, so dataStart stays as the worker
            // reads it.
            if (!backgroundWorkerGetData.IsBusy)
            {
                this.UseWaitCursor = true;
                backgroundWorkerGetData.RunWorkerAsync();
            }
        }

        private void backgroundWorkerGetData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and only replaces data[TEMP]; downsampling and drawing
            // wait for the completion handler on the UI thread.
            data[TEMP] = Global.solrito.GetLogDataPointsFromAzure(new LogDataPointFilter() { From = dataStart, To = dataStart.AddMonths(2), DataPointId = house.heatPump.temperatureForward.DataPointId });
        }

        private void backgroundWorkerGetData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.UseWaitCursor = false;

            if (e.Error != null)
            {
                // Clearing dataStart makes the next navigation load again.
                dataStart = new DateTime();
                MessageBox.Show(e.Error.Message, this.Text);
                return;
            }

            // A null fetch result becomes an empty list so DownSample and CopyDataToChartPoints
            // can iterate it.
            for (int i = 0; i < (int)ACT_VAL.VAL_CNT; i++)
            {
                if (data[i] == null)
                {
                    data[i] = new List<MeasuredValue>();
                }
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

            DateTime limit;

            // Fetch again when the window starts before, or within 7 days after, the start of the
            // fetched range.
            limit = dataStart.AddDays(7);
            if (chartStart < limit)
            {
                // The new range starts one month plus half a window width before the window's
                // start. On the 24 hour scale that is chartStart minus one month plus 720 minutes,
                // which places the window about a month into the two-month fetch.
                dataStart = chartStart.AddMonths(-1);
                dataStart = dataStart.AddMinutes(stepLarge / 2);
                LoadData();
                return;
            }

            // Fetch again when the window ends more than 53 days after dataStart, which is close
            // to the end of the two-month range.
            limit = dataStart.AddDays(53);
            if (chartStart.AddMinutes(stepLarge) > limit)
            {
                dataStart = chartStart.AddMonths(-1);
                dataStart = dataStart.AddMinutes(stepLarge / 2);
                LoadData();
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Selects TEMP, the only value, and redraws.
            SetDataAct(TEMP);
            DrawChart();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
        }

        private void CopyDataToChartPoints()
        {
            List<MeasuredValue> d;

            // Week and month read the hourly averages; shorter scales read the raw readings.
            if (ts == TIME_SCALE.MONTH || ts == TIME_SCALE.WEEK)
            {
                d = data_ds[dataAct];
            }
            else
            {
                d = data[dataAct];
            }

            chart1.Series["Series1"].Points.Clear();

            try
            {
                // Adds the last available reading before the window so the line reaches the left
                // edge; Last throws when there is none, and the empty catch then leaves the point
                // out.
                MeasuredValue vPrevious = d.Where(m => m.available && m.timeStamp.ToLocalTime() < chartStart).Last();
                chart1.Series["Series1"].Points.AddXY(vPrevious.timeStamp.ToLocalTime(), UnitConvert.Temp_1K_To_C(vPrevious.value));
            }
            catch
            {
            }


            foreach (MeasuredValue m in d)
            {
                // Only readings strictly inside the window are added; timestamps are turned to
                // local time so they can be compared with chartStart.
                if (m.available && m.timeStamp.ToLocalTime() > chartStart && m.timeStamp.ToLocalTime() < chartStart.AddMinutes(stepLarge))
                {
                    chart1.Series["Series1"].Points.AddXY(m.timeStamp.ToLocalTime(), UnitConvert.Temp_1K_To_C(m.value));
                }
            }

            try
            {
                // Adds the first available reading after the window so the line reaches the right
                // edge; when none exists, First throws and the point is left out.
                MeasuredValue vNext = d.Where(m => m.available && m.timeStamp.ToLocalTime() > chartStart.AddMinutes(stepLarge)).First();
                chart1.Series["Series1"].Points.AddXY(vNext.timeStamp.ToLocalTime(), UnitConvert.Temp_1K_To_C(vNext.value));
            }
            catch
            {
            }
        }

        private void DownSample()
        {
            // Carried across slots; an empty list leaves cnt at 0, so nothing is added for it.
            DateTime dBegin = new DateTime(0);
            MeasuredValue mv;

            for (int i = 0; i < (int)ACT_VAL.VAL_CNT; i++)
            {
                double sum = 0;
                int cnt = 0;

                if (data[i].Count() > 0)
                {
                    // Buckets start at the first reading's time, not on whole clock hours.
                    dBegin = data[i][0].timeStamp;
                }
                data_ds[i].Clear();

                foreach (MeasuredValue m in data[i])
                {
                    if (m.available)
                    {
                        // A reading less than an hour after the bucket start joins the bucket.
                        // Otherwise the bucket's mean is stored at its start plus 30 minutes and
                        // the reading opens a new bucket. For example, readings of 20 at 10:00, 22
                        // at 10:20, 24 at 10:50 and 26 at 11:05 give 22 at 10:30, then 26 at
                        // 11:35.
                        if (m.timeStamp < dBegin.AddHours(1))
                        {
                            sum += m.value;
                            cnt++;
                        }
                        else
                        {
                            if (cnt > 0)
                            {
                                mv = new MeasuredValue();
                                mv.available = true;
                                mv.timeStamp = dBegin.AddMinutes(30);
                                mv.value = sum / cnt;
                                data_ds[i].Add(mv);
                            }
                            dBegin = m.timeStamp;
                            sum = m.value;
                            cnt = 1;
                        }
                    }
                }

                // Flushes the last bucket, which the loop never closes.
                if (cnt > 0)
                {
                    mv = new MeasuredValue();
                    mv.available = true;
                    mv.timeStamp = dBegin.AddMinutes(30);
                    mv.value = sum / cnt;
                    data_ds[i].Add(mv);
                }
            }
        }


        /// <summary>
        /// Sets the axis title, legend text and chart title, then refills Series1 from the chosen
        /// slot. Both branches set the same texts; the second also sets the tool strip check marks.
        /// </summary>
        void SetDataAct(int act)
        {
            dataAct = act;
            if (act == TEMP)
            {
                ca.AxisY.Title = "°C";
                chart1.Series["Series1"].LegendText = "Temperatur";
                chart1.Titles["Title1"].Text = "Graf for temperatur";
            }

            else
            {
                toolStripButton3.Checked = false;
                toolStripButton4.Checked = true;
                ca.AxisY.Title = "°C";
                chart1.Series["Series1"].LegendText = "Temperatur";
                chart1.Titles["Title1"].Text = "Graf for temperatur";
            }

            CopyDataToChartPoints();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
        }

        private void backgroundWorkerGetData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            DownSample();
            DrawChart();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. Load clears the points added to Series1
        /// here. Other code reaches the chart area by index and "Series1" and "Title1" by name, so
        /// those names must stay.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            DataPoint dataPoint1 = new DataPoint(0D, 0D);
            DataPoint dataPoint2 = new DataPoint(0.0006944444444444445D, 1D);
            DataPoint dataPoint3 = new DataPoint(0.001388888888888889D, 2D);
            DataPoint dataPoint4 = new DataPoint(0.0020833333333333333D, 3D);
            DataPoint dataPoint5 = new DataPoint(0.002777777777777778D, 4D);
            DataPoint dataPoint6 = new DataPoint(0.003472222222222222D, 5D);
            DataPoint dataPoint7 = new DataPoint(0.004166666666666667D, 6D);
            DataPoint dataPoint8 = new DataPoint(0.004861111111111111D, 7D);
            Title title1 = new Title();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormChartHeatPump));
            this.chart1 = new Chart();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.groupBox4 = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.radioButtonMonth1 = new RadioButton();
            this.radioButtonWeek1 = new RadioButton();
            this.radioButtonHour24 = new RadioButton();
            this.radioButtonHour8 = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.buttonDecLarge = new Button();
            this.buttonIncLarge = new Button();
            this.buttonIncSmall = new Button();
            this.buttonDecSmall = new Button();
            this.groupBox3 = new GroupBox();
            this.dateTimePicker1 = new DateTimePicker();
            this.groupBox5 = new GroupBox();
            this.labelStartTime = new Label();
            this.backgroundWorkerGetData = new BackgroundWorker();
            this.saveFileDialog1 = new SaveFileDialog();
            ((ISupportInitialize)(this.chart1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart1
            // 
            chartArea1.AxisX.ArrowStyle = AxisArrowStyle.Lines;
            chartArea1.AxisX.IntervalType = DateTimeIntervalType.Minutes;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisX.IsStartedFromZero = false;
            chartArea1.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.Interval = 0D;
            chartArea1.AxisX.ScaleView.SmallScrollSize = 1D;
            chartArea1.AxisX.ScaleView.SmallScrollSizeType = DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScaleView.Zoomable = false;
            chartArea1.AxisX.TextOrientation = TextOrientation.Horizontal;
            chartArea1.AxisX.Title = "Tidspunkt";
            chartArea1.AxisY.ArrowStyle = AxisArrowStyle.Lines;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisY.TextOrientation = TextOrientation.Horizontal;
            chartArea1.AxisY.Title = "°C";
            chartArea1.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea1.BorderWidth = 2;
            chartArea1.CursorX.SelectionColor = Color.LightGoldenrodYellow;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(5, 12);
            this.chart1.Name = "chart1";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.LegendText = "Temperatur";
            series1.Name = "Series1";
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.Points.Add(dataPoint4);
            series1.Points.Add(dataPoint5);
            series1.Points.Add(dataPoint6);
            series1.Points.Add(dataPoint7);
            series1.Points.Add(dataPoint8);
            series1.XValueType = ChartValueType.DateTime;
            this.chart1.Series.Add(series1);
            this.chart1.Size = new Size(894, 432);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            title1.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            title1.Name = "Title1";
            title1.Text = "Graf over fremløbstemperatur";
            this.chart1.Titles.Add(title1);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton5});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1137, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton4.Checked = true;
            this.toolStripButton4.CheckOnClick = true;
            this.toolStripButton4.CheckState = CheckState.Indeterminate;
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = Properties.Resources.temp_16;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(23, 22);
            this.toolStripButton4.Text = "Temperatur";
            this.toolStripButton4.ToolTipText = "Udendørstemperatur";
            this.toolStripButton4.Visible = false;
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton3.CheckOnClick = true;
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = Properties.Resources.sun_16;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(23, 22);
            this.toolStripButton3.Text = "Lys";
            this.toolStripButton3.Visible = false;
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton1.CheckOnClick = true;
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = Properties.Resources.Wind_16;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(23, 22);
            this.toolStripButton1.Text = "Vindhastighed";
            this.toolStripButton1.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton2.CheckOnClick = true;
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = Properties.Resources.Wind_16;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(23, 22);
            this.toolStripButton2.Text = "Stue";
            this.toolStripButton2.ToolTipText = "Vindretning";
            this.toolStripButton2.Visible = false;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = Properties.Resources.Excel_16;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(23, 22);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Visible = false;
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Location = new Point(940, 34);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(175, 450);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.LightSteelBlue;
            this.groupBox1.Controls.Add(this.radioButtonMonth1);
            this.groupBox1.Controls.Add(this.radioButtonWeek1);
            this.groupBox1.Controls.Add(this.radioButtonHour24);
            this.groupBox1.Controls.Add(this.radioButtonHour8);
            this.groupBox1.Location = new Point(16, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(139, 117);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Zoom til";
            // 
            // radioButtonMonth1
            // 
            this.radioButtonMonth1.AutoSize = true;
            this.radioButtonMonth1.Location = new Point(19, 87);
            this.radioButtonMonth1.Name = "radioButtonMonth1";
            this.radioButtonMonth1.Size = new Size(58, 17);
            this.radioButtonMonth1.TabIndex = 0;
            this.radioButtonMonth1.TabStop = true;
            this.radioButtonMonth1.Text = "Måned";
            this.radioButtonMonth1.UseVisualStyleBackColor = true;
            this.radioButtonMonth1.CheckedChanged += new EventHandler(this.radioButtonMonth1_CheckedChanged);
            // 
            // radioButtonWeek1
            // 
            this.radioButtonWeek1.AutoSize = true;
            this.radioButtonWeek1.Location = new Point(19, 64);
            this.radioButtonWeek1.Name = "radioButtonWeek1";
            this.radioButtonWeek1.Size = new Size(45, 17);
            this.radioButtonWeek1.TabIndex = 0;
            this.radioButtonWeek1.TabStop = true;
            this.radioButtonWeek1.Text = "Uge";
            this.radioButtonWeek1.UseVisualStyleBackColor = true;
            this.radioButtonWeek1.CheckedChanged += new EventHandler(this.radioButtonWeek1_CheckedChanged);
            // 
            // radioButtonHour24
            // 
            this.radioButtonHour24.AutoSize = true;
            this.radioButtonHour24.Location = new Point(19, 42);
            this.radioButtonHour24.Name = "radioButtonHour24";
            this.radioButtonHour24.Size = new Size(62, 17);
            this.radioButtonHour24.TabIndex = 0;
            this.radioButtonHour24.TabStop = true;
            this.radioButtonHour24.Text = "24 timer";
            this.radioButtonHour24.UseVisualStyleBackColor = true;
            this.radioButtonHour24.CheckedChanged += new EventHandler(this.radioButtonHour24_CheckedChanged);
            // 
            // radioButtonHour8
            // 
            this.radioButtonHour8.AutoSize = true;
            this.radioButtonHour8.Location = new Point(19, 19);
            this.radioButtonHour8.Name = "radioButtonHour8";
            this.radioButtonHour8.Size = new Size(56, 17);
            this.radioButtonHour8.TabIndex = 0;
            this.radioButtonHour8.TabStop = true;
            this.radioButtonHour8.Text = "8 timer";
            this.radioButtonHour8.UseVisualStyleBackColor = true;
            this.radioButtonHour8.CheckedChanged += new EventHandler(this.radioButtonHour8_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonDecLarge);
            this.groupBox2.Controls.Add(this.buttonIncLarge);
            this.groupBox2.Controls.Add(this.buttonIncSmall);
            this.groupBox2.Controls.Add(this.buttonDecSmall);
            this.groupBox2.Location = new Point(16, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(139, 100);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Flyt vindue";
            // 
            // buttonDecLarge
            // 
            this.buttonDecLarge.AutoSize = true;
            this.buttonDecLarge.Image = Properties.Resources.SkipBackward_24;
            this.buttonDecLarge.Location = new Point(19, 58);
            this.buttonDecLarge.Name = "buttonDecLarge";
            this.buttonDecLarge.Size = new Size(30, 30);
            this.buttonDecLarge.TabIndex = 0;
            this.buttonDecLarge.UseVisualStyleBackColor = true;
            this.buttonDecLarge.Click += new EventHandler(this.buttonDecLarge_Click);
            // 
            // buttonIncLarge
            // 
            this.buttonIncLarge.AutoSize = true;
            this.buttonIncLarge.Image = Properties.Resources.SkipForward_24;
            this.buttonIncLarge.Location = new Point(55, 58);
            this.buttonIncLarge.Name = "buttonIncLarge";
            this.buttonIncLarge.Size = new Size(30, 30);
            this.buttonIncLarge.TabIndex = 0;
            this.buttonIncLarge.UseVisualStyleBackColor = true;
            this.buttonIncLarge.Click += new EventHandler(this.buttonIncLarge_Click);
            // 
            // buttonIncSmall
            // 
            this.buttonIncSmall.AutoSize = true;
            this.buttonIncSmall.Image = Properties.Resources.FastForwardIcon_24;
            this.buttonIncSmall.Location = new Point(55, 26);
            this.buttonIncSmall.Name = "buttonIncSmall";
            this.buttonIncSmall.Size = new Size(30, 30);
            this.buttonIncSmall.TabIndex = 0;
            this.buttonIncSmall.UseVisualStyleBackColor = true;
            this.buttonIncSmall.Click += new EventHandler(this.buttonIncSmall_Click);
            // 
            // buttonDecSmall
            // 
            this.buttonDecSmall.AutoSize = true;
            this.buttonDecSmall.Image = Properties.Resources.FastBackwardIcon_24;
            this.buttonDecSmall.Location = new Point(19, 26);
            this.buttonDecSmall.Name = "buttonDecSmall";
            this.buttonDecSmall.Size = new Size(30, 30);
            this.buttonDecSmall.TabIndex = 0;
            this.buttonDecSmall.UseVisualStyleBackColor = true;
            this.buttonDecSmall.Click += new EventHandler(this.buttonDecSmall_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dateTimePicker1);
            this.groupBox3.Location = new Point(16, 268);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(139, 54);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Vælg dato";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(15, 19);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(104, 20);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.ValueChanged += new EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelStartTime);
            this.groupBox5.Controls.Add(this.chart1);
            this.groupBox5.Location = new Point(19, 34);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(905, 450);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            // 
            // labelStartTime
            // 
            this.labelStartTime.AutoSize = true;
            this.labelStartTime.BackColor = Color.White;
            this.labelStartTime.Location = new Point(86, 419);
            this.labelStartTime.Name = "labelStartTime";
            this.labelStartTime.Size = new Size(35, 13);
            this.labelStartTime.TabIndex = 1;
            this.labelStartTime.Text = "label1";
            // 
            // backgroundWorkerGetData
            // 
            this.backgroundWorkerGetData.WorkerReportsProgress = true;
            this.backgroundWorkerGetData.DoWork += new DoWorkEventHandler(this.backgroundWorkerGetData_DoWork);
            this.backgroundWorkerGetData.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorkerGetData_ProgressChanged);
            this.backgroundWorkerGetData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerGetData_RunWorkerCompleted);
            // 
            // FormChartHeatPump
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.ClientSize = new Size(1137, 501);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormChartHeatPump";
            this.ShowInTaskbar = false;
            this.Text = "Graf over loggede værdier";
            this.Load += new EventHandler(this.FormChartHeatPump_Load);
            ((ISupportInitialize)(this.chart1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
