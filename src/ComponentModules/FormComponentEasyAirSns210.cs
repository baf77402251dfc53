/*
 * Shows one EasyAir Sns210 sensor: its name, installation, signal strength, light, lamp level,
 * occupancy, faults and an editable daylight setpoint, plus two 24-hour charts. SetComponent must
 * be called first; it fills the labels through UpdateData and then loads the charts through
 * LoadGraph. Setpoint edits are written straight into the cloud component and only enable the
 * apply/cancel buttons; apply hands the change to the component's ConfigChanged, and cancel
 * reloads the cloud configuration and refills the form. Chart data is fetched on two
 * BackgroundWorkers over a window starting at _chartStart and lasting _stepLarge minutes, and
 * drawn when each worker completes.
 */
using EnergyControl.SOLRITO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.Charts;
using System.Windows.Forms.DataVisualization.Charting;
using EnergyControl.Util;
using EnergyControl.FormDiv;
using EnergyControl.Components;
using MelvoMex;

namespace EnergyControl.ComponentModules
{
    public partial class FormComponentEasyAirSns210 : Form
    {
        private SldEasyAirSns210 _easyAirSns210;

        /// <summary>
        /// While true, setpoint events neither write the value back to the device nor enable the
        /// apply/cancel buttons; it is set while the form itself fills the controls.
        /// </summary>
        private bool doNotSendConfiguration;

        /// <summary>
        /// The hosting form, whose size decides whether the charts are shown at all.
        /// </summary>
        private Form _mainForm;
        
        /// <summary>
        /// Start of the chart window, shared by ShowData, the fetch workers and the point filter;
        /// the window runs from here for _stepLarge minutes.
        /// </summary>
        private DateTime _chartStart;

        private ChartArea _lightChartArea;
        private ChartArea _lampLevelChartArea;

        /// <summary>
        /// Filled by the DoWork handlers on worker threads and read in the completion handlers; a
        /// null result there is replaced by an empty list.
        /// </summary>
        private List<MeasuredValue> _lightData = new List<MeasuredValue>();
        private List<MeasuredValue> _lampLevelData = new List<MeasuredValue>();

        /// <summary>
        /// Width of the chart window in minutes; it sets both the fetch range and the filter in
        /// CopyDataToChartPoints.
        /// </summary>
        private int _stepLarge = 1440; //min i et døgn

        public FormComponentEasyAirSns210(Form form)
        {
            InitializeComponent();
            _mainForm = form;
            // Charts are shown or hidden again whenever the main form is resized.
            _mainForm.SizeChanged += FormComponentEasyAirSns210_SizeChanged;
            // Unsubscribes on dispose so the main form stops calling into this form once it is
            // gone.
            Disposed += (s, e) => _mainForm.SizeChanged -= FormComponentEasyAirSns210_SizeChanged;
            numericUpDownSetpoint.TextChanged += numericUpDownSetpoint_TextChanged;
        }


        public void SetComponent(SldEasyAirSns210 component)
        {
            // Must be assigned before the next two calls, which both read the component.
            _easyAirSns210 = component;
            UpdateData();
            LoadGraph(_mainForm);
        }

        private void UpdateData()
        {
            // Read-only users can neither change the setpoint nor copy it to other sensors.
            if (Sys.Global.User.IsReadOnly())
            {
                numericUpDownSetpoint.Enabled = false;
                panelCopyChosenProgramSetpoint.Visible = false;
            }

            // Setting numericUpDownSetpoint.Value below raises ValueChanged; the flag keeps that
            // from counting as a user edit.
            doNotSendConfiguration = true;

            CloudSldEasyAirSns210 device = _easyAirSns210.Component as CloudSldEasyAirSns210;

            labelDevName.Text = device.SquidLinkDevice.Name;

            labelDevType.Text = "EasyAir Sns210";

            CloudInstallation installation = device.SquidLinkDevice.SquidLink.Device.Installation;
            labelInstallation.Text = string.Format("{0} - {1}", installation.Id, installation.Name);

            CloudDataPoint dpSignalStrength = device.SquidLinkDevice.SignalStrength;
            labelSignalStrength.Text = Common.GetDecibelByDatapoint(dpSignalStrength);

            CloudDataPoint dpLight = device.Light;
            // Without good quality the label shows "--"; otherwise the value is truncated to whole
            // LUX, e.g. 312.8 shows as "312 LUX".
            labelLight.Text = dpLight.Quality ? $"{(int)dpLight.Value} LUX" : "--";

            CloudDataPoint dpLampLevel = device.LampLevel;
            labelLampLevel.Text = Common.GetLabelTextByDatapoint(dpLampLevel);

            CloudDataPoint dpOccupied = device.Occupied;
            // Occupied reads "Ja" only when the value is exactly 1 and the quality is good.
            labelOccupied.Text = dpOccupied.Quality ? (dpOccupied.Value == 1) ? "Ja" : "Nej" : "--";

            numericUpDownSetpoint.Value = (decimal)device.calibratedValue;

            labelEui.Text = device.SquidLinkDevice.Eui;

            SquidLinkDeviceFault fault = Common.GetDpFault(device.SquidLinkDevice.Faults);

            // All fault indicators are hidden first so a fault shown on an earlier call does not
            // linger once the device is OK again.
            pictureBoxAlarm.Visible = false;
            pictureBoxNoSignal.Visible = false;
            pictureBoxHardwareFault.Visible = false;

            labelError.Visible = false;
            labelInfoError.Visible = false;
            labelError.Text = "";

            if (fault != SquidLinkDeviceFault.OK)
            {
                labelError.Visible = true;
                labelInfoError.Visible = true;
                labelError.Text = Common.GetFaultMessage(fault);

                // Offline and HardwareFault each add the alarm bell and their own icon; any other
                // non-OK fault shows only the message text.
                if (fault == SquidLinkDeviceFault.Offline)
                {
                    pictureBoxAlarm.Visible = true;
                    pictureBoxNoSignal.Visible = true;
                }
                else if (fault == SquidLinkDeviceFault.HardwareFault)
                {
                    pictureBoxAlarm.Visible = true;
                    pictureBoxHardwareFault.Visible = true;
                }
            }

            doNotSendConfiguration = false;
        }

        public void SetButtonState(bool state)
        {
            toolStripButtonApplyChanges.Enabled = state;
            toolStripButtonCancelChanges.Enabled = state;
        }

        private void toolStripButtonApplyChanges_Click(object sender, EventArgs e)
        {
            // Buttons are disabled before sending, so they only light up again after a new edit.
            SetButtonState(false);
            _easyAirSns210.ConfigChanged();
        }

        private void toolStripButtonCancelChanges_Click(object sender, EventArgs e)
        {
            SetButtonState(false);
            // Replaces the edited values in the cloud component; UpdateData then shows the
            // reloaded setpoint without marking it as a new change.
            _easyAirSns210.ReloadCloudCnf();

            doNotSendConfiguration = true;
            UpdateData();
            doNotSendConfiguration = false;
        }

        private void numericUpDownSetpoint_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                (_easyAirSns210.Component as CloudSldEasyAirSns210).calibratedValue = (float)numericUpDownSetpoint.Value;
                SetButtonState(true);
            }
        }

        private void numericUpDownSetpoint_TextChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                // Typing changes the text without committing Value; sending Enter makes the
                // control commit the typed number, and the explicit call then records it and
                // enables the buttons.
                SendKeys.Send("{ENTER}");
                numericUpDownSetpoint_ValueChanged(sender, e);
            }
        }

        private void panelDpLight_Click(object sender, EventArgs e)
        {
            CloudSldEasyAirSns210 device = _easyAirSns210.Component as CloudSldEasyAirSns210;
            // The light chart dialog is modal, so this form waits until it is closed.
            FormChartDpLight form = new FormChartDpLight(device.Light.Id, device.SquidLinkDevice.Name);
            form.ShowDialog();
        }

        private void chartLight_DoubleClick(object sender, EventArgs e)
        {
            CloudSldEasyAirSns210 device = _easyAirSns210.Component as CloudSldEasyAirSns210;
            FormChartDpLight form = new FormChartDpLight(device.Light.Id, device.SquidLinkDevice.Name);
            form.ShowDialog();
        }

        private void panelDpLampLevel_Click(object sender, EventArgs e)
        {
            CloudSldEasyAirSns210 device = _easyAirSns210.Component as CloudSldEasyAirSns210;
            // The lamp level dialog gets the datapoint id, the device name and 0 as its third
            // argument.
            FormChartPercentDp form = new FormChartPercentDp(device.LampLevel.Id, device.SquidLinkDevice.Name, 0);
            form.ShowDialog();
        }

        private void chartLampLevel_DoubleClick(object sender, EventArgs e)
        {
            CloudSldEasyAirSns210 device = _easyAirSns210.Component as CloudSldEasyAirSns210;
            FormChartPercentDp form = new FormChartPercentDp(device.LampLevel.Id, device.SquidLinkDevice.Name, 0);
            form.ShowDialog();
        }

        private void LoadGraph(object sender)
        {
            Control control = (Control)sender;
            // Charts are only shown when the main form is at least 1080 by 630; below that the
            // group is hidden and no data is fetched.
            if (control.Height >= 630 && control.Width >= 1080)
            {
                CloudSldEasyAirSns210 device = _easyAirSns210.Component as CloudSldEasyAirSns210;

                // Both calls start loading; the out parameters keep each chart's area for the
                // completion handlers, and the data lists are discarded.
                ShowData(device.LampLevel, chartLampLevel, out _lampLevelChartArea, out _, DataType.LAMPLEVEL);
                ShowData(device.Light, chartLight, out _lightChartArea, out _, DataType.LIGHT);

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
            data = new List<MeasuredValue>();

            // Each call resets the window to end at the current time; e.g. at Tue 12:00 it starts
            // at Mon 12:00 and covers 1440 minutes.
            _chartStart = DateTime.Now.ToLocalTime(); //this makes it easier to change the timeinterval for the graphs
            _chartStart = _chartStart.AddMinutes(-_stepLarge);

            if (!chart.IsDisposed)
            {
                chart.Series[0].Points.Clear();

                chartArea = chart.ChartAreas[0];
                chartArea.AxisY.TextOrientation = TextOrientation.Horizontal;

                // At this point data is a new empty list, so this only clears the series and sets
                // titles and axis format; the points arrive later from the workers.
                SetDataAct(chart, chartArea, data, dataType);

                // Starts both workers even though ShowData handles one chart, so the first of the
                // two ShowData calls usually starts both fetches.
                LoadData();
                SetAxesScale(chartArea);
            }
        }

        private void LoadData()
        {
            // RunWorkerAsync throws if the worker is still running, so a busy worker is left alone
            // and its pending result is used instead.
            if (!backgroundWorkerGetLight.IsBusy)
            {
                backgroundWorkerGetLight.RunWorkerAsync();
                labelLoadingLight.Show();
            }
            if (!backgroundWorkerGetLampLevel.IsBusy)
            {
                backgroundWorkerGetLampLevel.RunWorkerAsync();
                labelLoadingLampLevel.Show();
            }
        }

        private void SetDataAct(Chart chart, ChartArea chartArea, List<MeasuredValue> data, DataType dataType)
        {
            if (dataType == DataType.LIGHT)
            {
                chartArea.AxisY.Title = "LUX";
                chart.Titles["Title1"].Text = "Graf for lysstyrke";
            }
            else if (dataType == DataType.LAMPLEVEL)
            {
                chartArea.AxisY.Title = "%";
                chart.Titles["Title1"].Text = "Graf for lampestyrke";
            }

            // X labels show weekday and time, which is enough to tell apart points in a 24-hour
            // window.
            chartArea.AxisX.LabelStyle.Format = "ddd HH:mm";

            CopyDataToChartPoints(chart, data, dataType);
        }

        private void CopyDataToChartPoints(Chart chart, List<MeasuredValue> data, DataType dataType)
        {
            if (!chart.IsDisposed)
            {
                // Points are cleared each time, so a redraw replaces the chart rather than adding
                // to it.
                chart.Series[0].Points.Clear();
                chart.Series[0].XValueType = ChartValueType.DateTime;

                foreach (MeasuredValue value in data)
                {
                    if (value.available)
                    {
                        // Only available values strictly inside the window are plotted; a sample
                        // exactly at the start or end time is left out.
                        if (value.timeStamp.ToLocalTime() > _chartStart
                            && value.timeStamp.ToLocalTime() < _chartStart.AddMinutes(_stepLarge))
                        {
                            if (dataType == DataType.LIGHT)
                            {
                                chart.Series[0].Points.AddXY(value.timeStamp.ToLocalTime(), value.value);
                            }
                            if (dataType == DataType.LAMPLEVEL)
                            {
                                chart.Series[0].Points.AddXY(value.timeStamp.ToLocalTime(), value.value);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called with the main form as sender, so LoadGraph measures the main form rather than
        /// this one.
        /// </summary>
        internal void FormComponentEasyAirSns210_SizeChanged(object sender, EventArgs e)
        {
            LoadGraph(sender);
        }

        // ----------------- FUNCTIONS FOR GETTING AND DRAWING DATA --------------------------

        private void backgroundWorkerGetLight_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CloudSldEasyAirSns210 device = _easyAirSns210.Component as CloudSldEasyAirSns210;

            // Runs on a worker thread and uses the _chartStart set by ShowData before the worker
            // was started.
            _lightData = HandleSolrito.GetLogData(device.Light.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetLampLevel_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CloudSldEasyAirSns210 device = _easyAirSns210.Component as CloudSldEasyAirSns210;

            _lampLevelData = HandleSolrito.GetLogData(device.LampLevel.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        /// <summary>
        /// Runs after the worker finishes, on the thread that started it, so the chart and loading
        /// label can be touched here.
        /// </summary>
        private void backgroundWorkerGetLight_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (_lightData == null)
            {
                _lightData = new List<MeasuredValue>();
            }

            // Uses the chart area stored by ShowData through its out parameter.
            DrawChart(chartLight, _lightChartArea, _lightData, DataType.LIGHT);

            labelLoadingLight.Hide();
        }

        private void backgroundWorkerGetLampLevel_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (_lampLevelData == null)
            {
                _lampLevelData = new List<MeasuredValue>();
            }

            DrawChart(chartLampLevel, _lampLevelChartArea, _lampLevelData, DataType.LAMPLEVEL);

            labelLoadingLampLevel.Hide();
        }

        // ----------------- HELPER FUNCTIONS ------------------------------------------------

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
            // Axes are recalculated after points change so the scale fits the new data range.
            chartArea.RecalculateAxesScale();
        }

        private void panelCopyChosenProgramSetpoint_Click(object sender, EventArgs e)
        {
            CopyProgram(CopyChosenProgramType.SETPOINT);
        }

        private void CopyProgram(CopyChosenProgramType copyChosenProgramType)
        {
            List<SelectItem> items = new List<SelectItem>();
            List<SldEasyAirSns210> otherDevices = new List<SldEasyAirSns210>();

            // Collects every SldEasyAirSns210 known to the factory, this one included; null
            // entries are skipped.
            foreach (Component com in Sys.Factory.components)
            {
                if (com != null)
                {
                    if (com is SldEasyAirSns210 SldEasyAirSns210)
                    {
                        otherDevices.Add(SldEasyAirSns210);
                    }
                }
            }

            foreach (SldEasyAirSns210 device in otherDevices)
            {
                // The current sensor is kept in otherDevices but left out of the choices, so it
                // cannot be picked as a copy target.
                if (device.DeviceId != _easyAirSns210.DeviceId)
                {
                    items.Add(new SelectItem()
                    {
                        id = device.Component.Id,
                        selected = false,
                        text = device.Component.SquidLinkDevice.Name
                    });
                }
            }

            // The dialog receives the list by ref and marks the chosen entries through their
            // selected flag, which is read after it closes with OK.
            FormMultiDeviceSelect f = new FormMultiDeviceSelect(ref items, "Vælg EasyAir Sns210", DeviceType.EasyAirSns210, true);

            if (f.ShowDialog() == DialogResult.OK)
            {
                // The source value is read from the factory's entry with this form's DeviceId,
                // found in otherDevices.
                CloudSldEasyAirSns210 thisModule = otherDevices.Where(a => a.DeviceId == _easyAirSns210.DeviceId).FirstOrDefault().Component as CloudSldEasyAirSns210;

                foreach (SldEasyAirSns210 device in otherDevices)
                {
                    // Items are matched back to devices by component id; devices without a
                    // selected item are skipped.
                    SelectItem d = items.Find(item => item.id == device.Component.Id);

                    if (d != null && d.selected)
                    {
                        CloudSldEasyAirSns210 cloudDevice = device.Component as CloudSldEasyAirSns210;

                        if (copyChosenProgramType == CopyChosenProgramType.SETPOINT)
                        {
                            cloudDevice.calibratedValue = thisModule.calibratedValue;
                        }

                        // Each chosen device is sent right away and then reloaded from the cloud,
                        // unlike this form's own edits, which wait for the apply button.
                        Sys.Global.solrito.SendEasyAirSns210(cloudDevice);
                        device.ReloadCloudCnf();
                    }
                }
            }
            // Closed in both cases, whether or not the user confirmed.
            f.Close();
        }

        private void numericUpDown_KeyPress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking Return handled and suppressed keeps the key from reaching the control
                // and the form.
                e.Handled = e.SuppressKeyPress = true;
            }
        }
    }
}
