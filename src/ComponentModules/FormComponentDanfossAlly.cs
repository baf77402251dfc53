/*
 * Displays the current cloud state of one device: name, installation, signal, temperature,
 * battery, heating level, key lock, minimum and maximum limits, and any fault. It also lets the
 * user edit the lock and the two limits. The host calls SetComponent, which fills the controls
 * through UpdateData and then runs LoadGraph. Edits only change the in-memory cloud object and
 * enable Apply and Cancel; Apply hands them on through ConfigChanged, while Cancel reloads and
 * repaints. The doNotSendConfiguration flag is shared by every edit handler so that code filling
 * the controls is not taken as a user edit. When the host is large enough, three charts show the
 * last 1440 minutes of logged data, fetched by BackgroundWorkers and drawn when each fetch
 * completes.
 */
using EnergyControl.Charts;
using EnergyControl.Components;
using EnergyControl.FormDiv;
using EnergyControl.GuiComponents;
using EnergyControl.SOLRITO;
using EnergyControl.Properties;
using EnergyControl.Sys;
using EnergyControl.Util;
using MelvoMex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace EnergyControl.ComponentModules
{
    /// <summary>
    /// Takes the host form in its constructor and uses that form's size, not its own, to decide
    /// whether the charts are shown.
    /// </summary>
    public class FormComponentDanfossAlly : Form
    {
        /// <summary>
        /// Set by SetComponent; the handlers cast its Component to CloudSldDanfossAlly, so they
        /// depend on SetComponent having run first.
        /// </summary>
        private SldDanfossAlly _danfossAlly;

        /// <summary>
        /// Latest log samples per chart. The DoWork handlers replace them on a worker thread, and
        /// the RunWorkerCompleted handlers read them on the UI thread, where a null result is
        /// swapped for an empty list.
        /// </summary>
        private List<MeasuredValue> _temperatureData = new List<MeasuredValue>();
        private List<MeasuredValue> _batteryStateData = new List<MeasuredValue>();
        private List<MeasuredValue> _heatingLevelData = new List<MeasuredValue>();

        /// <summary>
        /// Raised while code writes control values, so the TextChanged, ValueChanged and
        /// CheckStateChanged handlers ignore those writes instead of editing the device and
        /// enabling Apply and Cancel.
        /// </summary>
        private bool doNotSendConfiguration;

        /// <summary>
        /// Host form passed to the constructor; SetComponent tests its size, and its SizeChanged
        /// event re-runs LoadGraph.
        /// </summary>
        private Form _mainForm;
        /// <summary>
        /// Chart window length in minutes: 1440 minutes is 24 hours, so the window runs from one
        /// day ago up to now.
        /// </summary>
        private int _stepLarge = 1440;
        /// <summary>
        /// Window start, reset by every ShowData call and read by all three DoWork handlers and by
        /// CopyDataToChartPoints for fetching and filtering.
        /// </summary>
        private DateTime _chartStart;
        /// <summary>
        /// Captured by ShowData so each RunWorkerCompleted handler can rescale the matching chart
        /// after its points change.
        /// </summary>
        private ChartArea _temperatureChartArea;
        private ChartArea _batteryStateChartArea;
        private ChartArea _heatingLevelChartArea;

        /// <summary>
        /// Hooks the host's SizeChanged and unhooks it when this form is disposed, so a closed form
        /// no longer reacts to host resizes. The numeric TextChanged and toggle CheckStateChanged
        /// handlers are wired here, not in InitializeComponent.
        /// </summary>
        public FormComponentDanfossAlly(Form form)
        {
            InitializeComponent();
            _mainForm = form;
            form.SizeChanged += FormComponentDanfossAlly_SizeChanged;
            Disposed += (s, e) => _mainForm.SizeChanged -= FormComponentDanfossAlly_SizeChanged;

            numericUpDownMinTemp.TextChanged += numericUpDownMinTemp_TextChanged;
            numericUpDownMaxTemp.TextChanged += numericUpDownMaxTemp_TextChanged;

            toggleButtonLockState.CheckStateChanged += toggleButtonLockState_CheckStateChanged;
        }

        /// <summary>
        /// Stores the device, fills the controls, then builds the charts, tested against the host
        /// form's size.
        /// </summary>
        public void SetComponent(SldDanfossAlly ally)
        {
            _danfossAlly = ally;
            UpdateData();
            LoadGraph(_mainForm);
        }

        /// <summary>
        /// Copies the device's cloud values into the controls. Read-only users get the editing
        /// controls disabled and the copy panels hidden; nothing here re-enables them for other
        /// users, so those controls keep their designer state. The body runs with
        /// doNotSendConfiguration raised, so the Checked and Value assignments below do not count
        /// as edits.
        /// </summary>
        private void UpdateData()
        {
            if (Global.User.IsReadOnly())
            {
                toggleButtonLockState.Enabled = false;
                numericUpDownMinTemp.Enabled = false;
                numericUpDownMaxTemp.Enabled = false;

                panelCopyChosenProgramLockState.Visible = false;
                panelCopyChosenProgramMinimum.Visible = false;
                panelCopyChosenProgramMaximum.Visible = false;
            }

            doNotSendConfiguration = true;

            // The cast throws InvalidCastException if the component is any other cloud type.
            CloudSldDanfossAlly ally = (CloudSldDanfossAlly)_danfossAlly.Component;

            labelDevName.Text = ally.SquidLinkDevice.Name;
            labelDevType.Text = "Danfoss Ally";

            // Installation
            CloudInstallation installation = ally.SquidLinkDevice.SquidLink.Device.Installation;
            labelInstallation.Text = string.Format("{0} - {1}", installation.Id, installation.Name);

            // Info mellem labeldevtype og info på eui
            // Signalstyrke
            CloudDataPoint signalStrengthDP = ally.SquidLinkDevice.SignalStrength;
            labelSignalStrength.Text = Common.GetDecibelByDatapoint(signalStrengthDP);

            //Temperatur
            CloudDataPoint currentTemperatureDp = ally.Temperature;
            labelTemperature.Text = Common.GetLabelTextByDatapoint(currentTemperatureDp);

            //Batteristatus
            CloudDataPoint batteryDp = ally.Battery;
            labelBattery.Text = Common.GetLabelTextByDatapoint(batteryDp);

            //Varmeniveau
            CloudDataPoint heatingLevelDp = ally.Level;
            labelHeatingLevel.Text = Common.GetLabelTextByDatapoint(heatingLevelDp);

            //Låsestate
            bool lockState = ally.KeyLock == (int)LockState.LOCKED;
            toggleButtonLockState.Checked = lockState;

            // Minimmum og maximum
            decimal minTemp = (decimal)UnitConvert.Temp_1K_To_C(ally.RefMin);
            decimal maxTemp = (decimal)UnitConvert.Temp_1K_To_C(ally.RefMax);

            // Setting NumericUpDown.Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException. The designer leaves those bounds at their defaults of 0
            // and 100, so the value is clamped first; a converted limit of 105 shows as 100.
            numericUpDownMinTemp.Value = MathHelpers.Clamp(minTemp, 0, 100);
            numericUpDownMaxTemp.Value = MathHelpers.Clamp(maxTemp, 0, 100);

            // EUI
            labelEui.Text = ally.SquidLinkDevice.Eui;

            // System status
            SquidLinkDeviceFault fault = Common.GetDpFault(ally.SquidLinkDevice.Faults);
            // All fault indicators are hidden first, so icons from an earlier call do not linger
            // when UpdateData runs again after Cancel.
            pictureBoxLowBattery1.Visible = false;
            pictureBoxLowBattery2.Visible = false;
            pictureBoxAlarm1.Visible = false;
            pictureBoxAlarm2.Visible = false;
            pictureBoxNoSignal.Visible = false;
            pictureBoxHardwareFault.Visible = false;
            labelError.Visible = false;
            labelInfoError.Visible = false;
            labelError.Text = "";
            // Any fault other than OK shows its message. Only Battery_Low, Offline and
            // HardwareFault also get icons; other faults show the text alone.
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

            doNotSendConfiguration = false;
        }

        #region Number

        /// <summary>
        /// Writes the entered Celsius minimum to the device with 273.15 added (20 becomes 293.15)
        /// and enables Apply and Cancel; nothing here sends it. It is reached through the
        /// TextChanged handler, which calls it directly.
        /// </summary>
        private void numericUpDownMinTemp_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                var ally = (CloudSldDanfossAlly)_danfossAlly.Component;
                ally.RefMin = (float)numericUpDownMinTemp.Value + 273.15f;
                SetButtonState(true);
            }
        }

        /// <summary>
        /// Same as the minimum handler, but for RefMax.
        /// </summary>
        private void numericUpDownMaxTemp_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                var ally = (CloudSldDanfossAlly)_danfossAlly.Component;
                ally.RefMax = (float)numericUpDownMaxTemp.Value + 273.15f;
                SetButtonState(true);
            }
        }

        /// <summary>
        /// Runs on every text change, including each typed character. It queues an Enter keystroke
        /// for the active control, then calls the ValueChanged handler, which reads Value and
        /// writes it to the device.
        /// </summary>
        private void numericUpDownMinTemp_TextChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                SendKeys.Send("{ENTER}");
                numericUpDownMinTemp_ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Same as the minimum TextChanged handler, but for the maximum box.
        /// </summary>
        private void numericUpDownMaxTemp_TextChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                SendKeys.Send("{ENTER}");
                numericUpDownMaxTemp_ValueChanged(sender, e);
            }
        }

        #endregion

        #region Checkbox

        /// <summary>
        /// Maps the toggle to LOCKED or UNLOCKED on the device, raises this form's own Click event
        /// through OnClick, and enables Apply and Cancel; nothing here sends the change.
        /// </summary>
        private void toggleButtonLockState_CheckStateChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                var ally = (CloudSldDanfossAlly)_danfossAlly.Component;

                if (toggleButtonLockState.Checked)
                {
                    ally.KeyLock = (int)LockState.LOCKED;
                }
                else
                {
                    ally.KeyLock = (int)LockState.UNLOCKED;
                }
                OnClick(e);
                SetButtonState(true);
            }
        }

        #endregion

        #region Button

        /// <summary>
        /// Enables or disables Apply and Cancel together; both start disabled in the designer and
        /// any edit enables them.
        /// </summary>
        public void SetButtonState(bool state)
        {
            toolStripButtonApplyChanges.Enabled = state;
            toolStripButtonCancelChanges.Enabled = state;
        }

        /// <summary>
        /// Hands the edited in-memory values to the wrapper through ConfigChanged; the buttons stay
        /// disabled until the next edit.
        /// </summary>
        private void toolStripButtonApplyChanges_Click(object sender, EventArgs e)
        {
            SetButtonState(false);
            _danfossAlly.ConfigChanged();
        }

        /// <summary>
        /// Discards edits by reloading the cloud configuration, then repaints with the flag raised,
        /// so the repainted values neither write back to the device nor re-enable the buttons.
        /// </summary>
        private void toolStripButtonCancelChanges_Click(object sender, EventArgs e)
        {
            SetButtonState(false);
            _danfossAlly.ReloadCloudCnf();

            doNotSendConfiguration = true;
            UpdateData();
            doNotSendConfiguration = false;
        }

        #endregion

        #region Charts

        /// <summary>
        /// Shows the chart group only when the given control is at least 1080 wide and 630 high: a
        /// 1280 by 720 host shows charts, a 1024 by 768 host hides them. A qualifying call rebuilds
        /// all three charts and starts a fetch for any idle worker, so each resize of a large host
        /// refetches. The sender must be a Control or the cast throws.
        /// </summary>
        private void LoadGraph(object sender)
        {
            Control control = (Control)sender;

            if (control.Height >= 630 && control.Width >= 1080)
            {
                CloudSldDanfossAlly ally = (CloudSldDanfossAlly)_danfossAlly.Component;
                // The out data lists are discarded; fetched data arrives later through the worker
                // fields instead.
                ShowData(ally.Temperature, chartTemperature, out _temperatureChartArea, out _, DataType.TEMPERATURE);
                ShowData(ally.Battery, chartBattery, out _batteryStateChartArea, out _, DataType.BATTERY);
                ShowData(ally.Level, chartHeatingLevel, out _heatingLevelChartArea, out _, DataType.HEATINGLEVEL);

                groupBoxGraph.Visible = true;
            }
            else
            {
                groupBoxGraph.Visible = false;
            }

        }

        /// <summary>
        /// Resets the window start to now minus _stepLarge minutes, clears the series (removing the
        /// designer placeholder points), sets the labels, starts the workers and rescales. If the
        /// chart is disposed, the out area is a fresh unattached ChartArea and nothing is loaded.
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
                LoadData();
                SetAxesScale(chartArea);
            }
        }

        /// <summary>
        /// Starts each idle worker and shows its loading label, leaving a busy worker alone so a
        /// fetch in progress is not duplicated. ShowData calls this once per chart; the first call
        /// starts every idle worker, and later calls skip those still running.
        /// </summary>
        private void LoadData()
        {
            if (!backgroundWorkerGetTemperature.IsBusy)
            {
                backgroundWorkerGetTemperature.RunWorkerAsync();
                labelLoadingTemperatures.Show();
            }
            if (!backgroundWorkerGetBattery.IsBusy)
            {
                backgroundWorkerGetBattery.RunWorkerAsync();
                labelLoadingBattery.Show();
            }
            if (!backgroundWorkerGetHeatingLevel.IsBusy)
            {
                backgroundWorkerGetHeatingLevel.RunWorkerAsync();
                labelLoadingHeatingLevel.Show();
            }
        }

        /// <summary>
        /// Sets the Y unit and the text of the title named Title1, which must exist in the chart's
        /// Titles collection. The list passed in from ShowData is still empty, so the copy only
        /// clears the series. X labels show weekday and time, such as Mon 14:05 in an English
        /// culture.
        /// </summary>
        private void SetDataAct(Chart chart, ChartArea chartArea, List<MeasuredValue> data, DataType dataType)
        {
            // Set axis and title
            if (dataType == DataType.TEMPERATURE)
            {
                chartArea.AxisY.Title = "°C";
                chart.Titles["Title1"].Text = "Graf for temperatur";
            }
            else if (dataType == DataType.BATTERY)
            {
                chartArea.AxisY.Title = "%";
                chart.Titles["Title1"].Text = "Graf for batteristatus";
            }
            else if (dataType == DataType.HEATINGLEVEL)
            {
                chartArea.AxisY.Title = "%";
                chart.Titles["Title1"].Text = "Graf for varmeniveau";
            }

            chartArea.AxisX.LabelStyle.Format = "ddd HH:mm";

            // Copy data and make points
            CopyDataToChartPoints(chart, data, dataType);
        }

        /// <summary>
        /// Rebuilds the series from samples that are marked available and fall strictly inside the
        /// open window from _chartStart to _chartStart plus 1440 minutes; samples exactly on either
        /// edge are dropped. Temperature values pass through Temp_1K_To_C, while battery and
        /// heating level are plotted as stored.
        /// </summary>
        private void CopyDataToChartPoints(Chart chart, List<MeasuredValue> data, DataType dataType)
        {
            if (!chart.IsDisposed)
            {
                chart.Series[0].Points.Clear();
                chart.Series[0].XValueType = ChartValueType.DateTime;
                foreach (MeasuredValue meas in data)
                {
                    if (meas.available &&
                        meas.timeStamp.ToLocalTime() > _chartStart &&
                        meas.timeStamp.ToLocalTime() < _chartStart.AddMinutes(_stepLarge))
                    {
                        if (dataType == DataType.TEMPERATURE)
                        {
                            chart.Series[0].Points.AddXY(meas.timeStamp.ToLocalTime(), UnitConvert.Temp_1K_To_C(meas.value));

                        }
                        else if (dataType == DataType.BATTERY)
                        {
                            chart.Series[0].Points.AddXY(meas.timeStamp.ToLocalTime(), meas.value);

                        }
                        else if (dataType == DataType.HEATINGLEVEL)
                        {
                            chart.Series[0].Points.AddXY(meas.timeStamp.ToLocalTime(), meas.value);
                        }
                    }
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Wired to the host's SizeChanged, so the sender is the host form and LoadGraph tests its
        /// size.
        /// </summary>
        internal void FormComponentDanfossAlly_SizeChanged(object sender, EventArgs e)
        {
            LoadGraph(sender);
        }

        /// <summary>
        /// Opens a modal history chart for the temperature data point; a double-click on the
        /// temperature chart opens the same dialog.
        /// </summary>
        private void panelDpTemperature_Click(object sender, EventArgs e)
        {
            CloudSldDanfossAlly ally = (CloudSldDanfossAlly)_danfossAlly.Component;
            FormChartTemperatureDp f = new FormChartTemperatureDp(ally.Temperature.Id, ally.SquidLinkDevice.Name);
            f.ShowDialog();
        }

        private void chartTemperature_DoubleClick(object sender, EventArgs e)
        {
            CloudSldDanfossAlly ally = (CloudSldDanfossAlly)_danfossAlly.Component;
            FormChartTemperatureDp f = new FormChartTemperatureDp(ally.Temperature.Id, ally.SquidLinkDevice.Name);
            f.ShowDialog();
        }

        /// <summary>
        /// Battery and heating level open the percent chart dialog with their data point Id and the
        /// device name, from either the panel or a double-click on the chart.
        /// </summary>
        private void panelDpBattery_Click(object sender, EventArgs e)
        {
            CloudSldDanfossAlly ally = (CloudSldDanfossAlly)_danfossAlly.Component;
            FormChartPercentDp f = new FormChartPercentDp(ally.Battery.Id, ally.SquidLinkDevice.Name, 0);
            f.ShowDialog();
        }

        private void chartBattery_DoubleClick(object sender, EventArgs e)
        {
            CloudSldDanfossAlly ally = (CloudSldDanfossAlly)_danfossAlly.Component;
            FormChartPercentDp f = new FormChartPercentDp(ally.Battery.Id, ally.SquidLinkDevice.Name, 0);
            f.ShowDialog();
        }

        private void panelDpHeatLevel_Click(object sender, EventArgs e)
        {
            CloudSldDanfossAlly ally = (CloudSldDanfossAlly)_danfossAlly.Component;
            FormChartPercentDp f = new FormChartPercentDp(ally.Level.Id, ally.SquidLinkDevice.Name, 0);
            f.ShowDialog();
        }

        private void chartHeatingLevel_DoubleClick(object sender, EventArgs e)
        {
            CloudSldDanfossAlly ally = (CloudSldDanfossAlly)_danfossAlly.Component;
            FormChartPercentDp f = new FormChartPercentDp(ally.Level.Id, ally.SquidLinkDevice.Name, 0);
            f.ShowDialog();
        }

        #endregion

        #region Backgroundworkers

        /// <summary>
        /// Runs on a worker thread and fetches the log from the window start to start plus 1440
        /// minutes into the field. Only the completed handler uses the result, so no UI is touched
        /// here.
        /// </summary>
        private void backgroundWorkerGetTemperature_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldDanfossAlly ally = (CloudSldDanfossAlly)_danfossAlly.Component;
            _temperatureData = HandleSolrito.GetLogData(ally.Temperature.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetBattery_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldDanfossAlly ally = (CloudSldDanfossAlly)_danfossAlly.Component;
            _batteryStateData = HandleSolrito.GetLogData(ally.Battery.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetHeatingLevel_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldDanfossAlly ally = (CloudSldDanfossAlly)_danfossAlly.Component;
            _heatingLevelData = HandleSolrito.GetLogData(ally.Level.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }


        /// <summary>
        /// Runs after DoWork ends. A null fetch becomes an empty list, which clears the chart
        /// instead of leaving old points. e.Error is not checked, so if DoWork threw, the field's
        /// previous contents are drawn. The loading label is hidden in every case.
        /// </summary>
        private void backgroundWorkerGetTemperature_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_temperatureData == null) {
              _temperatureData = new List<MeasuredValue>();
            }
            DrawChart(chartTemperature, _temperatureChartArea, _temperatureData, DataType.TEMPERATURE);
            labelLoadingTemperatures.Hide();
        }

        private void backgroundWorkerGetBattery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_batteryStateData == null) {
              _batteryStateData = new List<MeasuredValue>();
            }
            DrawChart(chartBattery, _batteryStateChartArea, _batteryStateData, DataType.BATTERY);
            labelLoadingBattery.Hide();
        }

        private void backgroundWorkerGetHeatingLevel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_heatingLevelData == null) {
              _heatingLevelData = new List<MeasuredValue>();
            }
            DrawChart(chartHeatingLevel, _heatingLevelChartArea, _heatingLevelData, DataType.HEATINGLEVEL);
            labelLoadingHeatingLevel.Hide();
        }

        /// <summary>
        /// Checks IsDisposed because the form can be closed while a fetch is still running; it then
        /// copies the points and rescales the axes.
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
        /// Called after the points change so the axes fit the new data range rather than the
        /// previous one.
        /// </summary>
        private void SetAxesScale(ChartArea chartArea)
        {
            chartArea.RecalculateAxesScale();
        }
        #endregion

        #region Copy

        //Copy task
        private void panelCopyChosenProgramLockState_Click(object sender, EventArgs e)
        {
            // Each copy panel picks which single setting CopyProgram copies.
            CopyProgram(CopyChosenProgramType.KEYLOCK);
        }

        private void panelCopyChosenProgramMinimum_Click(object sender, EventArgs e)
        {
            CopyProgram(CopyChosenProgramType.MINIMUM);
        }

        private void panelCopyChosenProgramMaximum_Click(object sender, EventArgs e)
        {
            CopyProgram(CopyChosenProgramType.MAXIMUM);
        }

        /// <summary>
        /// Copies one setting (lock, minimum or maximum) from this device to others the user picks.
        /// It lists every SldDanfossAlly in Factory.components except the one whose DeviceId
        /// matches this form's device. A modal dialog then lets the user tick targets, editing the
        /// list through ref. On OK, each ticked target gets the chosen field, is passed to
        /// SendDanfossAlly and has its configuration reloaded; any other dialog result does
        /// nothing.
        /// </summary>
        private void CopyProgram(CopyChosenProgramType copyChosenProgramType)
        {
            // Find list of all DanfossAllys
            List<SelectItem> list = new List<SelectItem>();
            List<SldDanfossAlly> danfossAllys = new List<SldDanfossAlly>();
            foreach (Components.Component component in Factory.components)
            {
                if (component != null)
                {
                    SldDanfossAlly danfossAlly = component as SldDanfossAlly;
                    if (danfossAlly != null)
                    {
                        danfossAllys.Add(danfossAlly);
                    }
                }
            }

            foreach (SldDanfossAlly s in danfossAllys)
            {
                if (s.DeviceId != _danfossAlly.DeviceId)
                {
                    list.Add(new SelectItem { id = s.Component.Id, selected = false, text = s.Component.SquidLinkDevice.Name });
                }
            }

            // Make user select devices to copy to
            FormMultiDeviceSelect fs = new FormMultiDeviceSelect(ref list, "Vælg Danfoss Ally", DeviceType.DanfossAlly, true);
            if (fs.ShowDialog() == DialogResult.OK)
            {
                // The source values come from the factory entry with this device's DeviceId, not
                // from _danfossAlly itself.
                CloudSldDanfossAlly ally = (CloudSldDanfossAlly)danfossAllys.Where(a => a.DeviceId == _danfossAlly.DeviceId).FirstOrDefault().Component;

                foreach (SldDanfossAlly d in danfossAllys)
                {
                    // Targets are matched to ticked items by Component.Id; the source device was
                    // never added to the list, so Find returns null for it and it is skipped.
                    SelectItem si = list.Find(c => c.id == d.Component.Id);
                    if (si != null)
                    {
                        if (si.selected)
                        {
                            var cl = (CloudSldDanfossAlly)d.Component;

                            if (copyChosenProgramType == CopyChosenProgramType.KEYLOCK)
                            {
                                cl.KeyLock = ally.KeyLock;
                            }
                            else if (copyChosenProgramType == CopyChosenProgramType.MINIMUM)
                            {
                                cl.RefMin = ally.RefMin;
                            }
                            else if (copyChosenProgramType == CopyChosenProgramType.MAXIMUM)
                            {
                                cl.RefMax = ally.RefMax;
                            }

                            // Each target goes straight to SendDanfossAlly inside the loop, with
                            // no Apply step as in the edit handlers.
                            Global.solrito.SendDanfossAlly(cl);
                            d.ReloadCloudCnf();
                        }
                    }
                }
            }
            // The dialog is closed here whichever result ended it.
            fs.Close();
        }
        #endregion

        /// <summary>
        /// Bound to both KeyDown and KeyUp of the two numeric boxes. Return is marked handled and
        /// its key press suppressed, while all other keys pass through.
        /// </summary>
        private void numericUpDown_KeyPress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing; the Disposed handler added in the
        /// constructor then unhooks this form from the host.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the Dispose check
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxInfo;
        private NumericUpDown numericUpDownMaxTemp;
        private NumericUpDown numericUpDownMinTemp;
        private Label labelEui;
        private Label labelError;
        private Label labelHeatingLevel;
        private Label labelTemperature;
        private Label labelBattery;
        private Label labelSignalStrength;
        private Label labelInfoError;
        private Label labelInfoEui;
        private Label labelInfoMaxTemp;
        private Label labelInfoMinTemp;
        private Label labelInfoLockState;
        private Label labelInfoHeatingLevel;
        private Label labelInfoBattery;
        private Label labelInfoTemperature;
        private Label labelInfoSignalStrength;
        private Label labelDevType;
        private Label labelDevName;
        private Label labelInfoDevType;
        private Label labelInfoDevName;
        private ToolStrip toolStrip4;
        private ToolStripButton toolStripButtonApplyChanges;
        private ToolStripButton toolStripButtonCancelChanges;
        private Panel panelDpHeatLevel;
        private Panel panelDpBattery;
        private Panel panelDpTemperature;
        private PictureBox pictureBoxAlarm1;
        private PictureBox pictureBoxLowBattery1;
        private PictureBox pictureBoxHardwareFault;
        private PictureBox pictureBoxAlarm2;
        private PictureBox pictureBoxLowBattery2;
        private PictureBox pictureBoxNoSignal;
        private Label labelInstallation;
        private Label labelInfoInstallation;
        private GroupBox groupBoxGraph;
        private Label labelLoadingHeatingLevel;
        private Label labelLoadingBattery;
        private Label labelLoadingTemperatures;
        private Chart chartBattery;
        private Chart chartHeatingLevel;
        private Chart chartTemperature;
        private BackgroundWorker backgroundWorkerGetTemperature;
        private BackgroundWorker backgroundWorkerGetBattery;
        private BackgroundWorker backgroundWorkerGetHeatingLevel;
        private Panel panelCopyChosenProgramMaximum;
        private Panel panelCopyChosenProgramMinimum;
        private Panel panelCopyChosenProgramLockState;
        private RJToggleButton toggleButtonLockState;

        /// <summary>
        /// Builds two side-by-side group boxes: device info and edit controls on the left, three
        /// step-line charts on the right. Each chart has one area, one series, and a title named
        /// Title1 that SetDataAct relies on. Each series starts with eight placeholder points one
        /// minute apart (1/1440 of a day, about 0.000694) that ShowData clears. Apply and Cancel
        /// start disabled, and the numeric boxes get the Return key handler on KeyDown and KeyUp.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComponentDanfossAlly));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0006944444444444445D, 1D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.001388888888888889D, 2D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0020833333333333333D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.002777777777777778D, 4D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.003472222222222222D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004166666666666667D, 6D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004861111111111111D, 7D);
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint9 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint10 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0006944444444444445D, 1D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint11 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.001388888888888889D, 2D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint12 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0020833333333333333D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint13 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.002777777777777778D, 4D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint14 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.003472222222222222D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint15 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004166666666666667D, 6D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint16 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004861111111111111D, 7D);
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint17 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint18 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0006944444444444445D, 1D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint19 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.001388888888888889D, 2D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint20 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0020833333333333333D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint21 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.002777777777777778D, 4D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint22 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.003472222222222222D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint23 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004166666666666667D, 6D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint24 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004861111111111111D, 7D);
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.toggleButtonLockState = new EnergyControl.GuiComponents.RJToggleButton();
            this.panelCopyChosenProgramMaximum = new System.Windows.Forms.Panel();
            this.panelCopyChosenProgramMinimum = new System.Windows.Forms.Panel();
            this.panelCopyChosenProgramLockState = new System.Windows.Forms.Panel();
            this.labelInstallation = new System.Windows.Forms.Label();
            this.labelInfoInstallation = new System.Windows.Forms.Label();
            this.pictureBoxNoSignal = new System.Windows.Forms.PictureBox();
            this.pictureBoxHardwareFault = new System.Windows.Forms.PictureBox();
            this.pictureBoxAlarm2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLowBattery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxAlarm1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLowBattery1 = new System.Windows.Forms.PictureBox();
            this.panelDpHeatLevel = new System.Windows.Forms.Panel();
            this.panelDpBattery = new System.Windows.Forms.Panel();
            this.panelDpTemperature = new System.Windows.Forms.Panel();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonApplyChanges = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCancelChanges = new System.Windows.Forms.ToolStripButton();
            this.numericUpDownMaxTemp = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMinTemp = new System.Windows.Forms.NumericUpDown();
            this.labelEui = new System.Windows.Forms.Label();
            this.labelError = new System.Windows.Forms.Label();
            this.labelHeatingLevel = new System.Windows.Forms.Label();
            this.labelTemperature = new System.Windows.Forms.Label();
            this.labelBattery = new System.Windows.Forms.Label();
            this.labelSignalStrength = new System.Windows.Forms.Label();
            this.labelInfoError = new System.Windows.Forms.Label();
            this.labelInfoEui = new System.Windows.Forms.Label();
            this.labelInfoMaxTemp = new System.Windows.Forms.Label();
            this.labelInfoMinTemp = new System.Windows.Forms.Label();
            this.labelInfoLockState = new System.Windows.Forms.Label();
            this.labelInfoHeatingLevel = new System.Windows.Forms.Label();
            this.labelInfoBattery = new System.Windows.Forms.Label();
            this.labelInfoTemperature = new System.Windows.Forms.Label();
            this.labelInfoSignalStrength = new System.Windows.Forms.Label();
            this.labelDevType = new System.Windows.Forms.Label();
            this.labelDevName = new System.Windows.Forms.Label();
            this.labelInfoDevType = new System.Windows.Forms.Label();
            this.labelInfoDevName = new System.Windows.Forms.Label();
            this.groupBoxGraph = new System.Windows.Forms.GroupBox();
            this.labelLoadingHeatingLevel = new System.Windows.Forms.Label();
            this.labelLoadingBattery = new System.Windows.Forms.Label();
            this.labelLoadingTemperatures = new System.Windows.Forms.Label();
            this.chartBattery = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartHeatingLevel = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartTemperature = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.backgroundWorkerGetTemperature = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGetBattery = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGetHeatingLevel = new System.ComponentModel.BackgroundWorker();
            this.groupBoxInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery1)).BeginInit();
            this.toolStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinTemp)).BeginInit();
            this.groupBoxGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartHeatingLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemperature)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.toggleButtonLockState);
            this.groupBoxInfo.Controls.Add(this.panelCopyChosenProgramMaximum);
            this.groupBoxInfo.Controls.Add(this.panelCopyChosenProgramMinimum);
            this.groupBoxInfo.Controls.Add(this.panelCopyChosenProgramLockState);
            this.groupBoxInfo.Controls.Add(this.labelInstallation);
            this.groupBoxInfo.Controls.Add(this.labelInfoInstallation);
            this.groupBoxInfo.Controls.Add(this.pictureBoxNoSignal);
            this.groupBoxInfo.Controls.Add(this.pictureBoxHardwareFault);
            this.groupBoxInfo.Controls.Add(this.pictureBoxAlarm2);
            this.groupBoxInfo.Controls.Add(this.pictureBoxLowBattery2);
            this.groupBoxInfo.Controls.Add(this.pictureBoxAlarm1);
            this.groupBoxInfo.Controls.Add(this.pictureBoxLowBattery1);
            this.groupBoxInfo.Controls.Add(this.panelDpHeatLevel);
            this.groupBoxInfo.Controls.Add(this.panelDpBattery);
            this.groupBoxInfo.Controls.Add(this.panelDpTemperature);
            this.groupBoxInfo.Controls.Add(this.toolStrip4);
            this.groupBoxInfo.Controls.Add(this.numericUpDownMaxTemp);
            this.groupBoxInfo.Controls.Add(this.numericUpDownMinTemp);
            this.groupBoxInfo.Controls.Add(this.labelEui);
            this.groupBoxInfo.Controls.Add(this.labelError);
            this.groupBoxInfo.Controls.Add(this.labelHeatingLevel);
            this.groupBoxInfo.Controls.Add(this.labelTemperature);
            this.groupBoxInfo.Controls.Add(this.labelBattery);
            this.groupBoxInfo.Controls.Add(this.labelSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelInfoError);
            this.groupBoxInfo.Controls.Add(this.labelInfoEui);
            this.groupBoxInfo.Controls.Add(this.labelInfoMaxTemp);
            this.groupBoxInfo.Controls.Add(this.labelInfoMinTemp);
            this.groupBoxInfo.Controls.Add(this.labelInfoLockState);
            this.groupBoxInfo.Controls.Add(this.labelInfoHeatingLevel);
            this.groupBoxInfo.Controls.Add(this.labelInfoBattery);
            this.groupBoxInfo.Controls.Add(this.labelInfoTemperature);
            this.groupBoxInfo.Controls.Add(this.labelInfoSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelDevType);
            this.groupBoxInfo.Controls.Add(this.labelDevName);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevType);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevName);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(427, 437);
            this.groupBoxInfo.TabIndex = 80;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info";
            // 
            // toggleButtonLockState
            // 
            this.toggleButtonLockState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toggleButtonLockState.Location = new System.Drawing.Point(183, 236);
            this.toggleButtonLockState.MinimumSize = new System.Drawing.Size(45, 22);
            this.toggleButtonLockState.Name = "toggleButtonLockState";
            this.toggleButtonLockState.OffBackColor = System.Drawing.Color.Gray;
            this.toggleButtonLockState.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.toggleButtonLockState.OnBackColor = System.Drawing.Color.MediumSlateBlue;
            this.toggleButtonLockState.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.toggleButtonLockState.Size = new System.Drawing.Size(54, 22);
            this.toggleButtonLockState.TabIndex = 116;
            this.toggleButtonLockState.UseVisualStyleBackColor = true;
            // 
            // panelCopyChosenProgramMaximum
            // 
            this.panelCopyChosenProgramMaximum.BackgroundImage = global::EnergyControl.Properties.Resources.copy_16;
            this.panelCopyChosenProgramMaximum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelCopyChosenProgramMaximum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelCopyChosenProgramMaximum.Location = new System.Drawing.Point(281, 298);
            this.panelCopyChosenProgramMaximum.Name = "panelCopyChosenProgramMaximum";
            this.panelCopyChosenProgramMaximum.Size = new System.Drawing.Size(22, 22);
            this.panelCopyChosenProgramMaximum.TabIndex = 115;
            this.panelCopyChosenProgramMaximum.Click += new System.EventHandler(this.panelCopyChosenProgramMaximum_Click);
            // 
            // panelCopyChosenProgramMinimum
            // 
            this.panelCopyChosenProgramMinimum.BackgroundImage = global::EnergyControl.Properties.Resources.copy_16;
            this.panelCopyChosenProgramMinimum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelCopyChosenProgramMinimum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelCopyChosenProgramMinimum.Location = new System.Drawing.Point(281, 268);
            this.panelCopyChosenProgramMinimum.Name = "panelCopyChosenProgramMinimum";
            this.panelCopyChosenProgramMinimum.Size = new System.Drawing.Size(22, 22);
            this.panelCopyChosenProgramMinimum.TabIndex = 114;
            this.panelCopyChosenProgramMinimum.Click += new System.EventHandler(this.panelCopyChosenProgramMinimum_Click);
            // 
            // panelCopyChosenProgramLockState
            // 
            this.panelCopyChosenProgramLockState.BackgroundImage = global::EnergyControl.Properties.Resources.copy_16;
            this.panelCopyChosenProgramLockState.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelCopyChosenProgramLockState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelCopyChosenProgramLockState.Location = new System.Drawing.Point(281, 236);
            this.panelCopyChosenProgramLockState.Name = "panelCopyChosenProgramSetpoint";
            this.panelCopyChosenProgramLockState.Size = new System.Drawing.Size(22, 22);
            this.panelCopyChosenProgramLockState.TabIndex = 113;
            this.panelCopyChosenProgramLockState.Click += new System.EventHandler(this.panelCopyChosenProgramLockState_Click);
            // 
            // labelInstallation
            // 
            this.labelInstallation.AutoSize = true;
            this.labelInstallation.Location = new System.Drawing.Point(180, 90);
            this.labelInstallation.Name = "labelInstallation";
            this.labelInstallation.Size = new System.Drawing.Size(57, 13);
            this.labelInstallation.TabIndex = 109;
            this.labelInstallation.Text = "Installation";
            // 
            // labelInfoInstallation
            // 
            this.labelInfoInstallation.AutoSize = true;
            this.labelInfoInstallation.Location = new System.Drawing.Point(15, 90);
            this.labelInfoInstallation.Name = "labelInfoInstallation";
            this.labelInfoInstallation.Size = new System.Drawing.Size(57, 13);
            this.labelInfoInstallation.TabIndex = 108;
            this.labelInfoInstallation.Text = "Installation";
            // 
            // pictureBoxNoSignal
            // 
            this.pictureBoxNoSignal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNoSignal.Image")));
            this.pictureBoxNoSignal.Location = new System.Drawing.Point(287, 117);
            this.pictureBoxNoSignal.Name = "pictureBoxNoSignal";
            this.pictureBoxNoSignal.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxNoSignal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxNoSignal.TabIndex = 107;
            this.pictureBoxNoSignal.TabStop = false;
            // 
            // pictureBoxHardwareFault
            // 
            this.pictureBoxHardwareFault.Image = global::EnergyControl.Properties.Resources.HardwareFault;
            this.pictureBoxHardwareFault.Location = new System.Drawing.Point(243, 357);
            this.pictureBoxHardwareFault.Name = "pictureBoxHardwareFault";
            this.pictureBoxHardwareFault.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHardwareFault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHardwareFault.TabIndex = 106;
            this.pictureBoxHardwareFault.TabStop = false;
            // 
            // pictureBoxAlarm2
            // 
            this.pictureBoxAlarm2.Image = global::EnergyControl.Properties.Resources.BellRed_32;
            this.pictureBoxAlarm2.Location = new System.Drawing.Point(287, 357);
            this.pictureBoxAlarm2.Name = "pictureBoxAlarm2";
            this.pictureBoxAlarm2.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxAlarm2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm2.TabIndex = 105;
            this.pictureBoxAlarm2.TabStop = false;
            // 
            // pictureBoxLowBattery2
            // 
            this.pictureBoxLowBattery2.Image = global::EnergyControl.Properties.Resources.BatteryLow;
            this.pictureBoxLowBattery2.Location = new System.Drawing.Point(265, 357);
            this.pictureBoxLowBattery2.Name = "pictureBoxLowBattery2";
            this.pictureBoxLowBattery2.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxLowBattery2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLowBattery2.TabIndex = 104;
            this.pictureBoxLowBattery2.TabStop = false;
            // 
            // pictureBoxAlarm1
            // 
            this.pictureBoxAlarm1.Image = global::EnergyControl.Properties.Resources.BellRed_32;
            this.pictureBoxAlarm1.Location = new System.Drawing.Point(265, 177);
            this.pictureBoxAlarm1.Name = "pictureBoxAlarm1";
            this.pictureBoxAlarm1.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxAlarm1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm1.TabIndex = 103;
            this.pictureBoxAlarm1.TabStop = false;
            // 
            // pictureBoxLowBattery1
            // 
            this.pictureBoxLowBattery1.Image = global::EnergyControl.Properties.Resources.BatteryLow;
            this.pictureBoxLowBattery1.Location = new System.Drawing.Point(243, 177);
            this.pictureBoxLowBattery1.Name = "pictureBoxLowBattery1";
            this.pictureBoxLowBattery1.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxLowBattery1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLowBattery1.TabIndex = 102;
            this.pictureBoxLowBattery1.TabStop = false;
            // 
            // panelDpHeatLevel
            // 
            this.panelDpHeatLevel.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpHeatLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpHeatLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpHeatLevel.Location = new System.Drawing.Point(287, 207);
            this.panelDpHeatLevel.Name = "panelDpHeatLevel";
            this.panelDpHeatLevel.Size = new System.Drawing.Size(16, 16);
            this.panelDpHeatLevel.TabIndex = 101;
            this.panelDpHeatLevel.Click += new System.EventHandler(this.panelDpHeatLevel_Click);
            // 
            // panelDpBattery
            // 
            this.panelDpBattery.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpBattery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpBattery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpBattery.Location = new System.Drawing.Point(287, 177);
            this.panelDpBattery.Name = "panelDpBattery";
            this.panelDpBattery.Size = new System.Drawing.Size(16, 16);
            this.panelDpBattery.TabIndex = 100;
            this.panelDpBattery.Click += new System.EventHandler(this.panelDpBattery_Click);
            // 
            // panelDpTemperature
            // 
            this.panelDpTemperature.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpTemperature.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpTemperature.Location = new System.Drawing.Point(287, 147);
            this.panelDpTemperature.Name = "panelDpTemperature";
            this.panelDpTemperature.Size = new System.Drawing.Size(16, 16);
            this.panelDpTemperature.TabIndex = 99;
            this.panelDpTemperature.Click += new System.EventHandler(this.panelDpTemperature_Click);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonApplyChanges,
            this.toolStripButtonCancelChanges});
            this.toolStrip4.Location = new System.Drawing.Point(3, 407);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(421, 27);
            this.toolStrip4.TabIndex = 97;
            this.toolStrip4.Text = "toolStripInfo";
            // 
            // toolStripButtonApplyChanges
            // 
            this.toolStripButtonApplyChanges.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonApplyChanges.Enabled = false;
            this.toolStripButtonApplyChanges.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonApplyChanges.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonApplyChanges.Name = "toolStripButtonApplyChanges";
            this.toolStripButtonApplyChanges.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonApplyChanges.Text = "Gem ændret konfiguration";
            this.toolStripButtonApplyChanges.ToolTipText = "Gem ændring";
            this.toolStripButtonApplyChanges.Click += new System.EventHandler(this.toolStripButtonApplyChanges_Click);
            // 
            // toolStripButtonCancelChanges
            // 
            this.toolStripButtonCancelChanges.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCancelChanges.Enabled = false;
            this.toolStripButtonCancelChanges.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonCancelChanges.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCancelChanges.Name = "toolStripButtonCancelChanges";
            this.toolStripButtonCancelChanges.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonCancelChanges.ToolTipText = "Fortryd ændring";
            this.toolStripButtonCancelChanges.Click += new System.EventHandler(this.toolStripButtonCancelChanges_Click);
            // 
            // numericUpDownMaxTemp
            // 
            this.numericUpDownMaxTemp.Location = new System.Drawing.Point(183, 300);
            this.numericUpDownMaxTemp.Name = "numericUpDownMaxTemp";
            this.numericUpDownMaxTemp.Size = new System.Drawing.Size(91, 20);
            this.numericUpDownMaxTemp.TabIndex = 96;
            this.numericUpDownMaxTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyPress);
            this.numericUpDownMaxTemp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyPress);
            // 
            // numericUpDownMinTemp
            // 
            this.numericUpDownMinTemp.Location = new System.Drawing.Point(183, 270);
            this.numericUpDownMinTemp.Name = "numericUpDownMinTemp";
            this.numericUpDownMinTemp.Size = new System.Drawing.Size(91, 20);
            this.numericUpDownMinTemp.TabIndex = 95;
            this.numericUpDownMinTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyPress);
            this.numericUpDownMinTemp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyPress);
            // 
            // labelEui
            // 
            this.labelEui.AutoSize = true;
            this.labelEui.Location = new System.Drawing.Point(180, 330);
            this.labelEui.Name = "labelEui";
            this.labelEui.Size = new System.Drawing.Size(73, 13);
            this.labelEui.TabIndex = 94;
            this.labelEui.Text = "12345678910";
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Location = new System.Drawing.Point(180, 360);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(29, 13);
            this.labelError.TabIndex = 93;
            this.labelError.Text = "Fejl?";
            // 
            // labelHeatingLevel
            // 
            this.labelHeatingLevel.AutoSize = true;
            this.labelHeatingLevel.Location = new System.Drawing.Point(180, 210);
            this.labelHeatingLevel.Name = "labelHeatingLevel";
            this.labelHeatingLevel.Size = new System.Drawing.Size(27, 13);
            this.labelHeatingLevel.TabIndex = 92;
            this.labelHeatingLevel.Text = "17%";
            // 
            // labelTemperature
            // 
            this.labelTemperature.AutoSize = true;
            this.labelTemperature.Location = new System.Drawing.Point(180, 150);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.Size = new System.Drawing.Size(33, 13);
            this.labelTemperature.TabIndex = 91;
            this.labelTemperature.Text = "27 °C";
            // 
            // labelBattery
            // 
            this.labelBattery.AutoSize = true;
            this.labelBattery.Location = new System.Drawing.Point(180, 180);
            this.labelBattery.Name = "labelBattery";
            this.labelBattery.Size = new System.Drawing.Size(27, 13);
            this.labelBattery.TabIndex = 90;
            this.labelBattery.Text = "12%";
            // 
            // labelSignalStrength
            // 
            this.labelSignalStrength.AutoSize = true;
            this.labelSignalStrength.Location = new System.Drawing.Point(180, 120);
            this.labelSignalStrength.Name = "labelSignalStrength";
            this.labelSignalStrength.Size = new System.Drawing.Size(29, 13);
            this.labelSignalStrength.TabIndex = 89;
            this.labelSignalStrength.Text = "0 dB";
            // 
            // labelInfoError
            // 
            this.labelInfoError.AutoSize = true;
            this.labelInfoError.Location = new System.Drawing.Point(15, 360);
            this.labelInfoError.Name = "labelInfoError";
            this.labelInfoError.Size = new System.Drawing.Size(23, 13);
            this.labelInfoError.TabIndex = 88;
            this.labelInfoError.Text = "Fejl";
            // 
            // labelInfoEui
            // 
            this.labelInfoEui.AutoSize = true;
            this.labelInfoEui.Location = new System.Drawing.Point(15, 330);
            this.labelInfoEui.Name = "labelInfoEui";
            this.labelInfoEui.Size = new System.Drawing.Size(22, 13);
            this.labelInfoEui.TabIndex = 87;
            this.labelInfoEui.Text = "Eui";
            // 
            // labelInfoMaxTemp
            // 
            this.labelInfoMaxTemp.AutoSize = true;
            this.labelInfoMaxTemp.Location = new System.Drawing.Point(15, 300);
            this.labelInfoMaxTemp.Name = "labelInfoMaxTemp";
            this.labelInfoMaxTemp.Size = new System.Drawing.Size(71, 13);
            this.labelInfoMaxTemp.TabIndex = 86;
            this.labelInfoMaxTemp.Text = "Maximum [°C]";
            // 
            // labelInfoMinTemp
            // 
            this.labelInfoMinTemp.AutoSize = true;
            this.labelInfoMinTemp.Location = new System.Drawing.Point(15, 270);
            this.labelInfoMinTemp.Name = "labelInfoMinTemp";
            this.labelInfoMinTemp.Size = new System.Drawing.Size(68, 13);
            this.labelInfoMinTemp.TabIndex = 85;
            this.labelInfoMinTemp.Text = "Minimum [°C]";
            // 
            // labelInfoLockState
            // 
            this.labelInfoLockState.AutoSize = true;
            this.labelInfoLockState.Location = new System.Drawing.Point(15, 240);
            this.labelInfoLockState.Name = "labelInfoLockState";
            this.labelInfoLockState.Size = new System.Drawing.Size(58, 13);
            this.labelInfoLockState.TabIndex = 84;
            this.labelInfoLockState.Text = "Låsestatus";
            // 
            // labelInfoHeatingLevel
            // 
            this.labelInfoHeatingLevel.AutoSize = true;
            this.labelInfoHeatingLevel.Location = new System.Drawing.Point(15, 210);
            this.labelInfoHeatingLevel.Name = "labelInfoHeatingLevel";
            this.labelInfoHeatingLevel.Size = new System.Drawing.Size(69, 13);
            this.labelInfoHeatingLevel.TabIndex = 83;
            this.labelInfoHeatingLevel.Text = "Varmeniveau";
            // 
            // labelInfoBattery
            // 
            this.labelInfoBattery.AutoSize = true;
            this.labelInfoBattery.Location = new System.Drawing.Point(15, 180);
            this.labelInfoBattery.Name = "labelInfoBattery";
            this.labelInfoBattery.Size = new System.Drawing.Size(37, 13);
            this.labelInfoBattery.TabIndex = 82;
            this.labelInfoBattery.Text = "Batteri";
            // 
            // labelInfoTemperature
            // 
            this.labelInfoTemperature.AutoSize = true;
            this.labelInfoTemperature.Location = new System.Drawing.Point(15, 150);
            this.labelInfoTemperature.Name = "labelInfoTemperature";
            this.labelInfoTemperature.Size = new System.Drawing.Size(61, 13);
            this.labelInfoTemperature.TabIndex = 81;
            this.labelInfoTemperature.Text = "Temperatur";
            // 
            // labelInfoSignalStrength
            // 
            this.labelInfoSignalStrength.AutoSize = true;
            this.labelInfoSignalStrength.Location = new System.Drawing.Point(15, 120);
            this.labelInfoSignalStrength.Name = "labelInfoSignalStrength";
            this.labelInfoSignalStrength.Size = new System.Drawing.Size(64, 13);
            this.labelInfoSignalStrength.TabIndex = 80;
            this.labelInfoSignalStrength.Text = "Signalstyrke";
            // 
            // labelDevType
            // 
            this.labelDevType.AutoSize = true;
            this.labelDevType.Location = new System.Drawing.Point(180, 60);
            this.labelDevType.Name = "labelDevType";
            this.labelDevType.Size = new System.Drawing.Size(65, 13);
            this.labelDevType.TabIndex = 79;
            this.labelDevType.Text = "Danfoss Ally";
            // 
            // labelDevName
            // 
            this.labelDevName.AutoSize = true;
            this.labelDevName.Location = new System.Drawing.Point(180, 30);
            this.labelDevName.Name = "labelDevName";
            this.labelDevName.Size = new System.Drawing.Size(57, 13);
            this.labelDevName.TabIndex = 78;
            this.labelDevName.Text = "Min enhed";
            // 
            // labelInfoDevType
            // 
            this.labelInfoDevType.AutoSize = true;
            this.labelInfoDevType.Location = new System.Drawing.Point(15, 60);
            this.labelInfoDevType.Name = "labelInfoDevType";
            this.labelInfoDevType.Size = new System.Drawing.Size(31, 13);
            this.labelInfoDevType.TabIndex = 77;
            this.labelInfoDevType.Text = "Type";
            // 
            // labelInfoDevName
            // 
            this.labelInfoDevName.AutoSize = true;
            this.labelInfoDevName.Location = new System.Drawing.Point(15, 30);
            this.labelInfoDevName.Name = "labelInfoDevName";
            this.labelInfoDevName.Size = new System.Drawing.Size(33, 13);
            this.labelInfoDevName.TabIndex = 76;
            this.labelInfoDevName.Text = "Navn";
            // 
            // groupBoxGraph
            // 
            this.groupBoxGraph.Controls.Add(this.labelLoadingHeatingLevel);
            this.groupBoxGraph.Controls.Add(this.labelLoadingBattery);
            this.groupBoxGraph.Controls.Add(this.labelLoadingTemperatures);
            this.groupBoxGraph.Controls.Add(this.chartBattery);
            this.groupBoxGraph.Controls.Add(this.chartHeatingLevel);
            this.groupBoxGraph.Controls.Add(this.chartTemperature);
            this.groupBoxGraph.Location = new System.Drawing.Point(445, 12);
            this.groupBoxGraph.Name = "groupBoxGraph";
            this.groupBoxGraph.Size = new System.Drawing.Size(427, 437);
            this.groupBoxGraph.TabIndex = 81;
            this.groupBoxGraph.TabStop = false;
            this.groupBoxGraph.Text = "Grafer";
            // 
            // labelLoadingHeatingLevel
            // 
            this.labelLoadingHeatingLevel.AutoSize = true;
            this.labelLoadingHeatingLevel.BackColor = System.Drawing.Color.White;
            this.labelLoadingHeatingLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingHeatingLevel.Location = new System.Drawing.Point(142, 354);
            this.labelLoadingHeatingLevel.Name = "labelLoadingHeatingLevel";
            this.labelLoadingHeatingLevel.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingHeatingLevel.TabIndex = 78;
            this.labelLoadingHeatingLevel.Text = "Indlæser data";
            // 
            // labelLoadingBattery
            // 
            this.labelLoadingBattery.AutoSize = true;
            this.labelLoadingBattery.BackColor = System.Drawing.Color.White;
            this.labelLoadingBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingBattery.Location = new System.Drawing.Point(142, 215);
            this.labelLoadingBattery.Name = "labelLoadingBattery";
            this.labelLoadingBattery.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingBattery.TabIndex = 77;
            this.labelLoadingBattery.Text = "Indlæser data";
            // 
            // labelLoadingTemperatures
            // 
            this.labelLoadingTemperatures.AutoSize = true;
            this.labelLoadingTemperatures.BackColor = System.Drawing.Color.White;
            this.labelLoadingTemperatures.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingTemperatures.Location = new System.Drawing.Point(142, 78);
            this.labelLoadingTemperatures.Name = "labelLoadingTemperatures";
            this.labelLoadingTemperatures.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingTemperatures.TabIndex = 76;
            this.labelLoadingTemperatures.Text = "Indlæser data";
            // 
            // chartBattery
            // 
            chartArea1.AxisX.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea1.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisX.IsStartedFromZero = false;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.Interval = 0D;
            chartArea1.AxisX.ScaleView.SmallScrollSize = 1D;
            chartArea1.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScaleView.Zoomable = false;
            chartArea1.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea1.AxisX.Title = "Tidspunkt";
            chartArea1.AxisY.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea1.AxisY.Title = "%";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.BorderWidth = 2;
            chartArea1.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea1.Name = "ChartArea1";
            this.chartBattery.ChartAreas.Add(chartArea1);
            this.chartBattery.Cursor = System.Windows.Forms.Cursors.Hand;
            legend1.Name = "Legend1";
            this.chartBattery.Legends.Add(legend1);
            this.chartBattery.Location = new System.Drawing.Point(6, 157);
            this.chartBattery.Name = "chartBattery";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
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
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chartBattery.Series.Add(series1);
            this.chartBattery.Size = new System.Drawing.Size(415, 135);
            this.chartBattery.TabIndex = 5;
            this.chartBattery.Text = "chart3";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title1.Name = "Title1";
            title1.Text = "Graf over batteristatus";
            this.chartBattery.Titles.Add(title1);
            this.chartBattery.DoubleClick += new System.EventHandler(this.chartBattery_DoubleClick);
            // 
            // chartHeatingLevel
            // 
            chartArea2.AxisX.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea2.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
            chartArea2.AxisX.IsMarginVisible = false;
            chartArea2.AxisX.IsStartedFromZero = false;
            chartArea2.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisX.MajorTickMark.Interval = 0D;
            chartArea2.AxisX.ScaleView.SmallScrollSize = 1D;
            chartArea2.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.ScaleView.Zoomable = false;
            chartArea2.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea2.AxisX.Title = "Tidspunkt";
            chartArea2.AxisY.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea2.AxisY.IsStartedFromZero = false;
            chartArea2.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea2.AxisY.Title = "%";
            chartArea2.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.BorderWidth = 2;
            chartArea2.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea2.Name = "ChartArea1";
            this.chartHeatingLevel.ChartAreas.Add(chartArea2);
            this.chartHeatingLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            legend2.Name = "Legend1";
            this.chartHeatingLevel.Legends.Add(legend2);
            this.chartHeatingLevel.Location = new System.Drawing.Point(6, 296);
            this.chartHeatingLevel.Name = "chartHeatingLevel";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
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
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chartHeatingLevel.Series.Add(series2);
            this.chartHeatingLevel.Size = new System.Drawing.Size(415, 135);
            this.chartHeatingLevel.TabIndex = 4;
            this.chartHeatingLevel.Text = "chart2";
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title2.Name = "Title1";
            title2.Text = "Graf over varmeniveau";
            this.chartHeatingLevel.Titles.Add(title2);
            this.chartHeatingLevel.DoubleClick += new System.EventHandler(this.chartHeatingLevel_DoubleClick);
            // 
            // chartTemperature
            // 
            chartArea3.AxisX.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea3.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
            chartArea3.AxisX.IsMarginVisible = false;
            chartArea3.AxisX.IsStartedFromZero = false;
            chartArea3.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisX.MajorTickMark.Interval = 0D;
            chartArea3.AxisX.ScaleView.SmallScrollSize = 1D;
            chartArea3.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea3.AxisX.ScaleView.Zoomable = false;
            chartArea3.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea3.AxisX.Title = "Tidspunkt";
            chartArea3.AxisY.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea3.AxisY.IsStartedFromZero = false;
            chartArea3.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea3.AxisY.Title = "°C";
            chartArea3.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea3.BorderWidth = 2;
            chartArea3.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea3.Name = "ChartArea1";
            this.chartTemperature.ChartAreas.Add(chartArea3);
            this.chartTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            legend3.Name = "Legend1";
            this.chartTemperature.Legends.Add(legend3);
            this.chartTemperature.Location = new System.Drawing.Point(6, 20);
            this.chartTemperature.Name = "chartTemperature";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series3.IsVisibleInLegend = false;
            series3.Legend = "Legend1";
            series3.LegendText = "Temperatur";
            series3.Name = "Data";
            series3.Points.Add(dataPoint17);
            series3.Points.Add(dataPoint18);
            series3.Points.Add(dataPoint19);
            series3.Points.Add(dataPoint20);
            series3.Points.Add(dataPoint21);
            series3.Points.Add(dataPoint22);
            series3.Points.Add(dataPoint23);
            series3.Points.Add(dataPoint24);
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chartTemperature.Series.Add(series3);
            this.chartTemperature.Size = new System.Drawing.Size(415, 135);
            this.chartTemperature.TabIndex = 3;
            this.chartTemperature.Text = "chart1";
            title3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title3.Name = "Title1";
            title3.Text = "Graf over temperaturer";
            this.chartTemperature.Titles.Add(title3);
            this.chartTemperature.DoubleClick += new System.EventHandler(this.chartTemperature_DoubleClick);
            // 
            // backgroundWorkerGetTemperature
            // 
            this.backgroundWorkerGetTemperature.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetTemperature_DoWork);
            this.backgroundWorkerGetTemperature.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetTemperature_RunWorkerCompleted);
            // 
            // backgroundWorkerGetBattery
            // 
            this.backgroundWorkerGetBattery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetBattery_DoWork);
            this.backgroundWorkerGetBattery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetBattery_RunWorkerCompleted);
            // 
            // backgroundWorkerGetHeatingLevel
            // 
            this.backgroundWorkerGetHeatingLevel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetHeatingLevel_DoWork);
            this.backgroundWorkerGetHeatingLevel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetHeatingLevel_RunWorkerCompleted);
            // 
            // FormComponentDanfossAlly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.groupBoxGraph);
            this.Controls.Add(this.groupBoxInfo);
            this.Name = "FormComponentDanfossAlly";
            this.Text = "Danfoss Ally";
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery1)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinTemp)).EndInit();
            this.groupBoxGraph.ResumeLayout(false);
            this.groupBoxGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartBattery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartHeatingLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemperature)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
