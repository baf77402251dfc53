/*
 * Shows one weather device's current readings, fault state and last-day graphs in a Windows Forms
 * window. SetComponent stores the device and fills the labels through UpdateData, then LoadGraph
 * decides from the main form's size whether to show the graphs. To show them, it clears the three
 * charts and starts three BackgroundWorkers that fetch logged values for a one-day window. Each
 * worker's completion handler then plots those values on the UI thread. The fields _chartStart and
 * _stepLarge define that window and are shared by the setup code, the workers and the point
 * filter.
 */
using EnergyControl.Charts;
using EnergyControl.Components;
using EnergyControl.SOLRITO;
using EnergyControl.Util;
using MelvoMex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace EnergyControl.ComponentModules
{
    public partial class FormComponentAqaraWeather : Form
    {
        #region Datafelter

        /// <summary>
        /// Set only by SetComponent; every handler, worker and UpdateData dereferences it, so
        /// SetComponent must run before any of them.
        /// </summary>
        private SldAqaraWeather _aqaraWeather;

        /// <summary>
        /// The form whose size decides in LoadGraph whether the graph group box is shown.
        /// </summary>
        private Form _mainForm;

        /// <summary>
        /// Start of the plotted window, reset on each ShowData call and read by the workers and by
        /// CopyDataToChartPoints.
        /// </summary>
        private DateTime _chartStart;

        /// <summary>
        /// Captured by ShowData's out arguments so the RunWorkerCompleted handlers can rescale the
        /// same chart areas.
        /// </summary>
        private ChartArea _temperatureChartArea;
        private ChartArea _pressureChartArea;
        private ChartArea _humidityChartArea;

        /// <summary>
        /// Written by the DoWork handlers on a worker thread and read by the matching
        /// RunWorkerCompleted handler.
        /// </summary>
        private List<MeasuredValue> _temperatureData = new List<MeasuredValue>();
        private List<MeasuredValue> _pressureData = new List<MeasuredValue>();
        private List<MeasuredValue> _humidityData = new List<MeasuredValue>();

        /// <summary>
        /// Window length in minutes: 60 * 24 = 1440, so the window spans one day.
        /// </summary>
        private int _stepLarge = 60*24;

        #endregion Datafelter

        public FormComponentAqaraWeather(Form form)
        {
            InitializeComponent();
            _mainForm = form;

            // The handler is attached to the main form's SizeChanged, not this form's, so
            // LoadGraph checks the main form's size. It is detached when this form is disposed.
            form.SizeChanged += FormComponentAqaraWeather_SizeChanged;
            Disposed += (s, e) => _mainForm.SizeChanged -= FormComponentAqaraWeather_SizeChanged;
        }

        #region Opsætning af data

        /// <summary>
        /// Public entry point: stores the device, fills the info labels, then evaluates the graphs
        /// against the main form's current size.
        /// </summary>
        public void SetComponent(SldAqaraWeather component)
        {
            _aqaraWeather = component;
            UpdateData();

            LoadGraph(_mainForm);
        }

        /// <summary>
        /// The as-cast gives null for any component that is not a CloudSldAqaraWeather, and the
        /// next dereference would then throw.
        /// </summary>
        private void UpdateData()
        {
            CloudSldAqaraWeather aqaraWeather = _aqaraWeather.Component as CloudSldAqaraWeather;

            // Enhedens navn
            labelDevName.Text = aqaraWeather.SquidLinkDevice.Name;
            labelDevType.Text = "Aqara Weather";

            // Installation
            CloudInstallation installation = aqaraWeather.SquidLinkDevice.SquidLink.Device.Installation;
            labelInstallation.Text = String.Format("{0} - {1}", installation.Id, installation.Name);

            // Signalstyrke
            CloudDataPoint dpSignalStrength = aqaraWeather.SquidLinkDevice.SignalStrength;
            labelSignalStrength.Text = Common.GetLabelTextByDatapoint(dpSignalStrength);

            // Temperatur
            CloudDataPoint dpTemperature = aqaraWeather.Temperature;
            labelTemperature.Text = Common.GetLabelTextByDatapoint(dpTemperature);

            // Lufttryk
            CloudDataPoint dpPressure = aqaraWeather.Pressure;
            labelPressure.Text = Common.GetLabelTextByDatapoint(dpPressure);

            // Luftfugtighed
            CloudDataPoint dpHumidity = aqaraWeather.Humidity;
            labelHumidity.Text = Common.GetLabelTextByDatapoint(dpHumidity);

            // Eui
            labelEui.Text = aqaraWeather.SquidLinkDevice.Eui;

            // Fejl alarm
            SquidLinkDeviceFault fault = Common.GetDpFault(aqaraWeather.SquidLinkDevice.Faults);
            // Every fault indicator is hidden first, so indicators from an earlier call do not
            // stay visible when the fault clears or changes.
            pictureBoxAlarm.Visible = false;
            pictureBoxNoSignal.Visible = false;
            pictureBoxLowBattery.Visible = false;
            pictureBoxHardwareFault.Visible = false;
            labelError.Visible = false;
            labelInfoError.Visible = false;
            labelError.Text = "";
            // Any fault other than OK shows the error text; only the three faults below also show
            // the alarm bell and a matching icon.
            if (fault != SquidLinkDeviceFault.OK)
            {
                labelError.Visible = true;
                labelInfoError.Visible = true;
                labelError.Text = Common.GetFaultMessage(fault);

                if (fault == SquidLinkDeviceFault.Battery_Low)
                {
                    pictureBoxLowBattery.Visible = true;
                    pictureBoxAlarm.Visible = true;
                    return;
                }

                if (fault == SquidLinkDeviceFault.Offline)
                {
                    pictureBoxAlarm.Visible = true;
                    pictureBoxNoSignal.Visible = true;
                    return;
                }

                if (fault == SquidLinkDeviceFault.HardwareFault)
                {
                    pictureBoxAlarm.Visible = true;
                    pictureBoxHardwareFault.Visible = true;
                    return;
                }
            }
        }

        #endregion Opsætning af data

        #region UI clicks

        /// <summary>
        /// The panel click and the chart double-click open the same modal dialog for each quantity;
        /// temperature uses FormChartTemperatureDp, and pressure and humidity use
        /// FormChartPercentDp.
        /// </summary>
        private void panelDpTemperature_Click(object sender, EventArgs e)
        {
            CloudSldAqaraWeather aqaraWeather = _aqaraWeather.Component as CloudSldAqaraWeather;
            FormChartTemperatureDp form = new FormChartTemperatureDp(aqaraWeather.Temperature.Id, aqaraWeather.SquidLinkDevice.Name);
            form.ShowDialog();
        }

        /// <summary>
        /// Despite its name, this handler is wired to the chart's DoubleClick event, not Click.
        /// </summary>
        private void chartTemperature_Click(object sender, EventArgs e)
        {
            CloudSldAqaraWeather aqaraWeather = _aqaraWeather.Component as CloudSldAqaraWeather;
            FormChartTemperatureDp form = new FormChartTemperatureDp(aqaraWeather.Temperature.Id, aqaraWeather.SquidLinkDevice.Name);
            form.ShowDialog();
        }

        private void panelDpPressure_Click(object sender, EventArgs e)
        {
            CloudSldAqaraWeather aqaraWeather = _aqaraWeather.Component as CloudSldAqaraWeather;
            FormChartPercentDp form = new FormChartPercentDp(aqaraWeather.Pressure.Id, aqaraWeather.SquidLinkDevice.Name, 3);
            form.ShowDialog();
        }

        private void chartPressure_DoubleClick(object sender, EventArgs e)
        {
            CloudSldAqaraWeather aqaraWeather = _aqaraWeather.Component as CloudSldAqaraWeather;
            FormChartPercentDp form = new FormChartPercentDp(aqaraWeather.Pressure.Id, aqaraWeather.SquidLinkDevice.Name, 3);
            form.ShowDialog();
        }

        private void panelDpHumidity_Click(object sender, EventArgs e)
        {
            CloudSldAqaraWeather aqaraWeather = _aqaraWeather.Component as CloudSldAqaraWeather;
            FormChartPercentDp form = new FormChartPercentDp(aqaraWeather.Humidity.Id, aqaraWeather.SquidLinkDevice.Name, 0);
            form.ShowDialog();
        }

        private void chartHumidity_DoubleClick(object sender, EventArgs e)
        {
            CloudSldAqaraWeather aqaraWeather = _aqaraWeather.Component as CloudSldAqaraWeather;
            FormChartPercentDp form = new FormChartPercentDp(aqaraWeather.Humidity.Id, aqaraWeather.SquidLinkDevice.Name, 0);
            form.ShowDialog();
        }

        #endregion UI clicks

        #region Loading af graf data

        /// <summary>
        /// Henter det sidste døgn af temperatur, luftfugtighed og lufttryk og viser dem i graferne
        /// </summary>
        /// <param name="sender"></param>
        private void LoadGraph(object sender)
        {
            // The sender must be a Control; it is the main form, either from SetComponent or from
            // its SizeChanged event.
            Control control = (Control)sender;
            // Both limits must be met: a 1000 x 700 main form fails the width test, so the graph
            // box is hidden and no data is loaded.
            if (control.Height >= 630 && control.Width >= 1080)
            {
                CloudSldAqaraWeather aqaraWeather = _aqaraWeather.Component as CloudSldAqaraWeather;
                // The out arguments store each chart area in a field for RunWorkerCompleted. The
                // data fields are left to the workers.
                ShowData(aqaraWeather.Temperature, chartTemperature, out _temperatureChartArea, out _, DataType.TEMPERATURE);
                // Each ShowData call resets _chartStart and calls LoadData, so the first call
                // starts every idle worker; later calls skip workers that are still busy.
                ShowData(aqaraWeather.Humidity, chartHumidity, out _humidityChartArea, out _, DataType.HUMIDITY);
                ShowData(aqaraWeather.Pressure, chartPressure, out _pressureChartArea, out _, DataType.PRESSURE);
                groupBoxGraph.Visible = true;
            }
            else
            {
                groupBoxGraph.Visible = false;
            }
        }

        /// <summary>
        /// Loader oplysningerne ind i grafen
        /// </summary>
        /// <param name="dataPoint"></param>
        /// <param name="chart"></param>
        /// <param name="chartArea"></param>
        /// <param name="data"></param>
        /// <param name="dataType"></param>
        private void ShowData(CloudDataPoint dataPoint, Chart chart, out ChartArea chartArea, out List<MeasuredValue> data, DataType dataType)
        {
            // These defaults satisfy the out contract when the chart is already disposed; in that
            // case the caller receives a detached ChartArea.
            chartArea = new ChartArea();
            data = new List<MeasuredValue>();
            // Example: a call at Tuesday 14:00 sets _chartStart to Monday 14:00, and the window
            // ends at Tuesday 14:00.
            _chartStart = DateTime.Now.ToLocalTime();
            _chartStart = _chartStart.AddMinutes(-_stepLarge);

            if (!chart.IsDisposed)
            {
                chart.Series[0].Points.Clear();

                chartArea = chart.ChartAreas[0];
                chartArea.AxisY.TextOrientation = TextOrientation.Horizontal;
                // Passing the empty list clears the series, removing the placeholder points from
                // InitializeComponent until the worker data arrives.
                SetDataAct(chart, chartArea, data, dataType);

                LoadData();
                SetAxesScale(chartArea);
            }
        }

        /// <summary>
        /// Asynkron kald for at loade grafen.
        /// </summary>
        private void LoadData()
        {
            // RunWorkerAsync throws if the worker is busy, hence the IsBusy guards; the loading
            // label is shown only for a worker actually started.
            if (!backgroundWorkerGetHumidity.IsBusy)
            {
                backgroundWorkerGetHumidity.RunWorkerAsync();
                labelLoadingHumidity.Show();
            }

            if (!backgroundWorkerGetPressure.IsBusy)
            {
                backgroundWorkerGetPressure.RunWorkerAsync();
                labelLoadingPressure.Show();
            }

            if (!backgroundWorkerGetTemperature.IsBusy)
            {
                backgroundWorkerGetTemperature.RunWorkerAsync();
                labelLoadingTemperature.Show();
            }
        }

        /// <summary>
        /// Sets the axis and chart titles per data type; a data type other than these three keeps
        /// the existing titles.
        /// </summary>
        private void SetDataAct(Chart chart, ChartArea chartArea, List<MeasuredValue> data, DataType dataType)
        {

            if (dataType == DataType.TEMPERATURE)
            {
                chartArea.AxisY.Title = "°C";
                chart.Titles["Title1"].Text = "Graf for temperaturer";
            }
            else if (dataType == DataType.HUMIDITY)
            {
                chartArea.AxisY.Title = "%";
                chart.Titles["Title1"].Text = "Graf for luftfugtighed";
            }
            else if (dataType == DataType.PRESSURE)
            {
                chartArea.AxisY.Title = "mbar";
                chart.Titles["Title1"].Text = "Graf for lufttryk";
            }

            // "ddd HH:mm" shows the abbreviated day name and the 24-hour time, for example "Mon
            // 14:05", in the current culture.
            chartArea.AxisX.LabelStyle.Format = "ddd HH:mm";

            CopyDataToChartPoints(chart, data, dataType);
        }

        /// <summary>
        /// Kopierer hentet data over i grafen
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="data"></param>
        private void CopyDataToChartPoints(Chart chart, List<MeasuredValue> data, DataType dataType)
        {
            if (!chart.IsDisposed)
            {
                // The series is rebuilt from scratch on every call, so calling again with the same
                // list does not duplicate points.
                chart.Series[0].Points.Clear();
                chart.Series[0].XValueType = ChartValueType.DateTime;

                foreach (var c in data)
                {
                    // Both window bounds are exclusive, so a value stamped exactly at _chartStart
                    // or at its end is dropped, as is any value marked unavailable.
                    if (c.available &&
                        c.timeStamp.ToLocalTime() > _chartStart && c.timeStamp.ToLocalTime() < _chartStart.AddMinutes(_stepLarge))
                    {
                        if (dataType == DataType.TEMPERATURE)
                        {
                            // Temperature is converted through UnitConvert.Temp_1K_To_C; humidity
                            // and pressure are plotted as stored.
                            chart.Series[0].Points.AddXY(c.timeStamp.ToLocalTime(), UnitConvert.Temp_1K_To_C(c.value));
                        }
                        else if (dataType == DataType.HUMIDITY)
                        {
                            chart.Series[0].Points.AddXY(c.timeStamp.ToLocalTime(), c.value);
                        }
                        else if (dataType == DataType.PRESSURE)
                        {
                            chart.Series[0].Points.AddXY(c.timeStamp.ToLocalTime(), c.value);
                        }
                    }
                }
            }
        }

        #endregion Loading af graf data

        #region Loading asynkrone kald

        /// <summary>
        /// Subscribed to the main form's SizeChanged, so each resize of that form re-runs LoadGraph
        /// and can start a fresh load.
        /// </summary>
        internal void FormComponentAqaraWeather_SizeChanged(object sender, EventArgs e)
        {
            LoadGraph(sender);
        }

        /// <summary>
        /// Runs on a worker thread and requests the window [_chartStart, _chartStart + 1440 min]
        /// using _chartStart as it is when the worker runs.
        /// </summary>
        private void backgroundWorkerGetHumidity_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldAqaraWeather aqaraWeather = _aqaraWeather.Component as CloudSldAqaraWeather;
            _humidityData = HandleSolrito.GetLogData(aqaraWeather.Humidity.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }
        private void backgroundWorkerGetPressure_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldAqaraWeather aqaraWeather = _aqaraWeather.Component as CloudSldAqaraWeather;
            _pressureData = HandleSolrito.GetLogData(aqaraWeather.Pressure.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }
        private void backgroundWorkerGetTemperature_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldAqaraWeather aqaraWeather = _aqaraWeather.Component as CloudSldAqaraWeather;
            _temperatureData = HandleSolrito.GetLogData(aqaraWeather.Temperature.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        /// <summary>
        /// Runs on the UI thread because the worker was started there. If DoWork threw, the field
        /// still holds its previous list and that list is drawn again.
        /// </summary>
        private void backgroundWorkerGetHumidity_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result becomes an empty list, so the chart is cleared rather than left with
            // stale points.
            if (_humidityData == null)
            {
                _humidityData = new List<MeasuredValue>();
            }

            DrawChart(chartHumidity, _humidityChartArea, _humidityData, DataType.HUMIDITY);
            labelLoadingHumidity.Hide();
        }
        private void backgroundWorkerGetPressure_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_pressureData == null)
            {
                _pressureData = new List<MeasuredValue>();
            }

            DrawChart(chartPressure, _pressureChartArea, _pressureData, DataType.PRESSURE);
            labelLoadingPressure.Hide();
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

        /// <summary>
        /// Skips a disposed chart, because a completion can arrive after the form has closed.
        /// </summary>
        private void DrawChart(Chart chart, ChartArea chartArea, List<MeasuredValue> data, DataType dataType)
        {
            if (!chart.IsDisposed)
            {
                CopyDataToChartPoints(chart, data, dataType);
                SetAxesScale(chartArea);
            }
        }

        private void SetAxesScale(ChartArea chartArea)
        {
            // Needed after the points change; otherwise the axes keep the range computed for the
            // old points, since neither axis is started from zero.
            chartArea.RecalculateAxesScale();
        }

        #endregion Loading asynkrone kald
    }
}
