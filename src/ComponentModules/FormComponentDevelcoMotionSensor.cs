/*
 * Shows one motion sensor's current readings and fault state and, when the host window is large
 * enough, charts its occupancy, temperature, light and battery logs over the last day.
 * SetComponent stores the sensor, fills the labels and fault icons, and then calls LoadGraph,
 * which also reruns on every SizeChanged of the host form. ShowData prepares each chart on the UI
 * thread and starts four BackgroundWorkers, which fetch log data for the window that begins at
 * _chartStart. Each worker stores its list in a field, and its completion handler draws that list
 * into the chart area that ShowData recorded. The sensor, the window start and the per-series data
 * and chart-area fields are shared between the UI thread and the workers.
 */
using EnergyControl.Util;
using MelvoMex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace EnergyControl.ComponentModules
{
    public partial class FormComponentDevelcoMotionSensor : Form
    {
        /// <summary>
        /// Set by SetComponent. Every other method reaches the cloud sensor through its Component
        /// property cast to CloudSldMotionSensor, so they all depend on SetComponent having run
        /// first.
        /// </summary>
        private EnergyControl.Components.SldMotionSensor _motionSensor;

        /// <summary>
        /// Per-series log data. Each list is replaced wholesale by its worker's DoWork on a
        /// background thread, then read by the matching RunWorkerCompleted on the UI thread.
        /// </summary>
        private List<MeasuredValue> _temperatureData = new List<MeasuredValue>();
        private List<MeasuredValue> _occupiedData = new List<MeasuredValue>();
        private List<MeasuredValue> _lightData = new List<MeasuredValue>();
        private List<MeasuredValue> _batteryData = new List<MeasuredValue>();

        /// <summary>
        /// Host form. Its SizeChanged reruns LoadGraph with the host as sender, so the host's size,
        /// not this form's, decides whether graphs are shown.
        /// </summary>
        private Form _mainForm;
        /// <summary>
        /// Start of the chart window, which ends _stepLarge minutes later. Each ShowData call
        /// rewrites it, and the workers and CopyDataToChartPoints read it.
        /// </summary>
        private DateTime _chartStart;

        /// <summary>
        /// Window length in minutes. 1440 is 24 hours, so a call at 14:00 charts from 14:00 the
        /// previous day up to 14:00 now.
        /// </summary>
        private int _stepLarge = 1440;

        /// <summary>
        /// Recorded by ShowData so the completion handlers can rescale the same area after drawing
        /// the fetched points.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.ChartArea _temperatureChartArea;
        private System.Windows.Forms.DataVisualization.Charting.ChartArea _occupiedChartArea;
        private System.Windows.Forms.DataVisualization.Charting.ChartArea _lightChartArea;
        private System.Windows.Forms.DataVisualization.Charting.ChartArea _batteryChartArea;

        /// <summary>
        /// Subscribes to the host's SizeChanged and removes that handler when this form is
        /// disposed, so the host stops calling into a closed form.
        /// </summary>
        public FormComponentDevelcoMotionSensor(System.Windows.Forms.Form form)
        {
            InitializeComponent();
            _mainForm = form;
            form.SizeChanged += new EventHandler(FormComponentDevelcoMotionSensor_SizeChanged);
            Disposed += (s, e) => _mainForm.SizeChanged -= FormComponentDevelcoMotionSensor_SizeChanged;
        }

        /// <summary>
        /// Order matters: the sensor must be stored before UpdateData and LoadGraph, because both
        /// read it.
        /// </summary>
        public void SetComponent(EnergyControl.Components.SldMotionSensor component)
        {
            _motionSensor = component;
            UpdateData();
            LoadGraph(_mainForm);
        }

        /// <summary>
        /// Fills the info labels from the sensor's current datapoints and device record, then sets
        /// the fault icons and error row from the device's fault state.
        /// </summary>
        private void UpdateData()
        {
            CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

            labelDevName.Text = motionSensor.SquidLinkDevice.Name;
            labelDevType.Text = "Develco Motion Sensor";

            CloudInstallation install = motionSensor.SquidLinkDevice.SquidLink.Device.Installation;
            labelInstallation.Text = string.Format("{0} - {1}", install.Id, install.Name);

            CloudDataPoint signalStrength = motionSensor.SquidLinkDevice.SignalStrength;
            labelSignalStrength.Text = SOLRITO.Common.GetDecibelByDatapoint(signalStrength);

            CloudDataPoint dpTemperature = motionSensor.Temperature;
            labelTemperature.Text = SOLRITO.Common.GetLabelTextByDatapoint(dpTemperature);

            CloudDataPoint dpOccupied = motionSensor.Occupied;
            labelOccupied.Text = SOLRITO.Common.GetLabelTextByDatapoint(dpOccupied);

            CloudDataPoint dpLight = motionSensor.Light;
            labelLight.Text = SOLRITO.Common.GetLabelTextByDatapoint(dpLight);

            CloudDataPoint dpBattery = motionSensor.Battery;
            labelBattery.Text = SOLRITO.Common.GetLabelTextByDatapoint(dpBattery);

            labelEui.Text = motionSensor.SquidLinkDevice.Eui;

            SquidLinkDeviceFault faults = SOLRITO.Common.GetDpFault(motionSensor.SquidLinkDevice.Faults);

            // Every icon and the error row are hidden first, so a fault that cleared since the
            // last call leaves nothing behind.
            pictureBoxLowBattery1.Visible = false;
            pictureBoxLowBattery2.Visible = false;
            pictureBoxAlarm1.Visible = false;
            pictureBoxAlarm2.Visible = false;
            pictureBoxNoSignal.Visible = false;
            pictureBoxHardwareFault.Visible = false;

            labelError.Visible = false;
            labelInfoError.Visible = false;
            labelError.Text = "";

            // Any fault other than OK shows its message text. Only the three faults below also add
            // icons, so any other fault shows text alone.
            if (faults != SquidLinkDeviceFault.OK)
            {
                labelError.Visible = true;
                labelInfoError.Visible = true;
                labelError.Text = SOLRITO.Common.GetFaultMessage(faults);

                // Low battery marks both the battery row and the error row, with a low-battery
                // icon and an alarm icon on each.
                if (faults == SquidLinkDeviceFault.Battery_Low)
                {
                    pictureBoxLowBattery1.Visible = true;
                    pictureBoxLowBattery2.Visible = true;
                    pictureBoxAlarm1.Visible = true;
                    pictureBoxAlarm2.Visible = true;
                }
                else if (faults == SquidLinkDeviceFault.Offline)
                {
                    // Offline puts alarm icons on the battery and error rows and the no-signal
                    // icon beside the signal strength.
                    pictureBoxAlarm1.Visible = true;
                    pictureBoxAlarm2.Visible = true;
                    pictureBoxNoSignal.Visible = true;
                }
                else if (faults == SquidLinkDeviceFault.HardwareFault)
                {
                    // A hardware fault is marked only on the error row.
                    pictureBoxAlarm2.Visible = true;
                    pictureBoxHardwareFault.Visible = true;
                }
            }
        }

        /// <summary>
        /// Clicking a row's small chart icon and double-clicking that chart both open the same
        /// modal detail chart for the datapoint's Id, titled with the device name. ShowDialog
        /// blocks until the dialog closes.
        /// </summary>
        private void panelDpOccupied_Click(object sender, EventArgs e)
        {
            CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

            EnergyControl.Charts.FormChartDimlessDp formChart;
            formChart = new EnergyControl.Charts.FormChartDimlessDp(motionSensor.Occupied.Id, motionSensor.SquidLinkDevice.Name);
            formChart.ShowDialog();
        }

        private void chartOccupied_DoubleClick(object sender, EventArgs e)
        {
            CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

            EnergyControl.Charts.FormChartDimlessDp formChart;
            formChart = new EnergyControl.Charts.FormChartDimlessDp(motionSensor.Occupied.Id, motionSensor.SquidLinkDevice.Name);
            formChart.ShowDialog();
        }

        private void panelDpTemperature_Click(object sender, EventArgs e)
        {
            CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

            EnergyControl.Charts.FormChartTemperatureDp formChart;
            formChart = new EnergyControl.Charts.FormChartTemperatureDp(motionSensor.Temperature.Id, motionSensor.SquidLinkDevice.Name);
            formChart.ShowDialog();
        }

        private void chartTemperature_DoubleClick(object sender, EventArgs e)
        {
            CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

            EnergyControl.Charts.FormChartTemperatureDp formChart;
            formChart = new EnergyControl.Charts.FormChartTemperatureDp(motionSensor.Temperature.Id, motionSensor.SquidLinkDevice.Name);
            formChart.ShowDialog();
        }

        private void panelDpLight_Click(object sender, EventArgs e)
        {
            CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

            EnergyControl.Charts.FormChartDpLight formChart;
            formChart = new EnergyControl.Charts.FormChartDpLight(motionSensor.Light.Id, motionSensor.SquidLinkDevice.Name);
            formChart.ShowDialog();
        }

        private void chartLight_DoubleClick(object sender, EventArgs e)
        {
            CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

            EnergyControl.Charts.FormChartDpLight formChart;
            formChart = new EnergyControl.Charts.FormChartDpLight(motionSensor.Light.Id, motionSensor.SquidLinkDevice.Name);
            formChart.ShowDialog();
        }

        private void panelDpBattery_Click(object sender, EventArgs e)
        {
            CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

            EnergyControl.Charts.FormChartPercentDp formChart;
            formChart = new EnergyControl.Charts.FormChartPercentDp(motionSensor.Battery.Id, motionSensor.SquidLinkDevice.Name, 0);
            formChart.ShowDialog();
        }

        private void chartBattery_DoubleClick(object sender, EventArgs e)
        {
            CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

            EnergyControl.Charts.FormChartPercentDp formChart;
            formChart = new EnergyControl.Charts.FormChartPercentDp(motionSensor.Battery.Id, motionSensor.SquidLinkDevice.Name, 0);
            formChart.ShowDialog();
        }

        /// <summary>
        /// Shows the graph group only when sender is at least 1080 wide and 630 high; otherwise it
        /// hides the group and fetches nothing. Each resize that stays above the threshold calls
        /// ShowData again, so any idle worker restarts its fetch.
        /// </summary>
        private void LoadGraph(object sender)
        {
            // sender must be a Control. SetComponent passes the host form, and SizeChanged passes
            // its own sender.
            Control _sender = (Control)sender;

            if (_sender.Height >= 630 && _sender.Width >= 1080)
            {
                CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

                // out _ discards the empty list, so the fields keep whatever the workers last
                // stored. All four chart-area fields are set before any completion handler runs,
                // because those handlers can run only once the UI thread is free again, after
                // LoadGraph returns.
                ShowData(motionSensor.Occupied, chartOccupied, out _occupiedChartArea, out _, DataType.OCCUPIED);
                ShowData(motionSensor.Temperature, chartTemperature, out _temperatureChartArea, out _, DataType.TEMPERATURE);
                ShowData(motionSensor.Light, chartLight, out _lightChartArea, out _, DataType.LIGHT);
                ShowData(motionSensor.Battery, chartBattery, out _batteryChartArea, out _, DataType.BATTERY);

                groupBoxGraph.Visible = true;
            }
            else
            {
                groupBoxGraph.Visible = false;
            }
        }

        /// <summary>
        /// Prepares one chart: sets the window start, clears the points, applies the title and axis
        /// format, starts the fetches, then rescales.
        /// </summary>
        private void ShowData(CloudDataPoint dataPoint, System.Windows.Forms.DataVisualization.Charting.Chart chart, out System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea, out List<MeasuredValue> data, DataType dataType)
        {
            // Assigned up front because an out parameter must be set on every path. If the chart
            // is disposed, the caller gets this unattached area.
            chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            // The out parameter receives an empty list; the stored field is left to its worker, and
            // the chart shows nothing until its worker completes.
            data = new List<MeasuredValue>();

            // The window start is now minus _stepLarge minutes. For example, 1440 minutes back
            // from 14:00 gives 14:00 yesterday.
            _chartStart = DateTime.Now.ToLocalTime();
            _chartStart = _chartStart.AddMinutes(-_stepLarge);

            if (!chart.IsDisposed)
            {
                chart.Series[0].Points.Clear();
                chartArea = chart.ChartAreas[0];
                chartArea.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;

                // Called with the empty list, so this only sets titles and clears the points. The
                // real points arrive later in DrawChart.
                SetDataAct(chart, chartArea, data, dataType);

                // Starts all four workers, not just this chart's. Later ShowData calls in the same
                // LoadGraph find them busy and skip them.
                LoadData();
                SetAxesScale(chartArea);
            }
        }

        /// <summary>
        /// The IsBusy check prevents calling RunWorkerAsync on a running worker, which would throw
        /// InvalidOperationException. Each started worker shows its loading label, and its
        /// completion handler hides it.
        /// </summary>
        private void LoadData()
        {
            if (!backgroundWorkerGetOccupied.IsBusy)
            {
                backgroundWorkerGetOccupied.RunWorkerAsync();
                labelLoadingOccupied.Show();
            }

            if (!backgroundWorkerGetTemperature.IsBusy)
            {
                backgroundWorkerGetTemperature.RunWorkerAsync();
                labelLoadingTemperature.Show();
            }

            if (!backgroundWorkerGetLight.IsBusy)
            {
                backgroundWorkerGetLight.RunWorkerAsync();
                labelLoadingLight.Show();
            }

            if (!backgroundWorkerGetBattery.IsBusy)
            {
                backgroundWorkerGetBattery.RunWorkerAsync();
                labelLoadingBattery.Show();
            }
        }

        /// <summary>
        /// The title and Y-axis text set here replace the designer's texts; LIGHT's Y axis becomes
        /// "Status".
        /// </summary>
        private void SetDataAct(System.Windows.Forms.DataVisualization.Charting.Chart chart, System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea, List<MeasuredValue> data, DataType dataType)
        {
            if (dataType == DataType.TEMPERATURE)
            {
                chartArea.AxisY.Title = "°C";
                chart.Titles["Title1"].Text = "Graf for temperatur";
            }
            else if (dataType == DataType.LIGHT)
            {
                chartArea.AxisY.Title = "Status";
                chart.Titles["Title1"].Text = "Graf for lys";
            }
            else if (dataType == DataType.OCCUPIED)
            {
                chartArea.AxisY.Title = "Status";
                chart.Titles["Title1"].Text = "Graf for status";
            }
            else if (dataType == DataType.BATTERY)
            {
                chartArea.AxisY.Title = "%";
                chart.Titles["Title1"].Text = "Graf for batteristatus";
            }
            // Axis labels show the abbreviated weekday and 24-hour time, since the window spans a
            // full day.
            chartArea.AxisX.LabelStyle.Format = "ddd HH:mm";

            CopyDataToChartPoints(chart, data, dataType);
        }

        /// <summary>
        /// Copy cloud data to chart data
        /// </summary>
        /// <param name="data"></param>
        private void CopyDataToChartPoints(System.Windows.Forms.DataVisualization.Charting.Chart chart, List<MeasuredValue> data, DataType dataType)
        {
            //Tilføj i chart points
            //Convert Data to Chart data

            if (!chart.IsDisposed)
            {
                // Cleared first, so each call replaces the series instead of appending to earlier
                // points.
                chart.Series[0].Points.Clear();
                chart.Series[0].XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;

                foreach (MeasuredValue logData in data)
                {
                    // Keeps only available samples strictly inside the window; a sample stamped
                    // exactly at either end is dropped. Comparisons use local time to match
                    // _chartStart.
                    if (logData.available && logData.timeStamp.ToLocalTime() > _chartStart && logData.timeStamp.ToLocalTime() < _chartStart.AddMinutes(_stepLarge))
                    {
                        if (dataType == DataType.OCCUPIED)
                        {
                            chart.Series[0].Points.AddXY(logData.timeStamp.ToLocalTime(), logData.value);
                        }
                        else if (dataType == DataType.TEMPERATURE)
                        {
                            // Only temperature is converted, through Temp_1K_To_C. The other types
                            // are plotted as stored.
                            chart.Series[0].Points.AddXY(logData.timeStamp.ToLocalTime(), EnergyControl.Util.UnitConvert.Temp_1K_To_C(logData.value));
                        }
                        else if (dataType == DataType.LIGHT)
                        {
                            chart.Series[0].Points.AddXY(logData.timeStamp.ToLocalTime(), logData.value);
                        }
                        else if (dataType == DataType.BATTERY)
                        {
                            chart.Series[0].Points.AddXY(logData.timeStamp.ToLocalTime(), logData.value);
                        }
                    }
                }
            }
        }

        #region Event Handlers

        /// <summary>
        /// Raised by the host form's SizeChanged, so sender is the host.
        /// </summary>
        internal void FormComponentDevelcoMotionSensor_SizeChanged(object sender, EventArgs e)
        {
            LoadGraph(sender);
        }

        #region Background Workers

        /// <summary>
        /// Runs on a thread-pool thread, so no controls may be touched here. It fetches the
        /// occupancy log from _chartStart to _chartStart plus _stepLarge, using _chartStart as it
        /// stands when DoWork runs, and stores the result for the completion handler.
        /// </summary>
        private void backgroundWorkerGetOccupied_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

            _occupiedData = SOLRITO.HandleSolrito.GetLogData(motionSensor.Occupied.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetTemperature_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

            _temperatureData = SOLRITO.HandleSolrito.GetLogData(motionSensor.Temperature.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetLight_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

            _lightData = SOLRITO.HandleSolrito.GetLogData(motionSensor.Light.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetBattery_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldMotionSensor motionSensor = _motionSensor.Component as CloudSldMotionSensor;

            _batteryData = SOLRITO.HandleSolrito.GetLogData(motionSensor.Battery.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. A null result becomes an empty list, so drawing
        /// clears the chart instead of throwing in the foreach; the loading label is hidden either
        /// way.
        /// </summary>
        private void backgroundWorkerGetOccupied_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_occupiedData == null)
            {
                _occupiedData = new List<MeasuredValue>();
            }
            DrawChart(chartOccupied, _occupiedChartArea, _occupiedData, DataType.OCCUPIED);
            labelLoadingOccupied.Hide();
        }

        private void backgroundWorkerGetTemperature_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_temperatureData == null)
            {
                _temperatureData = new List<MeasuredValue>();
            }
            DrawChart(chartTemperature, _temperatureChartArea, _temperatureData, DataType.TEMPERATURE);
            labelLoadingTemperature.Hide();
        }

        private void backgroundWorkerGetLight_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_lightData == null)
            {
                _lightData = new List<MeasuredValue>();
            }
            DrawChart(chartLight, _lightChartArea, _lightData, DataType.LIGHT);
            labelLoadingLight.Hide();
        }

        private void backgroundWorkerGetBattery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_batteryData == null)
            {
                _batteryData = new List<MeasuredValue>();
            }
            DrawChart(chartBattery, _batteryChartArea, _batteryData, DataType.BATTERY);
            labelLoadingBattery.Hide();
        }

        #endregion //Background Workers

        #region Chart

        /// <summary>
        /// Skips a chart that was disposed while its fetch was running, for example after the form
        /// closed.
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
        /// Recomputes the axis ranges from the current points. This is needed whenever points
        /// change, because the axes keep their previous scale until recalculated.
        /// </summary>
        private void SetAxesScale(System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea)
        {
            chartArea.RecalculateAxesScale();
        }

        #endregion //Chart

        #endregion //Event Handlers
    }
}
