/*
 * Shows one sensor device in a Windows Forms dialog: a details panel with name, installation,
 * signal strength, alarm, battery, temperature, EUI and fault icons, plus three step-line charts
 * of the last day of logged alarm, battery and temperature values. SetComponent fills the labels
 * through UpdateData and then calls LoadGraph. LoadGraph prepares each chart through ShowData and
 * starts three BackgroundWorkers, but only when the owning main form is at least 1080 by 630. Each
 * worker fetches log data into its own field on a background thread, and its completion handler
 * draws that field into its chart on the UI thread, with the shared _chartStart setting the fetch
 * and filter window for all three. Resizing the main form reruns LoadGraph, and a chart icon click
 * or chart double-click opens a modal chart dialog for that datapoint.
 */
using EnergyControl.Charts;
using MelvoMex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EnergyControl.Components;
using EnergyControl.SOLRITO;
using EnergyControl.Util;
using System.Windows.Forms.DataVisualization.Charting;


namespace EnergyControl.ComponentModules
{
    public class FormComponentDevelcoWindowSensor : Form
    {
        /// <summary>
        /// Set by SetComponent; the data, graph, click and worker methods all read its Component as
        /// CloudSldDevelcoWindowSensor, so none of them may run before SetComponent.
        /// </summary>
        SldDevelcoWindowSensor _develcoWindowSensor;
        /// <summary>
        /// The owning form whose size decides in LoadGraph whether graphs are shown; kept so the
        /// Disposed handler can unsubscribe from it.
        /// </summary>
        private Form _mainForm;
        /// <summary>
        /// Start of the chart window, set in ShowData to the current local time minus _stepLarge
        /// minutes; the workers use it as the fetch range and CopyDataToChartPoints as the filter
        /// range.
        /// </summary>
        DateTime _chartStart;
        /// <summary>
        /// Written by the alarm worker's DoWork on a background thread and read by its completion
        /// handler on the UI thread; the battery and temperature lists below follow the same
        /// pattern.
        /// </summary>
        List<MeasuredValue> _alarmData = new List<MeasuredValue>();
        List<MeasuredValue> _batteryStateData = new List<MeasuredValue>();
        List<MeasuredValue> _temperatureData = new List<MeasuredValue>();
        /// <summary>
        /// Filled from ShowData's out parameter so the completion handlers can rescale the axes of
        /// the chart they draw.
        /// </summary>
        private ChartArea _alarmChartArea;
        private ChartArea _batteryStateChartArea;
        private ChartArea _temperatureChartArea;

        /// <summary>
        /// Length of the chart window: 1 * 24 * 60 = 1440 minutes, one day.
        /// </summary>
        int _stepLarge = 1 * 24 * 60; //Min


        /// <summary>
        /// form is the owning main form; its SizeChanged event drives LoadGraph, and the lambda
        /// removes that subscription when this form is disposed so the main form keeps no reference
        /// to it.
        /// </summary>
        public FormComponentDevelcoWindowSensor(Form form)
        {
            InitializeComponent();
            _mainForm = form;
            form.SizeChanged += FormComponentDevelcoWindowSensor_SizeChanged;
            Disposed += (s, e) => _mainForm.SizeChanged -= FormComponentDevelcoWindowSensor_SizeChanged;
        }

        /// <summary>
        /// Entry point after construction: stores the device, fills the labels, then loads the
        /// graphs sized against the main form. Its Component must be a CloudSldDevelcoWindowSensor,
        /// since the as casts would yield null otherwise.
        /// </summary>
        public void SetComponent(SldDevelcoWindowSensor component)
        {
            _develcoWindowSensor = component;

            UpdateData();
            LoadGraph(_mainForm);
        }

        private void UpdateData()
        {
            var com = _develcoWindowSensor.Component as CloudSldDevelcoWindowSensor;

            labelDevName.Text = com.SquidLinkDevice.Name;
            labelDevType.Text = "Develco Window Sensor";

            CloudInstallation installation = com.SquidLinkDevice.SquidLink.Device.Installation;
            labelInstallation.Text = $"{installation.Id} - {installation.Name}";

            CloudDataPoint signalStrengthDp = com.SquidLinkDevice.SignalStrength;
            labelSignalStrength.Text = Common.GetDecibelByDatapoint(signalStrengthDp);

            CloudDataPoint alarm = com.Alarm;
            labelAlarm.Text = Common.GetLabelTextByDatapoint(alarm);

            CloudDataPoint battery = com.Battery;
            labelBattery.Text = Common.GetLabelTextByDatapoint(battery);

            CloudDataPoint temperature = com.Temperature;
            labelTemperature.Text = Common.GetLabelTextByDatapoint(temperature);

            labelEui.Text = com.SquidLinkDevice.Eui;

            // All icons and the error row are hidden first, so a call that finds OK clears
            // whatever an earlier call showed.
            SquidLinkDeviceFault fault = Common.GetDpFault(com.SquidLinkDevice.Faults);
            pictureBoxLowBattery1.Visible = false;
            pictureBoxLowBattery2.Visible = false;
            pictureBoxAlarm1.Visible = false;
            pictureBoxAlarm2.Visible = false;
            pictureBoxNoSignal.Visible = false;
            pictureBoxHardwareFault.Visible = false;

            labelError.Visible = false;
            labelInfoError.Visible = false;
            labelError.Text = "";

            // Any non-OK fault shows its message, but only Battery_Low, Offline and HardwareFault
            // also show icons. Battery_Low shows both battery icons and both bells, while Offline
            // and HardwareFault show only the second bell plus their own icon.
            if (fault != SquidLinkDeviceFault.OK)
            {
                labelError.Visible = true;
                labelInfoError.Visible = true;
                labelError.Text = Common.GetFaultMessage(fault);

                if (fault == SquidLinkDeviceFault.Battery_Low)
                {
                    pictureBoxLowBattery1.Visible = true;
                    pictureBoxLowBattery2.Visible = true;
                    pictureBoxAlarm1.Visible = true;
                    pictureBoxAlarm2.Visible = true;
                }
                else if (fault == SquidLinkDeviceFault.Offline)
                {
                    pictureBoxAlarm2.Visible = true;
                    pictureBoxNoSignal.Visible = true;
                }
                else if (fault == SquidLinkDeviceFault.HardwareFault)
                {
                    pictureBoxAlarm2.Visible = true;
                    pictureBoxHardwareFault.Visible = true;
                }
            }

        }

        /// <summary>
        /// The icon click and the double-click handler below open the same modal dimensionless
        /// chart for the alarm datapoint; ShowDialog blocks until it is closed.
        /// </summary>
        private void panelDpAlarm_Click(object sender, EventArgs e)
        {
            var com = _develcoWindowSensor.Component as CloudSldDevelcoWindowSensor;

            var chart = new FormChartDimlessDp(com.Alarm.Id, com.SquidLinkDevice.Name);
            chart.ShowDialog();
        }

        private void chartAlarm_DoubleClick(object sender, EventArgs e)
        {
            var com = _develcoWindowSensor.Component as CloudSldDevelcoWindowSensor;

            var chart = new FormChartDimlessDp(com.Alarm.Id, com.SquidLinkDevice.Name);
            chart.ShowDialog();
        }

        private void panelDpBattery_Click(object sender, EventArgs e)
        {
            var com = _develcoWindowSensor.Component as CloudSldDevelcoWindowSensor;

            // Battery uses the percent chart dialog, given 0 as its third argument, as does the
            // double-click handler below.
            var chart = new FormChartPercentDp(com.Battery.Id, com.SquidLinkDevice.Name, 0);
            chart.ShowDialog();
        }

        private void chartBattery_DoubleClick(object sender, EventArgs e)
        {
            var com = _develcoWindowSensor.Component as CloudSldDevelcoWindowSensor;

            var chart = new FormChartPercentDp(com.Battery.Id, com.SquidLinkDevice.Name, 0);
            chart.ShowDialog();
        }

        private void panelDpTemperature_Click(object sender, EventArgs e)
        {
            var com = _develcoWindowSensor.Component as CloudSldDevelcoWindowSensor;

            // Temperature opens its own chart dialog type, like the double-click handler below.
            var chart = new FormChartTemperatureDp(com.Temperature.Id, com.SquidLinkDevice.Name);
            chart.ShowDialog();
        }

        private void chartTemperature_DoubleClick(object sender, EventArgs e)
        {
            var com = _develcoWindowSensor.Component as CloudSldDevelcoWindowSensor;

            var chart = new FormChartTemperatureDp(com.Temperature.Id, com.SquidLinkDevice.Name);
            chart.ShowDialog();
        }

        /// <summary>
        /// sender is the main form both from SetComponent and from the SizeChanged handler, so the
        /// 1080 by 630 test applies to the main form, not this dialog. Below that size the graph
        /// box is hidden and no data is fetched.
        /// </summary>
        private void LoadGraph(object sender)
        {
            Control form = (Control)sender;
            if (form.Height >= 630 && form.Width >= 1080)
            {
                var com = _develcoWindowSensor.Component as CloudSldDevelcoWindowSensor;

                // The out data lists are discarded; the charts are filled later from the fields
                // the workers write.
                ShowData(com.Alarm, chartAlarm, out _alarmChartArea, out _, DataType.ALARM);
                ShowData(com.Battery, chartBattery, out _batteryStateChartArea, out _, DataType.BATTERY);
                ShowData(com.Temperature, chartTemperature, out _temperatureChartArea, out _, DataType.TEMPERATURE);

                groupBoxGraph.Visible = true;
            }
            else
            {
                groupBoxGraph.Visible = false;
            }
        }

        /// <summary>
        /// Clears the designer placeholder points, labels the chart and starts the fetch; the real
        /// points arrive later through DrawChart. The new ChartArea assigned first only satisfies
        /// the out rule and is replaced by the chart's own area when the chart is not disposed.
        /// </summary>
        private void ShowData(CloudDataPoint dataPoint, Chart chart, out ChartArea chartArea, out List<MeasuredValue> data, DataType dataType)
        {

            chartArea = new ChartArea();
            data = new List<MeasuredValue>();

            // Every call resets the shared window; at Tue 12:00, for example, it becomes Mon 12:00
            // to Tue 12:00. The three calls in LoadGraph set nearly equal values.
            _chartStart = DateTime.Now.ToLocalTime();
            _chartStart = _chartStart.AddMinutes(-_stepLarge);

            if (!chart.IsDisposed)
            {
                chart.Series[0].Points.Clear();
                chartArea = chart.ChartAreas[0];
                chartArea.AxisY.TextOrientation = TextOrientation.Horizontal;

                // data is still empty here, so SetDataAct only sets titles and axis limits and
                // clears the series.
                SetDataAct(chart, chartArea, data, dataType);
                // The first ShowData call starts all three workers; the later calls in the same
                // LoadGraph skip any worker that is still busy.
                LoadData();

                SetAxesScale(chartArea);
            }
        }

        private void LoadData()
        {
            // A worker that is already running is not restarted, so a resize during a fetch leaves
            // that fetch and its loading label as they are.
            if (!backgroundWorkerGetBattery.IsBusy)
            {
                backgroundWorkerGetBattery.RunWorkerAsync();
                labelLoadingBatteryState.Show();
            }

            if (!backgroundWorkerGetAlarm.IsBusy)
            {
                backgroundWorkerGetAlarm.RunWorkerAsync();
                labelLoadingAlarm.Show();
            }

            if (!backgroundWorkerGetTemperature.IsBusy)
            {
                backgroundWorkerGetTemperature.RunWorkerAsync();
                labelLoadingTemperature.Show();
            }
        }

        /// <summary>
        /// Relies on each chart having a title named Title1, which the designer adds; the Y axis
        /// title set here replaces the designer's.
        /// </summary>
        private void SetDataAct(Chart chart, ChartArea chartArea, List<MeasuredValue> data, DataType dataType)
        {
            if (dataType == DataType.ALARM)
            {
                chartArea.AxisY.Title = " - ";
                chart.Titles["Title1"].Text = "Graf for status";
            }
            else if (dataType == DataType.BATTERY)
            {
                chartArea.AxisY.Title = " - ";
                chart.Titles["Title1"].Text = "Graf for batteristatus";
            }
            else if (dataType == DataType.TEMPERATURE)
            {
                chartArea.AxisY.Title = "°C";
                chart.Titles["Title1"].Text = "Graf for temperatur";
            }


            // ddd HH:mm puts the weekday on the X labels, since the one-day window spans two
            // dates.
            chartArea.AxisX.LabelStyle.Format = "ddd HH:mm";


            CopyDataToChartPoints(chart, data, dataType);
        }

        private void CopyDataToChartPoints(Chart chart, List<MeasuredValue> data, DataType dataType)
        {
            if (!chart.IsDisposed)
            {
                // Interval 1 with the 0..1 range gives ticks only at 0 and 1; battery's Interval 0
                // leaves the tick spacing automatic.
                if (dataType == DataType.ALARM)
                {
                    chart.ChartAreas[0].AxisY.Minimum = 0;
                    chart.ChartAreas[0].AxisY.Maximum = 1;
                    chart.ChartAreas[0].AxisY.Interval = 1;
                }
                else if (dataType == DataType.BATTERY)
                {
                    // The battery axis is pinned to 0..100 %, and the alarm axis to 0..1.
                    // Temperature keeps an automatic range from RecalculateAxesScale.
                    chart.ChartAreas[0].AxisY.Minimum = 0;
                    chart.ChartAreas[0].AxisY.Maximum = 100;
                    chart.ChartAreas[0].AxisY.Interval = 0;
                }

                // Points are cleared on every call, so each draw replaces the series rather than
                // appending to it.
                chart.Series[0].Points.Clear();
                chart.Series[0].XValueType = ChartValueType.DateTime;

                foreach (var item in data)
                {

                    // Keeps only available samples strictly inside the window: with _chartStart at
                    // Mon 12:00, samples at exactly Mon 12:00 or Tue 12:00 are dropped and one at
                    // Mon 12:01 is kept.
                    if (item.available && item.timeStamp.ToLocalTime() > _chartStart && item.timeStamp.ToLocalTime() < _chartStart.AddMinutes(_stepLarge))

                    {
                        if (dataType == DataType.ALARM || dataType == DataType.BATTERY)
                        {
                            chart.Series[0].Points.AddXY(item.timeStamp.ToLocalTime(), item.value);
                        }
                        else if (dataType == DataType.TEMPERATURE)
                        {
                            // Only temperature values go through UnitConvert.Temp_1K_To_C; alarm
                            // and battery values are plotted as stored.
                            chart.Series[0].Points.AddXY(item.timeStamp.ToLocalTime(), UnitConvert.Temp_1K_To_C(item.value));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribed in the constructor to the main form's SizeChanged, so sender is that form.
        /// </summary>
        internal void FormComponentDevelcoWindowSensor_SizeChanged(object sender, EventArgs e)
        {
            LoadGraph(sender);
        }

        private void backgroundWorkerGetAlarm_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var com = _develcoWindowSensor.Component as CloudSldDevelcoWindowSensor;

            // Runs on a thread-pool thread and only assigns the field; the chart is touched in the
            // completion handler, which runs on the UI thread because RunWorkerAsync is called
            // from it.
            _alarmData = HandleSolrito.GetLogData(
                com.Alarm.Id,
                _chartStart,
                _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetBattery_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var com = _develcoWindowSensor.Component as CloudSldDevelcoWindowSensor;

            _batteryStateData = HandleSolrito.GetLogData(
                com.Battery.Id,
                _chartStart,
                _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetTemperature_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var com = _develcoWindowSensor.Component as CloudSldDevelcoWindowSensor;

            _temperatureData = HandleSolrito.GetLogData(
                com.Temperature.Id,
                _chartStart,
                _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetAlarm_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A null result is replaced by an empty list, so DrawChart clears the chart instead of
            // iterating null.
            if (_alarmData == null)
            {
                _alarmData = new List<MeasuredValue>();
            }

            DrawChart(chartAlarm, _alarmChartArea, _alarmData, DataType.ALARM);

            labelLoadingAlarm.Hide();
        }

        private void backgroundWorkerGetBattery_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (_batteryStateData == null)
            {
                _batteryStateData = new List<MeasuredValue>();
            }

            DrawChart(chartBattery, _batteryStateChartArea, _batteryStateData, DataType.BATTERY);

            labelLoadingBatteryState.Hide();
        }

        private void backgroundWorkerGetTemperature_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (_temperatureData == null)
            {
                _temperatureData = new List<MeasuredValue>();
            }

            DrawChart(chartTemperature, _temperatureChartArea, _temperatureData, DataType.TEMPERATURE);

            labelLoadingTemperature.Hide();
        }

        /// <summary>
        /// Completion can arrive after the form has closed, hence the disposal check. Points are
        /// copied before RecalculateAxesScale so the automatic ranges reflect the new data.
        /// </summary>
        private void DrawChart(Chart chart, ChartArea chartArea, List<MeasuredValue> data, DataType dataType)
        {
            if (!chart.IsDisposed)
            {
                CopyDataToChartPoints(chart, data, dataType);

                SetAxesScale(chartArea);
            }
        }

        /// <summary>
        /// RecalculateAxesScale computes the automatic axis ranges now, from the points currently
        /// in the series, rather than waiting for the next paint.
        /// </summary>
        private void SetAxesScale(ChartArea chartArea)
        {
            chartArea.RecalculateAxesScale();
        }

        /// <summary>
        /// components holds designer components; disposing it here releases them together with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: an info box on the left and a graph box on the right. Each chart gets
        /// one area named ChartArea1, one StepLine series named Data with placeholder points, and a
        /// title named Title1, and click, double-click and worker events are wired here. The code
        /// reads ChartAreas[0], Series[0] and Titles["Title1"], so these must stay.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComponentDevelcoWindowSensor));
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
            ChartArea chartArea2 = new ChartArea();
            Legend legend2 = new Legend();
            Series series2 = new Series();
            DataPoint dataPoint9 = new DataPoint(0D, 0D);
            DataPoint dataPoint10 = new DataPoint(0.0006944444444444445D, 1D);
            DataPoint dataPoint11 = new DataPoint(0.001388888888888889D, 2D);
            DataPoint dataPoint12 = new DataPoint(0.0020833333333333333D, 3D);
            DataPoint dataPoint13 = new DataPoint(0.002777777777777778D, 4D);
            DataPoint dataPoint14 = new DataPoint(0.003472222222222222D, 5D);
            DataPoint dataPoint15 = new DataPoint(0.004166666666666667D, 6D);
            DataPoint dataPoint16 = new DataPoint(0.004861111111111111D, 7D);
            Title title2 = new Title();
            ChartArea chartArea3 = new ChartArea();
            Legend legend3 = new Legend();
            Series series3 = new Series();
            DataPoint dataPoint17 = new DataPoint(0D, 0D);
            DataPoint dataPoint18 = new DataPoint(0.0006944444444444445D, 1D);
            DataPoint dataPoint19 = new DataPoint(0.001388888888888889D, 2D);
            DataPoint dataPoint20 = new DataPoint(0.0020833333333333333D, 3D);
            DataPoint dataPoint21 = new DataPoint(0.002777777777777778D, 4D);
            DataPoint dataPoint22 = new DataPoint(0.003472222222222222D, 5D);
            DataPoint dataPoint23 = new DataPoint(0.004166666666666667D, 6D);
            DataPoint dataPoint24 = new DataPoint(0.004861111111111111D, 7D);
            Title title3 = new Title();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.panelDpTemperature = new System.Windows.Forms.Panel();
            this.labelTemperature = new System.Windows.Forms.Label();
            this.labelInstallation = new System.Windows.Forms.Label();
            this.labelInfoTemperature = new System.Windows.Forms.Label();
            this.labelInfoInstallation = new System.Windows.Forms.Label();
            this.pictureBoxHardwareFault = new System.Windows.Forms.PictureBox();
            this.pictureBoxAlarm2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLowBattery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxNoSignal = new System.Windows.Forms.PictureBox();
            this.pictureBoxAlarm1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLowBattery1 = new System.Windows.Forms.PictureBox();
            this.panelDpBattery = new System.Windows.Forms.Panel();
            this.panelDpAlarm = new System.Windows.Forms.Panel();
            this.labelEui = new System.Windows.Forms.Label();
            this.labelError = new System.Windows.Forms.Label();
            this.labelAlarm = new System.Windows.Forms.Label();
            this.labelBattery = new System.Windows.Forms.Label();
            this.labelSignalStrength = new System.Windows.Forms.Label();
            this.labelInfoError = new System.Windows.Forms.Label();
            this.labelInfoEui = new System.Windows.Forms.Label();
            this.labelInfoBattery = new System.Windows.Forms.Label();
            this.labelInfoAlarm = new System.Windows.Forms.Label();
            this.labelInfoSignalStrength = new System.Windows.Forms.Label();
            this.labelDevType = new System.Windows.Forms.Label();
            this.labelDevName = new System.Windows.Forms.Label();
            this.labelInfoDevType = new System.Windows.Forms.Label();
            this.labelInfoDevName = new System.Windows.Forms.Label();
            this.groupBoxGraph = new System.Windows.Forms.GroupBox();
            this.labelLoadingTemperature = new System.Windows.Forms.Label();
            this.chartTemperature = new Chart();
            this.labelLoadingBatteryState = new System.Windows.Forms.Label();
            this.labelLoadingAlarm = new System.Windows.Forms.Label();
            this.chartBattery = new Chart();
            this.chartAlarm = new Chart();
            this.backgroundWorkerGetAlarm = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGetBattery = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGetTemperature = new System.ComponentModel.BackgroundWorker();
            this.labelStateOpen = new System.Windows.Forms.Label();
            this.labelStateClosed = new System.Windows.Forms.Label();
            this.labelBatteryOk = new System.Windows.Forms.Label();
            this.labelBatteryChangeIt = new System.Windows.Forms.Label();
            this.labelSpace1 = new System.Windows.Forms.Label();
            this.labelSpace2 = new System.Windows.Forms.Label();
            this.groupBoxInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery1)).BeginInit();
            this.groupBoxGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAlarm)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.panelDpTemperature);
            this.groupBoxInfo.Controls.Add(this.labelTemperature);
            this.groupBoxInfo.Controls.Add(this.labelInstallation);
            this.groupBoxInfo.Controls.Add(this.labelInfoTemperature);
            this.groupBoxInfo.Controls.Add(this.labelInfoInstallation);
            this.groupBoxInfo.Controls.Add(this.pictureBoxHardwareFault);
            this.groupBoxInfo.Controls.Add(this.pictureBoxAlarm2);
            this.groupBoxInfo.Controls.Add(this.pictureBoxLowBattery2);
            this.groupBoxInfo.Controls.Add(this.pictureBoxNoSignal);
            this.groupBoxInfo.Controls.Add(this.pictureBoxAlarm1);
            this.groupBoxInfo.Controls.Add(this.pictureBoxLowBattery1);
            this.groupBoxInfo.Controls.Add(this.panelDpBattery);
            this.groupBoxInfo.Controls.Add(this.panelDpAlarm);
            this.groupBoxInfo.Controls.Add(this.labelEui);
            this.groupBoxInfo.Controls.Add(this.labelError);
            this.groupBoxInfo.Controls.Add(this.labelAlarm);
            this.groupBoxInfo.Controls.Add(this.labelBattery);
            this.groupBoxInfo.Controls.Add(this.labelSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelInfoError);
            this.groupBoxInfo.Controls.Add(this.labelInfoEui);
            this.groupBoxInfo.Controls.Add(this.labelInfoBattery);
            this.groupBoxInfo.Controls.Add(this.labelInfoAlarm);
            this.groupBoxInfo.Controls.Add(this.labelInfoSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelDevType);
            this.groupBoxInfo.Controls.Add(this.labelDevName);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevType);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevName);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(427, 437);
            this.groupBoxInfo.TabIndex = 73;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info";
            // 
            // panelDpTemperature
            // 
            this.panelDpTemperature.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpTemperature.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpTemperature.Location = new System.Drawing.Point(270, 207);
            this.panelDpTemperature.Name = "panelDpTemperature";
            this.panelDpTemperature.Size = new System.Drawing.Size(16, 16);
            this.panelDpTemperature.TabIndex = 99;
            this.panelDpTemperature.Click += new System.EventHandler(this.panelDpTemperature_Click);
            // 
            // labelTemperature
            // 
            this.labelTemperature.AutoSize = true;
            this.labelTemperature.Location = new System.Drawing.Point(180, 210);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.Size = new System.Drawing.Size(33, 13);
            this.labelTemperature.TabIndex = 98;
            this.labelTemperature.Text = "12 °C";
            // 
            // labelInstallation
            // 
            this.labelInstallation.AutoSize = true;
            this.labelInstallation.Location = new System.Drawing.Point(180, 90);
            this.labelInstallation.Name = "labelInstallation";
            this.labelInstallation.Size = new System.Drawing.Size(57, 13);
            this.labelInstallation.TabIndex = 104;
            this.labelInstallation.Text = "Installation";
            // 
            // labelInfoTemperature
            // 
            this.labelInfoTemperature.AutoSize = true;
            this.labelInfoTemperature.Location = new System.Drawing.Point(15, 210);
            this.labelInfoTemperature.Name = "labelInfoTemperature";
            this.labelInfoTemperature.Size = new System.Drawing.Size(61, 13);
            this.labelInfoTemperature.TabIndex = 97;
            this.labelInfoTemperature.Text = "Temperatur";
            // 
            // labelInfoInstallation
            // 
            this.labelInfoInstallation.AutoSize = true;
            this.labelInfoInstallation.Location = new System.Drawing.Point(15, 90);
            this.labelInfoInstallation.Name = "labelInfoInstallation";
            this.labelInfoInstallation.Size = new System.Drawing.Size(57, 13);
            this.labelInfoInstallation.TabIndex = 103;
            this.labelInfoInstallation.Text = "Installation";
            // 
            // pictureBoxHardwareFault
            // 
            this.pictureBoxHardwareFault.Image = global::EnergyControl.Properties.Resources.HardwareFault;
            this.pictureBoxHardwareFault.Location = new System.Drawing.Point(226, 267);
            this.pictureBoxHardwareFault.Name = "pictureBoxHardwareFault";
            this.pictureBoxHardwareFault.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHardwareFault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHardwareFault.TabIndex = 102;
            this.pictureBoxHardwareFault.TabStop = false;
            // 
            // pictureBoxAlarm2
            // 
            this.pictureBoxAlarm2.Image = global::EnergyControl.Properties.Resources.BellRed_32;
            this.pictureBoxAlarm2.Location = new System.Drawing.Point(270, 267);
            this.pictureBoxAlarm2.Name = "pictureBoxAlarm2";
            this.pictureBoxAlarm2.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxAlarm2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm2.TabIndex = 101;
            this.pictureBoxAlarm2.TabStop = false;
            // 
            // pictureBoxLowBattery2
            // 
            this.pictureBoxLowBattery2.Image = global::EnergyControl.Properties.Resources.BatteryLow;
            this.pictureBoxLowBattery2.Location = new System.Drawing.Point(248, 267);
            this.pictureBoxLowBattery2.Name = "pictureBoxLowBattery2";
            this.pictureBoxLowBattery2.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxLowBattery2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLowBattery2.TabIndex = 100;
            this.pictureBoxLowBattery2.TabStop = false;
            // 
            // pictureBoxNoSignal
            // 
            this.pictureBoxNoSignal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNoSignal.Image")));
            this.pictureBoxNoSignal.Location = new System.Drawing.Point(270, 117);
            this.pictureBoxNoSignal.Name = "pictureBoxNoSignal";
            this.pictureBoxNoSignal.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxNoSignal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxNoSignal.TabIndex = 99;
            this.pictureBoxNoSignal.TabStop = false;
            // 
            // pictureBoxAlarm1
            // 
            this.pictureBoxAlarm1.Image = global::EnergyControl.Properties.Resources.BellRed_32;
            this.pictureBoxAlarm1.Location = new System.Drawing.Point(248, 177);
            this.pictureBoxAlarm1.Name = "pictureBoxAlarm1";
            this.pictureBoxAlarm1.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxAlarm1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm1.TabIndex = 98;
            this.pictureBoxAlarm1.TabStop = false;
            // 
            // pictureBoxLowBattery1
            // 
            this.pictureBoxLowBattery1.Image = global::EnergyControl.Properties.Resources.BatteryLow;
            this.pictureBoxLowBattery1.Location = new System.Drawing.Point(226, 177);
            this.pictureBoxLowBattery1.Name = "pictureBoxLowBattery1";
            this.pictureBoxLowBattery1.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxLowBattery1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLowBattery1.TabIndex = 97;
            this.pictureBoxLowBattery1.TabStop = false;
            // 
            // panelDpBattery
            // 
            this.panelDpBattery.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpBattery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpBattery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpBattery.Location = new System.Drawing.Point(270, 177);
            this.panelDpBattery.Name = "panelDpBattery";
            this.panelDpBattery.Size = new System.Drawing.Size(16, 16);
            this.panelDpBattery.TabIndex = 96;
            this.panelDpBattery.Click += new System.EventHandler(this.panelDpBattery_Click);
            // 
            // panelDpAlarm
            // 
            this.panelDpAlarm.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpAlarm.Location = new System.Drawing.Point(270, 147);
            this.panelDpAlarm.Name = "panelDpAlarm";
            this.panelDpAlarm.Size = new System.Drawing.Size(16, 16);
            this.panelDpAlarm.TabIndex = 95;
            this.panelDpAlarm.Click += new System.EventHandler(this.panelDpAlarm_Click);
            // 
            // labelEui
            // 
            this.labelEui.AutoSize = true;
            this.labelEui.Location = new System.Drawing.Point(180, 240);
            this.labelEui.Name = "labelEui";
            this.labelEui.Size = new System.Drawing.Size(73, 13);
            this.labelEui.TabIndex = 86;
            this.labelEui.Text = "12345678910";
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Location = new System.Drawing.Point(180, 270);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(29, 13);
            this.labelError.TabIndex = 85;
            this.labelError.Text = "Fejl?";
            // 
            // labelAlarm
            // 
            this.labelAlarm.AutoSize = true;
            this.labelAlarm.Location = new System.Drawing.Point(180, 150);
            this.labelAlarm.Name = "labelAlarm";
            this.labelAlarm.Size = new System.Drawing.Size(40, 13);
            this.labelAlarm.TabIndex = 84;
            this.labelAlarm.Text = "Lukket";
            // 
            // labelBattery
            // 
            this.labelBattery.AutoSize = true;
            this.labelBattery.Location = new System.Drawing.Point(180, 180);
            this.labelBattery.Name = "labelBattery";
            this.labelBattery.Size = new System.Drawing.Size(27, 13);
            this.labelBattery.TabIndex = 83;
            this.labelBattery.Text = "12%";
            // 
            // labelSignalStrength
            // 
            this.labelSignalStrength.AutoSize = true;
            this.labelSignalStrength.Location = new System.Drawing.Point(180, 120);
            this.labelSignalStrength.Name = "labelSignalStrength";
            this.labelSignalStrength.Size = new System.Drawing.Size(29, 13);
            this.labelSignalStrength.TabIndex = 82;
            this.labelSignalStrength.Text = "0 dB";
            // 
            // labelInfoError
            // 
            this.labelInfoError.AutoSize = true;
            this.labelInfoError.Location = new System.Drawing.Point(15, 270);
            this.labelInfoError.Name = "labelInfoError";
            this.labelInfoError.Size = new System.Drawing.Size(23, 13);
            this.labelInfoError.TabIndex = 81;
            this.labelInfoError.Text = "Fejl";
            // 
            // labelInfoEui
            // 
            this.labelInfoEui.AutoSize = true;
            this.labelInfoEui.Location = new System.Drawing.Point(15, 240);
            this.labelInfoEui.Name = "labelInfoEui";
            this.labelInfoEui.Size = new System.Drawing.Size(22, 13);
            this.labelInfoEui.TabIndex = 80;
            this.labelInfoEui.Text = "Eui";
            // 
            // labelInfoBattery
            // 
            this.labelInfoBattery.AutoSize = true;
            this.labelInfoBattery.Location = new System.Drawing.Point(15, 180);
            this.labelInfoBattery.Name = "labelInfoBattery";
            this.labelInfoBattery.Size = new System.Drawing.Size(37, 13);
            this.labelInfoBattery.TabIndex = 79;
            this.labelInfoBattery.Text = "Batteri";
            // 
            // labelInfoAlarm
            // 
            this.labelInfoAlarm.AutoSize = true;
            this.labelInfoAlarm.Location = new System.Drawing.Point(15, 150);
            this.labelInfoAlarm.Name = "labelInfoAlarm";
            this.labelInfoAlarm.Size = new System.Drawing.Size(37, 13);
            this.labelInfoAlarm.TabIndex = 78;
            this.labelInfoAlarm.Text = "Status";
            // 
            // labelInfoSignalStrength
            // 
            this.labelInfoSignalStrength.AutoSize = true;
            this.labelInfoSignalStrength.Location = new System.Drawing.Point(15, 120);
            this.labelInfoSignalStrength.Name = "labelInfoSignalStrength";
            this.labelInfoSignalStrength.Size = new System.Drawing.Size(64, 13);
            this.labelInfoSignalStrength.TabIndex = 77;
            this.labelInfoSignalStrength.Text = "Signalstyrke";
            // 
            // labelDevType
            // 
            this.labelDevType.AutoSize = true;
            this.labelDevType.Location = new System.Drawing.Point(180, 60);
            this.labelDevType.Name = "labelDevType";
            this.labelDevType.Size = new System.Drawing.Size(125, 13);
            this.labelDevType.TabIndex = 76;
            this.labelDevType.Text = "Develco Window Sensor";
            // 
            // labelDevName
            // 
            this.labelDevName.AutoSize = true;
            this.labelDevName.Location = new System.Drawing.Point(180, 30);
            this.labelDevName.Name = "labelDevName";
            this.labelDevName.Size = new System.Drawing.Size(57, 13);
            this.labelDevName.TabIndex = 75;
            this.labelDevName.Text = "Min enhed";
            // 
            // labelInfoDevType
            // 
            this.labelInfoDevType.AutoSize = true;
            this.labelInfoDevType.Location = new System.Drawing.Point(15, 60);
            this.labelInfoDevType.Name = "labelInfoDevType";
            this.labelInfoDevType.Size = new System.Drawing.Size(31, 13);
            this.labelInfoDevType.TabIndex = 74;
            this.labelInfoDevType.Text = "Type";
            // 
            // labelInfoDevName
            // 
            this.labelInfoDevName.AutoSize = true;
            this.labelInfoDevName.Location = new System.Drawing.Point(15, 30);
            this.labelInfoDevName.Name = "labelInfoDevName";
            this.labelInfoDevName.Size = new System.Drawing.Size(33, 13);
            this.labelInfoDevName.TabIndex = 73;
            this.labelInfoDevName.Text = "Navn";
            // 
            // groupBoxGraph
            // 
            this.groupBoxGraph.Controls.Add(this.labelSpace2);
            this.groupBoxGraph.Controls.Add(this.labelSpace1);
            this.groupBoxGraph.Controls.Add(this.labelBatteryOk);
            this.groupBoxGraph.Controls.Add(this.labelBatteryChangeIt);
            this.groupBoxGraph.Controls.Add(this.labelStateClosed);
            this.groupBoxGraph.Controls.Add(this.labelStateOpen);
            this.groupBoxGraph.Controls.Add(this.labelLoadingTemperature);
            this.groupBoxGraph.Controls.Add(this.chartTemperature);
            this.groupBoxGraph.Controls.Add(this.labelLoadingBatteryState);
            this.groupBoxGraph.Controls.Add(this.labelLoadingAlarm);
            this.groupBoxGraph.Controls.Add(this.chartBattery);
            this.groupBoxGraph.Controls.Add(this.chartAlarm);
            this.groupBoxGraph.Location = new System.Drawing.Point(445, 12);
            this.groupBoxGraph.Name = "groupBoxGraph";
            this.groupBoxGraph.Size = new System.Drawing.Size(427, 437);
            this.groupBoxGraph.TabIndex = 77;
            this.groupBoxGraph.TabStop = false;
            this.groupBoxGraph.Text = "Grafer";
            // 
            // labelLoadingTemperature
            // 
            this.labelLoadingTemperature.AutoSize = true;
            this.labelLoadingTemperature.BackColor = System.Drawing.Color.White;
            this.labelLoadingTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingTemperature.Location = new System.Drawing.Point(142, 352);
            this.labelLoadingTemperature.Name = "labelLoadingTemperature";
            this.labelLoadingTemperature.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingTemperature.TabIndex = 79;
            this.labelLoadingTemperature.Text = "Indlæser data";
            // 
            // chartTemperature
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
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.BorderWidth = 2;
            chartArea1.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea1.Name = "ChartArea1";
            this.chartTemperature.ChartAreas.Add(chartArea1);
            this.chartTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            legend1.Name = "Legend1";
            this.chartTemperature.Legends.Add(legend1);
            this.chartTemperature.Location = new System.Drawing.Point(6, 298);
            this.chartTemperature.Name = "chartTemperature";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.StepLine;
            series1.IsVisibleInLegend = false;
            series1.Legend = "Legend1";
            series1.LegendText = "Temperatur";
            series1.Name = "Data";
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.Points.Add(dataPoint4);
            series1.Points.Add(dataPoint5);
            series1.Points.Add(dataPoint6);
            series1.Points.Add(dataPoint7);
            series1.Points.Add(dataPoint8);
            series1.XValueType = ChartValueType.DateTime;
            this.chartTemperature.Series.Add(series1);
            this.chartTemperature.Size = new System.Drawing.Size(415, 133);
            this.chartTemperature.TabIndex = 78;
            this.chartTemperature.Text = "chartTemperature";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title1.Name = "Title1";
            title1.Text = "Graf over batteristatus";
            this.chartTemperature.Titles.Add(title1);
            this.chartTemperature.DoubleClick += new System.EventHandler(this.chartTemperature_DoubleClick);
            // 
            // labelLoadingBatteryState
            // 
            this.labelLoadingBatteryState.AutoSize = true;
            this.labelLoadingBatteryState.BackColor = System.Drawing.Color.White;
            this.labelLoadingBatteryState.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingBatteryState.Location = new System.Drawing.Point(142, 210);
            this.labelLoadingBatteryState.Name = "labelLoadingBatteryState";
            this.labelLoadingBatteryState.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingBatteryState.TabIndex = 77;
            this.labelLoadingBatteryState.Text = "Indlæser data";
            // 
            // labelLoadingAlarm
            // 
            this.labelLoadingAlarm.AutoSize = true;
            this.labelLoadingAlarm.BackColor = System.Drawing.Color.White;
            this.labelLoadingAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingAlarm.Location = new System.Drawing.Point(142, 74);
            this.labelLoadingAlarm.Name = "labelLoadingAlarm";
            this.labelLoadingAlarm.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingAlarm.TabIndex = 76;
            this.labelLoadingAlarm.Text = "Indlæser data";
            // 
            // chartBattery
            // 
            chartArea2.AxisX.ArrowStyle = AxisArrowStyle.Lines;
            chartArea2.AxisX.IntervalType = DateTimeIntervalType.Minutes;
            chartArea2.AxisX.IsMarginVisible = false;
            chartArea2.AxisX.IsStartedFromZero = false;
            chartArea2.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea2.AxisX.MajorTickMark.Interval = 0D;
            chartArea2.AxisX.ScaleView.SmallScrollSize = 1D;
            chartArea2.AxisX.ScaleView.SmallScrollSizeType = DateTimeIntervalType.Seconds;
            chartArea2.AxisX.ScaleView.Zoomable = false;
            chartArea2.AxisX.TextOrientation = TextOrientation.Horizontal;
            chartArea2.AxisX.Title = "Tidspunkt";
            chartArea2.AxisY.ArrowStyle = AxisArrowStyle.Lines;
            chartArea2.AxisY.IsStartedFromZero = false;
            chartArea2.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea2.AxisY.TextOrientation = TextOrientation.Horizontal;
            chartArea2.AxisY.Title = "Batteri-status";
            chartArea2.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.BorderWidth = 2;
            chartArea2.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea2.Name = "ChartArea1";
            this.chartBattery.ChartAreas.Add(chartArea2);
            this.chartBattery.Cursor = System.Windows.Forms.Cursors.Hand;
            legend2.Name = "Legend1";
            this.chartBattery.Legends.Add(legend2);
            this.chartBattery.Location = new System.Drawing.Point(6, 159);
            this.chartBattery.Name = "chartBattery";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.StepLine;
            series2.IsVisibleInLegend = false;
            series2.Legend = "Legend1";
            series2.LegendText = "Temperatur";
            series2.Name = "Data";
            series2.Points.Add(dataPoint9);
            series2.Points.Add(dataPoint10);
            series2.Points.Add(dataPoint11);
            series2.Points.Add(dataPoint12);
            series2.Points.Add(dataPoint13);
            series2.Points.Add(dataPoint14);
            series2.Points.Add(dataPoint15);
            series2.Points.Add(dataPoint16);
            series2.XValueType = ChartValueType.DateTime;
            this.chartBattery.Series.Add(series2);
            this.chartBattery.Size = new System.Drawing.Size(415, 133);
            this.chartBattery.TabIndex = 5;
            this.chartBattery.Text = "chart3";
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title2.Name = "Title1";
            title2.Text = "Graf over batteristatus";
            this.chartBattery.Titles.Add(title2);
            this.chartBattery.DoubleClick += new System.EventHandler(this.chartBattery_DoubleClick);
            // 
            // chartAlarm
            // 
            chartArea3.AxisX.ArrowStyle = AxisArrowStyle.Lines;
            chartArea3.AxisX.IntervalType = DateTimeIntervalType.Minutes;
            chartArea3.AxisX.IsMarginVisible = false;
            chartArea3.AxisX.IsStartedFromZero = false;
            chartArea3.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea3.AxisX.MajorTickMark.Interval = 0D;
            chartArea3.AxisX.ScaleView.SmallScrollSize = 1D;
            chartArea3.AxisX.ScaleView.SmallScrollSizeType = DateTimeIntervalType.Seconds;
            chartArea3.AxisX.ScaleView.Zoomable = false;
            chartArea3.AxisX.TextOrientation = TextOrientation.Horizontal;
            chartArea3.AxisX.Title = "Tidspunkt";
            chartArea3.AxisY.ArrowStyle = AxisArrowStyle.Lines;
            chartArea3.AxisY.IsStartedFromZero = false;
            chartArea3.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea3.AxisY.TextOrientation = TextOrientation.Horizontal;
            chartArea3.AxisY.Title = "Status";
            chartArea3.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea3.BorderWidth = 2;
            chartArea3.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea3.Name = "ChartArea1";
            this.chartAlarm.ChartAreas.Add(chartArea3);
            this.chartAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
            legend3.Name = "Legend1";
            this.chartAlarm.Legends.Add(legend3);
            this.chartAlarm.Location = new System.Drawing.Point(6, 20);
            this.chartAlarm.Name = "chartAlarm";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.StepLine;
            series3.IsVisibleInLegend = false;
            series3.Legend = "Legend1";
            series3.LegendText = "Status";
            series3.Name = "Data";
            series3.Points.Add(dataPoint17);
            series3.Points.Add(dataPoint18);
            series3.Points.Add(dataPoint19);
            series3.Points.Add(dataPoint20);
            series3.Points.Add(dataPoint21);
            series3.Points.Add(dataPoint22);
            series3.Points.Add(dataPoint23);
            series3.Points.Add(dataPoint24);
            series3.XValueType = ChartValueType.DateTime;
            this.chartAlarm.Series.Add(series3);
            this.chartAlarm.Size = new System.Drawing.Size(415, 133);
            this.chartAlarm.TabIndex = 3;
            this.chartAlarm.Text = "chart1";
            title3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title3.Name = "Title1";
            title3.Text = "Graf over status";
            this.chartAlarm.Titles.Add(title3);
            this.chartAlarm.DoubleClick += new System.EventHandler(this.chartAlarm_DoubleClick);
            // 
            // backgroundWorkerGetAlarm
            // 
            this.backgroundWorkerGetAlarm.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetAlarm_DoWork);
            this.backgroundWorkerGetAlarm.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetAlarm_RunWorkerCompleted);
            // 
            // backgroundWorkerGetBattery
            // 
            this.backgroundWorkerGetBattery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetBattery_DoWork);
            this.backgroundWorkerGetBattery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetBattery_RunWorkerCompleted);
            // 
            // backgroundWorkerGetTemperature
            // 
            this.backgroundWorkerGetTemperature.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetTemperature_DoWork);
            this.backgroundWorkerGetTemperature.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetTemperature_RunWorkerCompleted);
            // 
            // labelStateOpen
            // 
            this.labelStateOpen.AutoSize = true;
            this.labelStateOpen.BackColor = System.Drawing.Color.White;
            this.labelStateOpen.Location = new System.Drawing.Point(26, 56);
            this.labelStateOpen.Name = "labelStateOpen";
            this.labelStateOpen.Size = new System.Drawing.Size(32, 13);
            this.labelStateOpen.TabIndex = 105;
            this.labelStateOpen.Text = "Åben";
            // 
            // labelStateClosed
            // 
            this.labelStateClosed.AutoSize = true;
            this.labelStateClosed.BackColor = System.Drawing.Color.White;
            this.labelStateClosed.Location = new System.Drawing.Point(20, 109);
            this.labelStateClosed.Name = "labelStateClosed";
            this.labelStateClosed.Size = new System.Drawing.Size(40, 13);
            this.labelStateClosed.TabIndex = 106;
            this.labelStateClosed.Text = "Lukket";
            // 
            // labelBatteryOk
            // 
            this.labelBatteryOk.AutoSize = true;
            this.labelBatteryOk.BackColor = System.Drawing.Color.White;
            this.labelBatteryOk.Location = new System.Drawing.Point(46, 231);
            this.labelBatteryOk.Name = "labelBatteryOk";
            this.labelBatteryOk.Size = new System.Drawing.Size(28, 13);
            this.labelBatteryOk.TabIndex = 108;
            this.labelBatteryOk.Text = "  OK";
            // 
            // labelBatteryChangeIt
            // 
            this.labelBatteryChangeIt.AutoSize = true;
            this.labelBatteryChangeIt.BackColor = System.Drawing.Color.White;
            this.labelBatteryChangeIt.Location = new System.Drawing.Point(18, 194);
            this.labelBatteryChangeIt.Name = "labelBatteryChangeIt";
            this.labelBatteryChangeIt.Size = new System.Drawing.Size(60, 13);
            this.labelBatteryChangeIt.TabIndex = 107;
            this.labelBatteryChangeIt.Text = "Skift batteri";
            // 
            // labelSpace1
            // 
            this.labelSpace1.AutoSize = true;
            this.labelSpace1.BackColor = System.Drawing.Color.White;
            this.labelSpace1.Location = new System.Drawing.Point(28, 69);
            this.labelSpace1.Name = "labelSpace1";
            this.labelSpace1.Size = new System.Drawing.Size(34, 13);
            this.labelSpace1.TabIndex = 109;
            this.labelSpace1.Text = "         ";
            // 
            // labelSpace2
            // 
            this.labelSpace2.AutoSize = true;
            this.labelSpace2.BackColor = System.Drawing.Color.White;
            this.labelSpace2.Location = new System.Drawing.Point(30, 207);
            this.labelSpace2.Name = "labelSpace2";
            this.labelSpace2.Size = new System.Drawing.Size(34, 13);
            this.labelSpace2.TabIndex = 110;
            this.labelSpace2.Text = "         ";
            // 
            // FormComponentDevelcoWindowSensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.groupBoxGraph);
            this.Controls.Add(this.groupBoxInfo);
            this.Name = "FormComponentDevelcoWindowSensor";
            this.Text = "Develco Window Sensor";
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery1)).EndInit();
            this.groupBoxGraph.ResumeLayout(false);
            this.groupBoxGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartBattery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAlarm)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container for designer components, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.Label labelEui;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Label labelAlarm;
        private System.Windows.Forms.Label labelBattery;
        private System.Windows.Forms.Label labelSignalStrength;
        private System.Windows.Forms.Label labelInfoError;
        private System.Windows.Forms.Label labelInfoEui;
        private System.Windows.Forms.Label labelInfoBattery;
        private System.Windows.Forms.Label labelInfoAlarm;
        private System.Windows.Forms.Label labelInfoSignalStrength;
        private System.Windows.Forms.Label labelDevType;
        private System.Windows.Forms.Label labelDevName;
        private System.Windows.Forms.Label labelInfoDevType;
        private System.Windows.Forms.Label labelInfoDevName;
        private System.Windows.Forms.Panel panelDpBattery;
        private System.Windows.Forms.Panel panelDpAlarm;
        private System.Windows.Forms.PictureBox pictureBoxAlarm1;
        private System.Windows.Forms.PictureBox pictureBoxLowBattery1;
        private System.Windows.Forms.PictureBox pictureBoxNoSignal;
        private System.Windows.Forms.PictureBox pictureBoxHardwareFault;
        private System.Windows.Forms.PictureBox pictureBoxAlarm2;
        private System.Windows.Forms.PictureBox pictureBoxLowBattery2;
        private System.Windows.Forms.Label labelInstallation;
        private System.Windows.Forms.Label labelInfoInstallation;
        private System.Windows.Forms.GroupBox groupBoxGraph;
        private System.Windows.Forms.Label labelLoadingBatteryState;
        private System.Windows.Forms.Label labelLoadingAlarm;
        private Chart chartBattery;
        private Chart chartAlarm;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetAlarm;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetBattery;
        private System.Windows.Forms.Panel panelDpTemperature;
        private System.Windows.Forms.Label labelTemperature;
        private System.Windows.Forms.Label labelInfoTemperature;
        private System.Windows.Forms.Label labelLoadingTemperature;
        private Chart chartTemperature;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetTemperature;
        private System.Windows.Forms.Label labelBatteryOk;
        private System.Windows.Forms.Label labelBatteryChangeIt;
        private System.Windows.Forms.Label labelStateClosed;
        private System.Windows.Forms.Label labelStateOpen;
        private System.Windows.Forms.Label labelSpace2;
        private System.Windows.Forms.Label labelSpace1;
    }
}
