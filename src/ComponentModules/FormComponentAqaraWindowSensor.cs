/*
 * Shows one window sensor's device details and, when the main form is large enough, step-line
 * charts of its alarm and battery history over the last _stepLarge minutes. SetComponent fills the
 * labels and fault icons from the device's cloud data points, then calls LoadGraph. LoadGraph runs
 * ShowData for each chart; ShowData resets the chart, sets the time window in _chartStart and
 * starts both background workers. Each worker fetches log data into a shared list field, and its
 * completion handler redraws that chart on the UI thread. The main form's SizeChanged reruns
 * LoadGraph until this form is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EnergyControl.Util;
using System.Windows.Forms.DataVisualization.Charting;
using EnergyControl.SOLRITO;
using EnergyControl.Charts;
using EnergyControl.Components;
using MelvoMex;

namespace EnergyControl.ComponentModules
{
    public partial class FormComponentAqaraWindowSensor : Form
    {
        /// <summary>
        /// Device wrapper whose Component is cast to CloudSldAqaraWindowSensor by every handler, so
        /// SetComponent must run before any of them.
        /// </summary>
        SldAqaraWindowSensor _aqaraWindowSensor;
        Form _mainForm;
        /// <summary>
        /// Start of the chart window, written on the UI thread by ShowData and read by both
        /// workers, so it must be set before they start.
        /// </summary>
        DateTime _chartStart;

        /// <summary>
        /// Filled by backgroundWorkerGetAlarm on a worker thread and read only in its completion
        /// handler on the UI thread.
        /// </summary>
        List<MeasuredValue> _alarmData = new List<MeasuredValue>();
        List<MeasuredValue> _batteryStateData = new List<MeasuredValue>();

        /// <summary>
        /// Chart areas captured by ShowData through out parameters; completion handlers run after
        /// ShowData returns, so these are set by the time they are used.
        /// </summary>
        ChartArea _alarmChartArea;
        ChartArea _batteryStateChartArea;

        /// <summary>
        /// Window length in minutes: 1440 gives 24 hours, so at 12:00 Tuesday the charts cover
        /// 12:00 Monday to 12:00 Tuesday.
        /// </summary>
        int _stepLarge = 1440;

        public FormComponentAqaraWindowSensor(Form form)
        {
            InitializeComponent();
            _mainForm = form;
            // The main form, not this one, drives the graph visibility, because its size decides
            // whether the graph group is shown.
            form.SizeChanged += FormComponentAqaraWindowSensor_SizeChanged;
            // Unsubscribes on dispose so the longer-lived main form stops calling into a disposed
            // form.
            Disposed += (s, e) => _mainForm.SizeChanged -= FormComponentAqaraWindowSensor_SizeChanged;
        }

        public void SetComponent(SldAqaraWindowSensor component)
        {
            _aqaraWindowSensor = component;

            // Labels are filled before LoadGraph starts the workers that read _aqaraWindowSensor.
            UpdateData();
            LoadGraph(_mainForm);
        }

        private void UpdateData()
        {
            CloudSldAqaraWindowSensor sldAqaraWindowSensor = _aqaraWindowSensor.Component as CloudSldAqaraWindowSensor;
            labelDevName.Text = sldAqaraWindowSensor.SquidLinkDevice.Name;
            labelDevType.Text = "Aqara Window Sensor";

            CloudInstallation installation = sldAqaraWindowSensor.SquidLinkDevice.SquidLink.Device.Installation;
            labelInstallation.Text =
                $"{installation.Id} - {installation.Name}";

            CloudDataPoint signalStrength = sldAqaraWindowSensor.SquidLinkDevice.SignalStrength;
            labelSignalStrength.Text = SOLRITO.Common.GetDecibelByDatapoint(signalStrength);

            CloudDataPoint alarm = sldAqaraWindowSensor.Alarm;
            labelAlarm.Text = SOLRITO.Common.GetLabelTextByDatapoint(alarm);

            CloudDataPoint battery = sldAqaraWindowSensor.Battery;
            labelBattery.Text = SOLRITO.Common.GetLabelTextByDatapoint(battery);

            labelEui.Text = sldAqaraWindowSensor.SquidLinkDevice.Eui;

            SquidLinkDeviceFault fault = SOLRITO.Common.GetDpFault(sldAqaraWindowSensor.SquidLinkDevice.Faults);

            // Every icon and the error row is hidden first so a fault cleared since the last call
            // leaves nothing behind.
            pictureBoxLowBattery1.Visible = false;
            pictureBoxLowBattery2.Visible = false;
            pictureBoxAlarm1.Visible = false;
            pictureBoxAlarm2.Visible = false;
            pictureBoxNoSignal.Visible = false;
            pictureBoxHardwareFault.Visible = false;
            labelError.Visible = false;
            labelInfoError.Visible = false;
            labelError.Text = "";

            // Any non-OK fault shows its message; only Battery_Low, Offline and HardwareFault also
            // show icons, and any other fault shows just the text.
            if (fault != SquidLinkDeviceFault.OK)
            {
                labelError.Visible = true;
                labelInfoError.Visible = true;
                labelError.Text = SOLRITO.Common.GetFaultMessage(fault);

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
        /// Clicking the panel and double-clicking the chart open the same modal history dialog for
        /// the data point's Id.
        /// </summary>
        private void panelDpAlarm_Click(object sender, EventArgs e)
        {
            CloudSldAqaraWindowSensor sldAqaraWindowSensor = _aqaraWindowSensor.Component as CloudSldAqaraWindowSensor;
            FormChartDimlessDp formChartAlarm = new FormChartDimlessDp(sldAqaraWindowSensor.Alarm.Id, sldAqaraWindowSensor.SquidLinkDevice.Name);
            formChartAlarm.ShowDialog();
        }

        private void chartAlarm_DoubleClick(object sender, EventArgs e)
        {
            CloudSldAqaraWindowSensor sldAqaraWindowSensor = _aqaraWindowSensor.Component as CloudSldAqaraWindowSensor;
            FormChartDimlessDp formChartAlarm = new FormChartDimlessDp(sldAqaraWindowSensor.Alarm.Id, sldAqaraWindowSensor.SquidLinkDevice.Name);
            formChartAlarm.ShowDialog();
        }

        /// <summary>
        /// Same as the alarm dialog, but uses the percent chart form for the battery data point.
        /// </summary>
        private void panelDpBattery_Click(object sender, EventArgs e)
        {
            CloudSldAqaraWindowSensor sldAqaraWindowSensor = _aqaraWindowSensor.Component as CloudSldAqaraWindowSensor;
            FormChartPercentDp formChartBattery = new FormChartPercentDp(sldAqaraWindowSensor.Battery.Id, sldAqaraWindowSensor.SquidLinkDevice.Name, 0);
            formChartBattery.ShowDialog();
        }

        private void chartBattery_DoubleClick(object sender, EventArgs e)
        {
            CloudSldAqaraWindowSensor sldAqaraWindowSensor = _aqaraWindowSensor.Component as CloudSldAqaraWindowSensor;
            FormChartPercentDp formChartBattery = new FormChartPercentDp(sldAqaraWindowSensor.Battery.Id, sldAqaraWindowSensor.SquidLinkDevice.Name, 0);
            formChartBattery.ShowDialog();
        }

        #region Graph
        private void LoadGraph(object sender)
        {
            // sender is the main form, from the SizeChanged handler or from SetComponent.
            Control control = (Control)sender;
            // Both charts load only when the main form is at least 1080 by 630; a smaller size
            // hides the graph group and starts no fetch.
            if (control.Height >= 630 && control.Width >= 1080)
            {
                CloudSldAqaraWindowSensor sldAqaraWindowSensor = _aqaraWindowSensor.Component as CloudSldAqaraWindowSensor;
                CloudDataPoint alarm = sldAqaraWindowSensor.Alarm;
                // The data list returned through the out parameter is discarded; charts are filled
                // later from the worker fields.
                ShowData(alarm, chartAlarm, out _alarmChartArea, out _, DataType.ALARM);

                CloudDataPoint battery = sldAqaraWindowSensor.Battery;
                ShowData(battery, chartBattery, out _batteryStateChartArea, out _, DataType.BATTERY);

                groupBoxGraph.Visible = true;
            }
            else
            {
                groupBoxGraph.Visible = false;
            }
        }

        private void ShowData(CloudDataPoint dataPoint, Chart chart, out ChartArea chartArea, out List<MeasuredValue> data, DataType dataType)
        {
            chartArea = new ChartArea();
            // This list is empty, so SetDataAct only clears the chart and sets its axes; the real
            // points arrive when a worker completes.
            data = new List<MeasuredValue>();

            _chartStart = DateTime.Now.ToLocalTime();
            // The window ends at the current time: start = now minus 1440 minutes.
            _chartStart = _chartStart.AddMinutes(-_stepLarge);

            if (!chart.IsDisposed)
            {
                chart.Series[0].Points.Clear();
                chartArea = chart.ChartAreas[0];
                chartArea.AxisY.TextOrientation = TextOrientation.Horizontal;

                SetDataAct(chart, chartArea, data, dataType);
                // Called once for each chart, and each call tries to start both workers; a worker
                // still busy from the first call is skipped, so the second call adds no duplicate
                // fetch.
                LoadData();
                SetAxesScale(chartArea);
            }
        }

        private void LoadData()
        {
            // RunWorkerAsync throws if the worker is busy, so the IsBusy check guards it.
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
        }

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

            // Axis labels show weekday and time, since the 24-hour window can cross midnight.
            chartArea.AxisX.LabelStyle.Format = "ddd HH:mm";

            CopyDataToChartPoints(chart, data, dataType);
        }

        private void CopyDataToChartPoints(Chart chart, List<MeasuredValue> data, DataType dataType)
        {
            if (!chart.IsDisposed)
            {
                if (dataType == DataType.ALARM)
                {
                    // Alarm values fit a fixed 0 to 1 axis with one step between ticks.
                    chart.ChartAreas[0].AxisY.Minimum = 0.0;
                    chart.ChartAreas[0].AxisY.Maximum = 1.0;
                    chart.ChartAreas[0].AxisY.Interval = 1.0;
                }
                else if (dataType == DataType.BATTERY) {
                    chart.ChartAreas[0].AxisY.Minimum = 0.0;
                    chart.ChartAreas[0].AxisY.Maximum = 100.0;
                    // Battery uses a fixed 0 to 100 range; an interval of 0 leaves the tick
                    // spacing to the chart.
                    chart.ChartAreas[0].AxisY.Interval = 0.0;
                }

                // Points are cleared before adding, so each redraw replaces the series rather than
                // appending to it.
                chart.Series[0].Points.Clear();
                chart.Series[0].XValueType = ChartValueType.DateTime;
                foreach (MeasuredValue d in data)
                {
                    // Only available values strictly inside the window are plotted; a value
                    // stamped exactly at either end is dropped.
                    if (d.available && d.timeStamp.ToLocalTime() > _chartStart &&
                        d.timeStamp.ToLocalTime() < _chartStart.AddMinutes(_stepLarge))
                    {
                        // The type check keeps out any DataType other than ALARM and BATTERY.
                        if (dataType == DataType.ALARM || dataType == DataType.BATTERY)
                        {
                            chart.Series[0].Points.AddXY(d.timeStamp.ToLocalTime(), d.value);
                        }
                    }
                }
            }
        }

        internal void FormComponentAqaraWindowSensor_SizeChanged(object sender, EventArgs e)
        {
            LoadGraph(sender);
        }

        private void backgroundWorkerGetAlarm_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldAqaraWindowSensor sldAqaraWindowSensor = _aqaraWindowSensor.Component as CloudSldAqaraWindowSensor;
            // Runs off the UI thread, so it only stores the result; chart work waits for the
            // completion handler.
            _alarmData = HandleSolrito.GetLogData(sldAqaraWindowSensor.Alarm.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetBattery_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldAqaraWindowSensor sldAqaraWindowSensor = _aqaraWindowSensor.Component as CloudSldAqaraWindowSensor;
            _batteryStateData = HandleSolrito.GetLogData(sldAqaraWindowSensor.Battery.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetAlarm_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // A null result from GetLogData becomes an empty list, so the chart is simply cleared
            // instead of failing.
            if (_alarmData == null)
            {
                _alarmData = new List<MeasuredValue>();
            }
       
            // RunWorkerCompleted runs on the UI thread, so the chart can be changed here directly.
            DrawChart(chartAlarm, _alarmChartArea, _alarmData, DataType.ALARM);
            labelLoadingAlarm.Hide();
        }

        private void backgroundWorkerGetBattery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            if (_batteryStateData == null)
            {
                _batteryStateData = new List<MeasuredValue>();
            }

            DrawChart(chartBattery, _batteryStateChartArea, _batteryStateData, DataType.BATTERY);
            labelLoadingBatteryState.Hide();
        }

        private void DrawChart(Chart chart, ChartArea chartArea, List<MeasuredValue> data, DataType dataType)
        {
            // A worker may finish after the form is closed, so a disposed chart is left untouched.
            if (!chart.IsDisposed)
            {
                CopyDataToChartPoints(chart, data, dataType);
                SetAxesScale(chartArea);
            }
        }

        private void SetAxesScale(ChartArea chartArea)
        {
            // Recomputes the axis scale after the points change so the X range follows the new
            // data.
            chartArea.RecalculateAxesScale();
        }
        #endregion Graph
    }
}
