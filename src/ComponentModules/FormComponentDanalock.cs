/*
 * Shows one lock device: labels for name, installation, signal, lock state, battery and faults,
 * plus two step-line charts of the last 1440 minutes of battery and lock history. SetComponent
 * fills the labels through UpdateData, then calls LoadGraph, which draws charts only while the
 * main form is large enough. ShowData sets the shared window start _chartStart, styles a chart and
 * starts two BackgroundWorkers. The workers store fetched log data in _batteryData and _lockData,
 * and their completion handlers copy the points inside the window into the charts. Each resize of
 * the main form runs LoadGraph again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EnergyControl.Charts;
using EnergyControl.Components;
using EnergyControl.SOLRITO;
using EnergyControl.Util;
using MelvoMex;

namespace EnergyControl.ComponentModules
{
    public partial class FormComponentDanalock : Form
    {
        /// <summary>
        /// Each list is replaced by its worker's DoWork and read by the matching completion
        /// handler, which swaps a null result for an empty list.
        /// </summary>
        private List<MeasuredValue> _batteryData = new List<MeasuredValue>();
        private List<MeasuredValue> _lockData = new List<MeasuredValue>();
        /// <summary>
        /// Width of the chart window in minutes; 1440 minutes is 24 hours.
        /// </summary>
        private int _stepLarge = 1440;
        private SldDanalock _danalock;
        private Form _mainForm = null;
        /// <summary>
        /// Start of the chart window, now minus _stepLarge. The fetch range and the point filter
        /// both read it.
        /// </summary>
        private DateTime _chartStart;

        /// <summary>
        /// Set by ShowData so the completion handlers can rescale the same areas after data
        /// arrives.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.ChartArea _batteryChartArea;
        private System.Windows.Forms.DataVisualization.Charting.ChartArea _lockChartArea;

        /// <summary>
        /// The main form's SizeChanged drives chart visibility. The Disposed handler unsubscribes,
        /// so a disposed instance stops getting the main form's resize events.
        /// </summary>
        public FormComponentDanalock(Form form)
        {
            InitializeComponent();
            _mainForm = form;
            form.SizeChanged += FormComponentDanalock_SizeChanged;
            Disposed += (s, e) => _mainForm.SizeChanged -= FormComponentDanalock_SizeChanged;
        }

        /// <summary>
        /// Must run before any click handler or worker, since they all read _danalock. Labels are
        /// filled first, then the graphs.
        /// </summary>
        public void SetComponent(SldDanalock component)
        {
            _danalock = component;
            UpdateData();
            LoadGraph(_mainForm);
        }

        private void UpdateData()
        {
            // Expects the component to be a CloudSldDanalock; the lines below dereference the cast
            // result directly.
            CloudSldDanalock danalock = _danalock.Component as CloudSldDanalock;

            //Info
            labelDevName.Text = danalock.SquidLinkDevice.Name;
            labelDevType.Text = "Danalock";
            var installation = danalock.SquidLinkDevice.SquidLink.Device.Installation;
            labelInstallation.Text =
                installation.Id + " - " +
                installation.Name;
            CloudDataPoint dpSignal = danalock.SquidLinkDevice.SignalStrength;
            labelSignalStrength.Text = EnergyControl.SOLRITO.Common.GetDecibelByDatapoint(dpSignal);

            CloudDataPoint dpLock = danalock.Lock;
            labelLockState.Text = EnergyControl.SOLRITO.Common.GetDanalockMessage(dpLock);

            CloudDataPoint dpBattery = danalock.Battery;
            labelBattery.Text = EnergyControl.SOLRITO.Common.GetLabelTextByDatapoint(dpBattery);
            labelEui.Text = danalock.SquidLinkDevice.Eui;

            //Alarmer
            SquidLinkDeviceFault faults = EnergyControl.SOLRITO.Common.GetDpFault(danalock.SquidLinkDevice.Faults);

            // Every indicator is hidden first, so a fault that has cleared since the last call no
            // longer shows.
            pictureBoxLowBattery1.Visible = false;
            pictureBoxLowBattery2.Visible = false;
            pictureBoxAlarm1.Visible = false;
            pictureBoxAlarm2.Visible = false;
            pictureBoxNoSignal.Visible = false;
            pictureBoxHardwareFault.Visible = false;
            labelError.Visible = false;
            labelInfoError.Visible = false;
            labelError.Text = ""; 
            // Battery_Low shows both battery icons and both bells. Offline shows both bells and
            // the no-signal icon. HardwareFault shows only the second bell and the hardware icon.
            // Any other non-OK value shows only the text.
            if (faults != SquidLinkDeviceFault.OK)
            {
                labelError.Visible = true;
                labelInfoError.Visible = true;
                labelError.Text = EnergyControl.SOLRITO.Common.GetFaultMessage(faults);
                if (faults == SquidLinkDeviceFault.Battery_Low)
                {
                    pictureBoxLowBattery1.Visible = true;
                    pictureBoxLowBattery2.Visible = true;

                    pictureBoxAlarm1.Visible = true;
                    pictureBoxAlarm2.Visible = true;
                }
                else if (faults == SquidLinkDeviceFault.Offline)
                {
                    pictureBoxAlarm1.Visible = true;
                    pictureBoxAlarm2.Visible = true;

                    pictureBoxNoSignal.Visible = true;
                }
                else if (faults == SquidLinkDeviceFault.HardwareFault)
                {
                    pictureBoxAlarm2.Visible = true;

                    pictureBoxHardwareFault.Visible = true;
                }
            }
        }

        
        /// <summary>
        /// Opens a modal percent chart for the battery data point, the same dialog as
        /// chartBattery_DoubleClick.
        /// </summary>
        private void panelDpBattery_Click(object sender, EventArgs e)
        {
            CloudSldDanalock danalock = _danalock.Component as CloudSldDanalock;

            FormChartPercentDp formChartPercentDp =
                new FormChartPercentDp(danalock.Battery.Id, danalock.SquidLinkDevice.Name, 0);
            formChartPercentDp.ShowDialog();
        }

        private void chartBattery_DoubleClick(object sender, EventArgs e)
        {
            CloudSldDanalock danalock = _danalock.Component as CloudSldDanalock;

            FormChartPercentDp formChartPercentDp =
                new FormChartPercentDp(danalock.Battery.Id, danalock.SquidLinkDevice.Name, 0);
            formChartPercentDp.ShowDialog();
        }

        /// <summary>
        /// Opens a modal lock-state chart and closes it once ShowDialog returns.
        /// </summary>
        private void panelDpLock_Click(object sender, EventArgs e)
        {
            FormChartDpLockState formLockState =
                new FormChartDpLockState((_danalock.Component as CloudSldDanalock).Lock.Id, _danalock.Component.SquidLinkDevice.Name);
            formLockState.ShowDialog();
            formLockState.Close();
        }

        private void chartLock_DoubleClick(object sender, EventArgs e)
        {
            FormChartDpLockState formLockState = new FormChartDpLockState((_danalock.Component as CloudSldDanalock).Lock.Id, _danalock.Component.SquidLinkDevice.Name);
            formLockState.ShowDialog();
            formLockState.Close();
        }
        /// <summary>
        /// sender is the main form, passed by SetComponent or SizeChanged. For example, at 1200x700
        /// the graphs load and show; at 1000x700 the width is below 1080, so the group is hidden
        /// and nothing loads.
        /// </summary>
        private void LoadGraph(object sender)
        {
            Control control = (Control)sender;
            if (control.Height >= 630 && control.Width >= 1080)
            {
                CloudSldDanalock danalock = _danalock.Component as CloudSldDanalock;
                ShowData(danalock.Battery, chartBattery, out _batteryChartArea, out _, DataType.BATTERY);
                ShowData(danalock.Lock, chartLock, out _lockChartArea, out _, DataType.LOCKSTATE);
                groupBoxGraph.Visible = true;
            }
            else
            {
                groupBoxGraph.Visible = false;
            }
        }
        /// <summary>
        /// data is always a fresh empty list, so SetDataAct only clears the chart and sets titles;
        /// the real points arrive in the worker completion handlers. At Tuesday 12:00, _chartStart
        /// becomes Monday 12:00. chartArea falls back to a new, unattached area when the chart is
        /// disposed.
        /// </summary>
        private void ShowData(CloudDataPoint dataPoint, System.Windows.Forms.DataVisualization.Charting.Chart chart, out System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea, out List<MeasuredValue> data, DataType dataType)
        {
            chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            data = new List<MeasuredValue>();
            _chartStart = DateTime.Now.ToLocalTime();
            _chartStart = _chartStart.AddMinutes(-_stepLarge);

            if (!chart.IsDisposed)
            {
                chart.Series[0].Points.Clear();
                chartArea = chart.ChartAreas[0];
                chartArea.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
                SetDataAct(chart, chartArea, data, dataType);
                LoadData();
                SetAxesScale(chartArea);
            }
        }
        /// <summary>
        /// A worker that is still busy is not restarted, so a call during a running fetch starts
        /// nothing for that worker and its loading label stays as it is.
        /// </summary>
        private void LoadData()
        {
            if (backgroundWorkerGetBattery.IsBusy != true)
            {
                backgroundWorkerGetBattery.RunWorkerAsync();
                labelLoadingBattery.Show();
            }
            if (backgroundWorkerGetLock.IsBusy != true)
            {
                backgroundWorkerGetLock.RunWorkerAsync();
                labelLoadingLock.Show();
            }
        }
        /// <summary>
        /// Picks axis and chart titles by data type and formats X labels as weekday plus
        /// hour:minute.
        /// </summary>
        private void SetDataAct(System.Windows.Forms.DataVisualization.Charting.Chart chart, System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea, List<MeasuredValue> data, DataType dataType)
        {
            if (dataType == DataType.BATTERY)
            {
                chartArea.AxisY.Title = "%";
                chart.Titles["Title1"].Text = "Graf for batteristatus";
            }
            else if (dataType == DataType.LOCKSTATE)
            {
                chartArea.AxisY.Title = "Status";
                chart.Titles["Title1"].Text = "Graf for låsestatus";
            }
            chartArea.AxisX.LabelStyle.Format = "ddd HH:mm";
            CopyDataToChartPoints(chart, data, dataType);
        }
        /// <summary>
        /// Keeps only available values strictly inside the window. With the start at Monday 12:00,
        /// a value stamped exactly Tuesday 12:00 is dropped. For lock state the Y axis is pinned to
        /// 1..2 with step 1.
        /// </summary>
        private void CopyDataToChartPoints(System.Windows.Forms.DataVisualization.Charting.Chart chart, List<MeasuredValue> data, DataType dataType)
        {
            if (!chart.IsDisposed)
            {
                chart.Series[0].Points.Clear();
                chart.Series[0].XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
                if(dataType == DataType.LOCKSTATE)
                {
                    chart.ChartAreas[0].AxisY.Minimum = 1;
                    chart.ChartAreas[0].AxisY.Maximum = 2;
                    chart.ChartAreas[0].AxisY.Interval = 1;
                }
                foreach (var v in data)
                {
                    if (v.available && 
                        v.timeStamp.ToLocalTime() > _chartStart && 
                        v.timeStamp.ToLocalTime() < _chartStart.AddMinutes(_stepLarge))
                    {
                        chart.Series[0].Points.AddXY(v.timeStamp.ToLocalTime(), v.value);
                    }
                }
            }
        }

        /// <summary>
        /// Runs LoadGraph for the resized main form.
        /// </summary>
        internal void FormComponentDanalock_SizeChanged(object sender, EventArgs e)
        {
            LoadGraph(sender);
        }

        /// <summary>
        /// Runs off the UI thread and only stores the fetched list, touching no controls. The range
        /// comes from _chartStart as it stands when the worker runs.
        /// </summary>
        private void backgroundWorkerGetBattery_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldDanalock danalock = _danalock.Component as CloudSldDanalock;
            _batteryData = HandleSolrito.GetLogData(danalock.Battery.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        /// <summary>
        /// Same as the battery fetch but for the lock data point's log.
        /// </summary>
        private void backgroundWorkerGetLock_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldDanalock danalock = _danalock.Component as CloudSldDanalock;
            _lockData = HandleSolrito.GetLogData(danalock.Lock.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }
        /// <summary>
        /// A null result becomes an empty list so the copy loop can iterate, and the chart is then
        /// cleared rather than left stale.
        /// </summary>
        private void backgroundWorkerGetBattery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_batteryData == null)
            {
                _batteryData = new List<MeasuredValue>();
            }

            DrawChart(chartBattery, _batteryChartArea, _batteryData, DataType.BATTERY);
            labelLoadingBattery.Hide();
        }
        /// <summary>
        /// Same flow as the battery handler, drawing into chartLock with the lock-state axis
        /// limits.
        /// </summary>
        private void backgroundWorkerGetLock_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_lockData == null)
            {
                _lockData = new List<MeasuredValue>();
            }

            DrawChart(chartLock, _lockChartArea, _lockData, DataType.LOCKSTATE);
            labelLoadingLock.Hide();
        }
        /// <summary>
        /// Skips a chart already disposed, for example after the form closes while a fetch is still
        /// running.
        /// </summary>
        private void DrawChart(System.Windows.Forms.DataVisualization.Charting.Chart chart, System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea, List<MeasuredValue> data, DataType dataType)
        {
            if (!chart.IsDisposed)
            {
                CopyDataToChartPoints(chart, data, dataType);
                SetAxesScale(chartArea);
            }
        }
        /// <summary>
        /// Makes the axes fit the points just added.
        /// </summary>
        private void SetAxesScale(System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea)
        {
            chartArea.RecalculateAxesScale();
        }
    }
}
