/*
 * Shows one motion sensor's current readings and fault state, and charts its occupied state and
 * battery level over the last day. The caller builds the form with the main form, then calls
 * SetComponent, which fills the labels and then calls LoadGraph. LoadGraph prepares both charts
 * and starts two BackgroundWorkers. Each worker fetches log data for the window that starts at
 * _chartStart into its own list field, and its completion handler copies the in-window points into
 * the chart on the UI thread. Every resize of the main form reruns LoadGraph, which hides the
 * charts while the main form is too small.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections.Concurrent;
using System.Windows.Forms.DataVisualization.Charting;
using EnergyControl.SOLRITO;
using EnergyControl.Components;
using EnergyControl.Util;
using EnergyControl.Charts;
using MelvoMex;

namespace EnergyControl.ComponentModules
{
    public partial class FormComponentAqaraMotionSensor : Form
    {
        /// <summary>
        /// Set by SetComponent and read as a CloudSldMotionSensor by every handler and worker, so
        /// it must be set before any graph loads or dialog opens.
        /// </summary>
        private SldMotionSensor _motionSensor;
        /// <summary>
        /// Each list is written by its worker on a background thread and read by that worker's
        /// completion handler on the UI thread; a null fetch result is replaced there by an empty
        /// list.
        /// </summary>
        private List<MeasuredValue> _occupiedData = new List<MeasuredValue>();
        private List<MeasuredValue> _batteryStateData = new List<MeasuredValue>();
        private Form _mainForm;
        /// <summary>
        /// Start of the chart window, reset by every ShowData call; the workers read it to build
        /// their fetch range, and CopyDataToChartPoints reads it to filter points.
        /// </summary>
        private DateTime _chartStart;
        /// <summary>
        /// Window length in minutes: 1 * 1440 = 1440, one day. At 12:00 the window runs from 12:00
        /// the day before to 12:00, and both ends are excluded when points are filtered.
        /// </summary>
        private int _stepLarge = 1 * 1440;
        /// <summary>
        /// The chart areas taken from each chart by ShowData, kept so the completion handlers can
        /// rescale them after drawing.
        /// </summary>
        private ChartArea _occupiedChartArea;
        private ChartArea _batteryStateChartArea;


        /// <summary>
        /// The form passed in is the main form: its size decides whether the charts show, and its
        /// SizeChanged event reloads them.
        /// </summary>
        public FormComponentAqaraMotionSensor(Form form)
        {
            InitializeComponent();
            _mainForm = form;
            form.SizeChanged += FormComponentAqaraMotionSensor_SizeChanged;
            // Detaching on dispose stops the main form from calling LoadGraph on this form after
            // it has been disposed.
            Disposed += (s, e) => _mainForm.SizeChanged -= FormComponentAqaraMotionSensor_SizeChanged;
        }

        /// <summary>
        /// UpdateData fills the labels first; LoadGraph then checks the main form's size and starts
        /// the fetches.
        /// </summary>
        public void SetComponent(SldMotionSensor component)
        {
            _motionSensor = component;
            UpdateData();
            LoadGraph(_mainForm);
        }

        private void UpdateData()
        {
            // Component must be a CloudSldMotionSensor; otherwise the as-cast gives null and the
            // next member access throws.
            var MotionSensor = _motionSensor.Component as CloudSldMotionSensor;
            labelDevName.Text = MotionSensor.SquidLinkDevice.Name;
            labelDevType.Text = "Aqara Motion Sensor";
            var installation = MotionSensor.SquidLinkDevice.SquidLink.Device.Installation;
            labelInstallation.Text = string.Format("{0} - {1}", installation.Id, installation.Name);
            var dpSignalStrength = MotionSensor.SquidLinkDevice.SignalStrength;
            labelSignalStrength.Text = Common.GetDecibelByDatapoint(dpSignalStrength);
            var dpOccupied = MotionSensor.Occupied;
            labelOccupied.Text = Common.GetLabelTextByDatapoint(dpOccupied);
            var dpBattery = MotionSensor.Battery;
            labelBattery.Text = Common.GetLabelTextByDatapoint(dpBattery);
            labelEui.Text = MotionSensor.SquidLinkDevice.Eui;
            var fault = Common.GetDpFault(MotionSensor.SquidLinkDevice.Faults);
            // All icons and the error row are hidden first, so a refresh after a cleared fault
            // leaves no stale indicators. Only the branch that matches the current fault turns its
            // own icons back on.
            pictureBoxLowBattery1.Visible = false;
            pictureBoxLowBattery2.Visible = false;
            pictureBoxAlarm1.Visible = false;
            pictureBoxAlarm2.Visible = false;
            pictureBoxNoSignal.Visible = false;
            pictureBoxHardwareFault.Visible = false;
            labelError.Visible = false;
            labelInfoError.Visible = false;
            labelError.Text = "";
            // Any fault other than the three tested below shows only the message text, with no
            // icons.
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
                    pictureBoxAlarm1.Visible = true;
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
        /// Opens a modal chart dialog for the battery datapoint; double-clicking the battery chart
        /// opens the same dialog.
        /// </summary>
        private void panelDpBattery_Click(object sender, EventArgs e)
        {
            var MotionSensor = _motionSensor.Component as CloudSldMotionSensor;
            var form = new FormChartPercentDp(MotionSensor.Battery.Id, MotionSensor.SquidLinkDevice.Name, 0);
            form.ShowDialog();
        }

        private void chartBattery_DoubleClick(object sender, EventArgs e)
        {
            var MotionSensor = _motionSensor.Component as CloudSldMotionSensor;
            var form = new FormChartPercentDp(MotionSensor.Battery.Id, MotionSensor.SquidLinkDevice.Name, 0);
            form.ShowDialog();
        }

        /// <summary>
        /// Opens a modal chart dialog for the occupied datapoint, the same dialog that
        /// double-clicking the occupied chart opens.
        /// </summary>
        private void panelDpOccupied_Click(object sender, EventArgs e)
        {
            var MotionSensor = _motionSensor.Component as CloudSldMotionSensor;
            var form = new FormChartDimlessDp(MotionSensor.Occupied.Id, MotionSensor.SquidLinkDevice.Name);
            form.ShowDialog();
        }

        private void chartOccupied_DoubleClick(object sender, EventArgs e)
        {
            var MotionSensor = _motionSensor.Component as CloudSldMotionSensor;
            var form = new FormChartDimlessDp(MotionSensor.Occupied.Id, MotionSensor.SquidLinkDevice.Name);
            form.ShowDialog();
        }

        #region Graph

        /// <summary>
        /// The sender is always the main form, whether the call comes from SetComponent or from its
        /// SizeChanged event. Below 1080 pixels wide or 630 pixels high, the chart group is hidden
        /// and nothing is fetched.
        /// </summary>
        private void LoadGraph(object sender)
        {
            var form = (Control)sender;
            if (form.Height >= 630 && form.Width >= 1080)
            {
                var motionSensor = _motionSensor.Component as CloudSldMotionSensor;
                // The fetched lists are left to the workers; the empty out lists are discarded.
                ShowData(motionSensor.Occupied, chartOccupied, out _occupiedChartArea, out _, DataType.OCCUPIED);
                ShowData(motionSensor.Battery, chartBattery, out _batteryStateChartArea, out _, DataType.BATTERY);
                groupBoxGraph.Visible = true;
            }
            else
            {
                groupBoxGraph.Visible = false;
            }
        }

        /// <summary>
        /// Clears the chart, resets _chartStart to now minus one day, and applies titles and axes
        /// with an empty list. The chart therefore stays empty until the worker's completion
        /// handler draws the fetched data.
        /// </summary>
        private void ShowData(CloudDataPoint dataPoint, Chart chart, out ChartArea chartArea, out List<MeasuredValue> data, DataType dataType)
        {
            chartArea = new ChartArea();
            data = new List<MeasuredValue>();
            _chartStart = DateTime.Now.ToLocalTime();
            _chartStart = _chartStart.AddMinutes(-_stepLarge);
            if (!chart.IsDisposed)
            {
                chart.Series[0].Points.Clear();
                chartArea = chart.ChartAreas[0];
                chartArea.AxisY.TextOrientation = TextOrientation.Horizontal;
                SetDataAct(chart, chartArea, data, dataType);
                // LoadData starts both workers, not just the one for this chart, so the second
                // ShowData call starts nothing new while a worker is still running.
                LoadData();
                SetAxesScale(chartArea);
            }
        }

        /// <summary>
        /// The IsBusy checks keep a resize during a fetch from calling RunWorkerAsync on a worker
        /// that is still running, which BackgroundWorker rejects with an exception.
        /// </summary>
        private void LoadData()
        {

            if (!backgroundWorkerGetBattery.IsBusy)
            {
                backgroundWorkerGetBattery.RunWorkerAsync();
                labelLoadingBatteryState.Show();
            }
            if (!backgroundWorkerGetOccupied.IsBusy)
            {
                backgroundWorkerGetOccupied.RunWorkerAsync();
                labelLoadingOccupied.Show();
            }
        }

        private void SetDataAct(Chart chart, ChartArea chartArea, List<MeasuredValue> data, DataType dataType)
        {
            if (dataType == DataType.OCCUPIED)
            {
                chartArea.AxisY.Title = "Status";
                chart.Titles["Title1"].Text = "Graf for status";
            }
            else if (dataType == DataType.BATTERY)
            {
                chartArea.AxisY.Title = "%";
                chart.Titles["Title1"].Text = "Graf for batteristatus";
            }
            // Labels show the weekday and time, for example "Mon 14:30", which tells apart the two
            // dates a one-day window spans.
            chartArea.AxisX.LabelStyle.Format = "ddd HH:mm";
            CopyDataToChartPoints(chart, data, dataType);
        }

        /// <summary>
        /// Replaces the chart's points with the entries of data that are available and lie strictly
        /// inside the window. Only OCCUPIED and BATTERY add points; any other type leaves the
        /// series empty.
        /// </summary>
        private void CopyDataToChartPoints(Chart chart, List<MeasuredValue> data, DataType dataType)
        {
            if (!chart.IsDisposed)
            {
                if (dataType == DataType.OCCUPIED)
                {
                    // The states 0 and 1 and the "--" above them get one label each
                    // (chartOccupied_Customize).
                    chart.ChartAreas[0].AxisY.Minimum = 0;
                    chart.ChartAreas[0].AxisY.Maximum = 2;
                    chart.ChartAreas[0].AxisY.Interval = 1;
                }
                chart.Series[0].Points.Clear();
                chart.Series[0].XValueType = ChartValueType.DateTime;
                foreach (var point in data)
                {
                    if (point.available && point.timeStamp.ToLocalTime() > _chartStart && point.timeStamp.ToLocalTime() < _chartStart.AddMinutes(_stepLarge))
                    {
                        if (dataType == DataType.OCCUPIED)
                        {
                            chart.Series[0].Points.AddXY(point.timeStamp.ToLocalTime(), point.value);
                        }
                        else if (dataType == DataType.BATTERY)
                        {
                            chart.Series[0].Points.AddXY(point.timeStamp.ToLocalTime(), point.value);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Each resize of the main form clears both charts and restarts any idle fetch.
        /// </summary>
        internal void FormComponentAqaraMotionSensor_SizeChanged(object sender, EventArgs e)
        {
            LoadGraph(sender);
        }
        
        #endregion

        #region Background work

        /// <summary>
        /// Runs on a worker thread, so it only stores the result and touches no controls. The fetch
        /// covers _chartStart up to one day later, read when the worker runs.
        /// </summary>
        private void backgroundWorkerGetOccupied_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var motionSensor = _motionSensor.Component as CloudSldMotionSensor;
            _occupiedData = HandleSolrito.GetLogData(motionSensor.Occupied.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetBattery_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var motionSensor = _motionSensor.Component as CloudSldMotionSensor;
            _batteryStateData = HandleSolrito.GetLogData(motionSensor.Battery.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        /// <summary>
        /// A null fetch result becomes an empty list, so the chart is cleared instead of the point
        /// loop failing.
        /// </summary>
        private void backgroundWorkerGetOccupied_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (_occupiedData == null)
            {
                _occupiedData = new List<MeasuredValue>();
            }
            DrawChart(chartOccupied, _occupiedChartArea, _occupiedData, DataType.OCCUPIED);
            labelLoadingOccupied.Hide();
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

        /// <summary>
        /// Skips a disposed chart, since a fetch can finish after this form has closed.
        /// </summary>
        private void DrawChart(Chart chart, ChartArea chartArea, List<MeasuredValue> data, DataType dataType)
        {
            if (!chart.IsDisposed)
            {
                CopyDataToChartPoints(chart, data, dataType);
                SetAxesScale(chartArea);
            }
        }

        #endregion

        /// <summary>
        /// Called after the points change, so the axis ranges are refitted to the new data.
        /// </summary>
        private void SetAxesScale(ChartArea chartArea)
        {
            chartArea.RecalculateAxesScale();
        }

        /// <summary>
        /// Runs each time the chart is customized before it draws, so the state names are applied
        /// again whenever the labels are rebuilt.
        /// </summary>
        private void chartOccupied_Customize(object sender, EventArgs e)
        {
            // Y-axis custom labels are renamed by position: not occupied (0), occupied (1) and
            // "--" (2), as the form shows the state. Any further labels keep their own.
            string[] stateLabels = { "Nej", "Ja", "--" };
            int i = 0;
            foreach (CustomLabel item in chartOccupied.ChartAreas[0].AxisY.CustomLabels)
            {
                if (i < stateLabels.Length)
                {
                    item.Text = stateLabels[i];
                    i++;
                }
            }
        }

    }
}
