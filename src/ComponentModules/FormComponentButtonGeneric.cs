/*
 * Shows a device's details and, when the host window is large enough, three 24-hour step-line
 * charts of its battery, last-button and event-count log data. SetComponent fills the labels and
 * fault icons from the device's data points, then LoadGraph checks the host form's size and,
 * through ShowData, clears each chart, sets its titles and starts three background workers. Each
 * worker fetches one log for the window beginning at _chartStart into its own field, and its
 * completion handler filters those values into the chart on the UI thread. The host's SizeChanged
 * runs LoadGraph again, so resizing the host shows, reloads or hides the charts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.Components;
using EnergyControl.SOLRITO;
using EnergyControl.Util;
using System.Windows.Forms.DataVisualization.Charting;
using MelvoMex;
using EnergyControl.Charts;

namespace EnergyControl.ComponentModules
{
    public class FormComponentButtonGeneric : Form
    {
        private SldButtonGeneric _buttonGeneric;
        /// <summary>
        /// Written by the battery worker's DoWork on a pool thread and read by its completion
        /// handler. It starts as an empty list, so a handler that runs after a failed fetch still
        /// has a list to draw.
        /// </summary>
        private List<MeasuredValue> _batteryData = new List<MeasuredValue>();
        private List<MeasuredValue> _lastButtonEventData = new List<MeasuredValue>();
        private List<MeasuredValue> _eventCntData = new List<MeasuredValue>();
        private Form _mainForm;
        /// <summary>
        /// Start of the chart window, reset by each ShowData call. Each worker reads it when its
        /// DoWork runs, and CopyDataToChartPoints reads it when drawing.
        /// </summary>
        private DateTime _chartStart;
        /// <summary>
        /// Window length in minutes. 1440 is 24 hours, so at 14:00 the window runs from 14:00 the
        /// previous day to 14:00 today.
        /// </summary>
        private int _stepLarge = 1440;
        /// <summary>
        /// The chart area fields are set in LoadGraph and used by the completion handlers to
        /// rescale after drawing. They stay null until LoadGraph has run with a large enough host.
        /// </summary>
        private ChartArea _batteryChartArea;
        private ChartArea _lastButtonEventChartArea;
        private ChartArea _eventCntChartArea;

        private IContainer components;
        private GroupBox groupBoxInfo;
        private Label labelEventCnt;
        private Label label1;
        private Label labelLastButtonEvent;
        private Label labelInfoLastButtonEvent;
        private Label labelEui;
        private Label labelError;
        private Label labelBattery;
        private Label labelSignalStrength;
        private Label labelInfoError;
        private Label labelInfoEui;
        private Label labelInfoBattery;
        private Label labelInfoSignalStrength;
        private Label labelDevType;
        private Label labelDevName;
        private Label labelInfoDevType;
        private Label labelInfoDevName;
        private Panel panelDpEventCnt;
        private Panel panelDpLastButtonEvent;
        private Panel panelDpBattery;
        private PictureBox pictureBoxAlarm1;
        private PictureBox pictureBoxLowBattery1;
        private PictureBox pictureBoxNoSignal;
        private PictureBox pictureBoxHardwareFault;
        private PictureBox pictureBoxAlarm2;
        private PictureBox pictureBoxLowBattery2;
        private Label labelInstallation;
        private Label labelInfoInstallation;
        private GroupBox groupBoxGraph;
        private Label labelLoadingEventCnt;
        private Label labelLoadingLastButtonEvent;
        private Label labelLoadingBattery;
        private Chart chartLastButtonEvent;
        private Chart chartEventCnt;
        private Chart chartBattery;
        private BackgroundWorker backgroundWorkerGetLastButtonEvent;
        private BackgroundWorker backgroundWorkerGetBattery;
        private BackgroundWorker backgroundWorkerGetEventCnt;

        public FormComponentButtonGeneric(Form form)
        {
            InitializeComponent();
            _mainForm = form;
            // The Disposed handler removes this subscription. Without it the host would keep a
            // reference to this form and call LoadGraph on it after disposal.
            form.SizeChanged += FormComponentButtonGeneric_SizeChanged;
            Disposed += (s, e) => _mainForm.SizeChanged -= FormComponentButtonGeneric_SizeChanged;
        }

        /// <summary>
        /// Call this before the host can reach the graph size, because LoadGraph, including the
        /// call from SizeChanged, reads _buttonGeneric. Labels are filled first, then the charts
        /// load according to the host form's size, not this form's.
        /// </summary>
        public void SetComponent(SldButtonGeneric component)
        {
            _buttonGeneric = component;
            UpdateData();
            LoadGraph(_mainForm);
        }

        private void UpdateData()
        {
            // The as cast yields null for any other component type, and the member accesses below
            // then throw, so Component must be a CloudSldButtonGeneric.
            CloudSldButtonGeneric device = _buttonGeneric.Component as CloudSldButtonGeneric;
            
            labelDevName.Text = device.SquidLinkDevice.Name;

            labelDevType.Text = "Kontakt";

            CloudInstallation installation = device.SquidLinkDevice.SquidLink.Device.Installation;

            labelInstallation.Text = string.Format("{0} - {1}", installation.Id, installation.Name);

            CloudDataPoint dp = device.SquidLinkDevice.SignalStrength;
            labelSignalStrength.Text = SOLRITO.Common.GetDecibelByDatapoint(dp);

            dp = device.Battery;
            labelBattery.Text = SOLRITO.Common.GetLabelTextByDatapoint(dp);

            dp = device.LastButtonEvent;
            labelLastButtonEvent.Text = SOLRITO.Common.GetLabelTextByDatapoint(dp);

            dp = device.EventCnt;
            labelEventCnt.Text = SOLRITO.Common.GetLabelTextByDatapoint(dp);

            labelEui.Text = device.SquidLinkDevice.Eui;

            // GetDpFault yields a single fault value from the device's fault collection, and that
            // value chooses the icons below.
            SquidLinkDeviceFault deviceFault = SOLRITO.Common.GetDpFault(device.SquidLinkDevice.Faults);

            // Everything is hidden first, so a second SetComponent call leaves no icons or error
            // text from the previous device.
            pictureBoxLowBattery1.Visible = false;
            pictureBoxLowBattery2.Visible = false;
            pictureBoxAlarm1.Visible = false;
            pictureBoxAlarm2.Visible = false;
            pictureBoxNoSignal.Visible = false;
            pictureBoxHardwareFault.Visible = false;
            labelError.Visible = false;
            labelInfoError.Visible = false;
            labelError.Text = "";

            // OK shows nothing. Battery_Low shows both battery icons and both bells, Offline shows
            // both bells and the no-signal icon, and HardwareFault shows the second bell and the
            // hardware icon. Any other fault shows only the error text.
            if (deviceFault != SquidLinkDeviceFault.OK)
            {
                labelError.Visible = true;
                labelInfoError.Visible = true;
                labelError.Text = SOLRITO.Common.GetFaultMessage(deviceFault);
                if (deviceFault == SquidLinkDeviceFault.Battery_Low)
                {
                    pictureBoxLowBattery1.Visible = true;
                    pictureBoxLowBattery2.Visible = true;
                    pictureBoxAlarm1.Visible = true;
                    pictureBoxAlarm2.Visible = true;
                }
                else if (deviceFault == SquidLinkDeviceFault.Offline)
                {
                    pictureBoxAlarm1.Visible = true;
                    pictureBoxAlarm2.Visible = true;
                    pictureBoxNoSignal.Visible = true;
                }
                else if (deviceFault == SquidLinkDeviceFault.HardwareFault)
                {
                    pictureBoxAlarm2.Visible = true;
                    pictureBoxHardwareFault.Visible = true;
                }
            }

        }

        /// <summary>
        /// Opens a modal chart dialog for the battery data point, and ShowDialog blocks this
        /// handler until the dialog closes. The other five handlers do the same for their own data
        /// point.
        /// </summary>
        private void panelDpBattery_Click(object sender, EventArgs e)
        {
            FormChartPercentDp mv = new FormChartPercentDp((_buttonGeneric.Component as CloudSldButtonGeneric).Battery.Id, _buttonGeneric.Component.SquidLinkDevice.Name, 0);
            mv.ShowDialog();
        }

        private void chartBattery_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp mv = new FormChartPercentDp((_buttonGeneric.Component as CloudSldButtonGeneric).Battery.Id, _buttonGeneric.Component.SquidLinkDevice.Name, 0);
            mv.ShowDialog();
        }

        private void panelDpLastButtonEvent_Click(object sender, EventArgs e)
        {
            FormChartPercentDp mv = new FormChartPercentDp((_buttonGeneric.Component as CloudSldButtonGeneric).LastButtonEvent.Id, _buttonGeneric.Component.SquidLinkDevice.Name, 0);
            mv.ShowDialog();
        }

        private void chartLastButtonEvent_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp mv = new FormChartPercentDp((_buttonGeneric.Component as CloudSldButtonGeneric).LastButtonEvent.Id, _buttonGeneric.Component.SquidLinkDevice.Name, 0);
            mv.ShowDialog();
        }

        private void panelDpEventCnt_Click(object sender, EventArgs e)
        {
            FormChartPercentDp mv = new FormChartPercentDp((_buttonGeneric.Component as CloudSldButtonGeneric).EventCnt.Id, _buttonGeneric.Component.SquidLinkDevice.Name, 0);
            mv.ShowDialog();
        }

        private void chartEventCnt_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp mv = new FormChartPercentDp((_buttonGeneric.Component as CloudSldButtonGeneric).EventCnt.Id, _buttonGeneric.Component.SquidLinkDevice.Name, 0);
            mv.ShowDialog();
        }

        /// <summary>
        /// sender is the host form. Both height of at least 630 and width of at least 1080 are
        /// needed, so a 1080x629 host hides the graphs. Each qualifying call, including each resize
        /// event, clears the charts and starts a fresh fetch.
        /// </summary>
        private void LoadGraph(object sender)
        {
            Control host = (Control)sender;
            if (host.Height >= 630 && host.Width >= 1080)
            {
                CloudSldButtonGeneric device = _buttonGeneric.Component as CloudSldButtonGeneric;
                // Each chart area field becomes that chart's first area. The data fields are left
                // to the workers.
                ShowData(device.Battery, chartBattery, out _batteryChartArea, out _, DataType.BATTERY);
                ShowData(device.EventCnt, chartEventCnt, out _eventCntChartArea, out _, DataType.EVENTCNT);
                ShowData(device.LastButtonEvent, chartLastButtonEvent, out _lastButtonEventChartArea, out _, DataType.LASTBUTTONEVENT);
                groupBoxGraph.Visible = true;
            }
            else
            {
                groupBoxGraph.Visible = false;
            }
        }

        /// <summary>
        /// Out parameters must be assigned on every path, hence the placeholder area and list. When
        /// the chart is already disposed, the caller's area field ends up holding that unattached
        /// area. The data list passed to SetDataAct is still empty, so that call only clears the
        /// series, including the designer's sample points.
        /// </summary>
        private void ShowData(CloudDataPoint dataPoint, Chart chart, out ChartArea chartArea, out List<MeasuredValue> data, DataType dataType)
        {
            chartArea = new ChartArea();
            data = new List<MeasuredValue>();

            // The window is now minus 1440 minutes up to now, in local time. DateTime.Now already
            // has local kind, so ToLocalTime leaves it unchanged.
            _chartStart = System.DateTime.Now.ToLocalTime();
            _chartStart = _chartStart.AddMinutes(-_stepLarge);

            if (!chart.IsDisposed)
            {
                chart.Series[0].Points.Clear();

                chartArea = chart.ChartAreas[0];
                chartArea.AxisY.TextOrientation = TextOrientation.Horizontal;
                
                SetDataAct(chart, chartArea, data, dataType);

                // LoadData starts all three workers, not only this chart's. A later ShowData call
                // in the same LoadGraph therefore starts only workers that have already finished.
                LoadData();

                // This rescales for the cleared series. DrawChart rescales again once the fetched
                // data is in.
                SetAxesScale(chartArea);
            }
        }

        /// <summary>
        /// Busy workers are skipped because RunWorkerAsync throws InvalidOperationException on a
        /// busy BackgroundWorker. A skipped worker finishes with the range it read when its DoWork
        /// ran.
        /// </summary>
        private void LoadData()
        {
            // Start the asynchronous operation.
            if (!backgroundWorkerGetLastButtonEvent.IsBusy)
            {
                backgroundWorkerGetLastButtonEvent.RunWorkerAsync();
                // Each loading label stays visible until its worker's completion handler hides it.
                labelLoadingLastButtonEvent.Show();
            }

            if (!backgroundWorkerGetEventCnt.IsBusy)
            {
                backgroundWorkerGetEventCnt.RunWorkerAsync();
                labelLoadingEventCnt.Show();
            }

            if (!backgroundWorkerGetBattery.IsBusy)
            {
                backgroundWorkerGetBattery.RunWorkerAsync();
                labelLoadingBattery.Show();
            }
        }

        /// <summary>
        /// Only the three listed DataType values set titles, and any other value keeps the
        /// designer's text. The title is looked up by the name Title1, so the designer title must
        /// keep that name.
        /// </summary>
        private void SetDataAct(Chart chart, ChartArea chartArea, List<MeasuredValue> data, DataType dataType)
        {
            if (dataType == DataType.EVENTCNT)
            {
                chartArea.AxisY.Title = "Status";
                chart.Titles["Title1"].Text = "Graf for tryk på tæller";
            }
            else if (dataType == DataType.BATTERY)
            {
                chartArea.AxisY.Title = "%";
                chart.Titles["Title1"].Text = "Graf for batteristatus";
            }
            else if (dataType == DataType.LASTBUTTONEVENT)
            {
                chartArea.AxisY.Title = "Status";
                chart.Titles["Title1"].Text = "Graf for sidste knap";
            }

            // The format gives a weekday abbreviation plus 24-hour time, such as Mon 09:05 under
            // an English culture.
            chartArea.AxisX.LabelStyle.Format = "ddd HH:mm";

            CopyDataToChartPoints(chart, data, dataType);
        }

        /// <summary>
        /// Clears the series, then adds only values that are available and strictly inside the
        /// window, so both ends are excluded. With _chartStart at 14:00 yesterday, values stamped
        /// 14:00 yesterday or 14:00 today are dropped, and one at 13:59 today is kept. The three
        /// branches add the same point, and any other DataType adds nothing.
        /// </summary>
        private void CopyDataToChartPoints(Chart chart, List<MeasuredValue> data, DataType dataType)
        {
            if (!chart.IsDisposed)
            {
                chart.Series[0].Points.Clear();
                chart.Series[0].XValueType = ChartValueType.DateTime;
                foreach (MeasuredValue measuredValue in data)
                {
                    // ToLocalTime converts a UTC stamp, leaves a local one unchanged, and treats
                    // an unspecified-kind stamp as UTC.
                    if (measuredValue.available && measuredValue.timeStamp.ToLocalTime() > _chartStart && measuredValue.timeStamp.ToLocalTime() < _chartStart.AddMinutes(_stepLarge))
                    {
                        if (dataType == DataType.EVENTCNT)
                        {
                            chart.Series[0].Points.AddXY(measuredValue.timeStamp.ToLocalTime(), measuredValue.value);
                        }
                        else if (dataType == DataType.BATTERY)
                        {
                            chart.Series[0].Points.AddXY(measuredValue.timeStamp.ToLocalTime(), measuredValue.value);
                        }
                        else if (dataType == DataType.LASTBUTTONEVENT)
                        {
                            chart.Series[0].Points.AddXY(measuredValue.timeStamp.ToLocalTime(), measuredValue.value);
                        }
                    }
                }               
            } 
        }

        /// <summary>
        /// This handler is attached to the host's SizeChanged, so sender is the host form and
        /// LoadGraph tests the host's size.
        /// </summary>
        internal void FormComponentButtonGeneric_SizeChanged(object sender, EventArgs e)
        {
            LoadGraph(sender);
        }

        /// <summary>
        /// DoWork runs on a pool thread and touches no controls. It reads the device and
        /// _chartStart and stores the fetched list in the field that its completion handler reads,
        /// using the same 1440-minute window as the drawing filter.
        /// </summary>
        private void backgroundWorkerGetEventCnt_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldButtonGeneric device = _buttonGeneric.Component as CloudSldButtonGeneric;
            _eventCntData = HandleSolrito.GetLogData(device.EventCnt.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetLastButtonEvent_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldButtonGeneric device = _buttonGeneric.Component as CloudSldButtonGeneric;
            _lastButtonEventData = HandleSolrito.GetLogData(device.LastButtonEvent.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        private void backgroundWorkerGetBattery_DoWork(object sender, DoWorkEventArgs e)
        {
            CloudSldButtonGeneric device = _buttonGeneric.Component as CloudSldButtonGeneric;
            _batteryData = HandleSolrito.GetLogData(device.Battery.Id, _chartStart, _chartStart.AddMinutes(_stepLarge));
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns or throws. If DoWork throws, the field keeps
        /// its earlier list, so the previous data or the initial empty list is redrawn. A null
        /// result becomes an empty list, which clears the chart.
        /// </summary>
        private void backgroundWorkerGetEventCnt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_eventCntData == null)
            {
                _eventCntData = new List<MeasuredValue>();
            }
            DrawChart(chartEventCnt, _eventCntChartArea, _eventCntData, DataType.EVENTCNT);
            labelLoadingEventCnt.Hide();
        }

        private void backgroundWorkerGetLastButtonEvent_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_lastButtonEventData == null)
            {
                _lastButtonEventData = new List<MeasuredValue>();
            }
            DrawChart(chartLastButtonEvent, _lastButtonEventChartArea, _lastButtonEventData, DataType.LASTBUTTONEVENT);
            labelLoadingLastButtonEvent.Hide();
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

        /// <summary>
        /// The form may have closed while the fetch ran. In that case the chart is disposed and
        /// nothing is drawn.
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
            // Points have changed, so the axes are recalculated to fit them. Otherwise the scale
            // stays set for the previous points.
            chartArea.RecalculateAxesScale();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose also raises Disposed, which runs the constructor's handler that
            // detaches from the host's SizeChanged.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each chart gets one area, one StepLine series and one title named Title1. ShowData,
        /// SetDataAct and CopyDataToChartPoints rely on this through ChartAreas[0], Series[0] and
        /// Titles["Title1"]. The eight sample points per series are cleared in ShowData. The click,
        /// double-click and worker handlers above only run because they are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormComponentButtonGeneric));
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
            this.groupBoxInfo = new GroupBox();
            this.labelInstallation = new Label();
            this.labelInfoInstallation = new Label();
            this.pictureBoxHardwareFault = new PictureBox();
            this.pictureBoxAlarm2 = new PictureBox();
            this.pictureBoxLowBattery2 = new PictureBox();
            this.pictureBoxNoSignal = new PictureBox();
            this.pictureBoxAlarm1 = new PictureBox();
            this.pictureBoxLowBattery1 = new PictureBox();
            this.panelDpEventCnt = new Panel();
            this.panelDpLastButtonEvent = new Panel();
            this.panelDpBattery = new Panel();
            this.labelEventCnt = new Label();
            this.label1 = new Label();
            this.labelLastButtonEvent = new Label();
            this.labelInfoLastButtonEvent = new Label();
            this.labelEui = new Label();
            this.labelError = new Label();
            this.labelBattery = new Label();
            this.labelSignalStrength = new Label();
            this.labelInfoError = new Label();
            this.labelInfoEui = new Label();
            this.labelInfoBattery = new Label();
            this.labelInfoSignalStrength = new Label();
            this.labelDevType = new Label();
            this.labelDevName = new Label();
            this.labelInfoDevType = new Label();
            this.labelInfoDevName = new Label();
            this.groupBoxGraph = new GroupBox();
            this.labelLoadingEventCnt = new Label();
            this.labelLoadingLastButtonEvent = new Label();
            this.labelLoadingBattery = new Label();
            this.chartLastButtonEvent = new Chart();
            this.chartEventCnt = new Chart();
            this.chartBattery = new Chart();
            this.backgroundWorkerGetLastButtonEvent = new BackgroundWorker();
            this.backgroundWorkerGetBattery = new BackgroundWorker();
            this.backgroundWorkerGetEventCnt = new BackgroundWorker();
            this.groupBoxInfo.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxHardwareFault)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxAlarm2)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxLowBattery2)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxNoSignal)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxAlarm1)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxLowBattery1)).BeginInit();
            this.groupBoxGraph.SuspendLayout();
            ((ISupportInitialize)(this.chartLastButtonEvent)).BeginInit();
            ((ISupportInitialize)(this.chartEventCnt)).BeginInit();
            ((ISupportInitialize)(this.chartBattery)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.labelInstallation);
            this.groupBoxInfo.Controls.Add(this.labelInfoInstallation);
            this.groupBoxInfo.Controls.Add(this.pictureBoxHardwareFault);
            this.groupBoxInfo.Controls.Add(this.pictureBoxAlarm2);
            this.groupBoxInfo.Controls.Add(this.pictureBoxLowBattery2);
            this.groupBoxInfo.Controls.Add(this.pictureBoxNoSignal);
            this.groupBoxInfo.Controls.Add(this.pictureBoxAlarm1);
            this.groupBoxInfo.Controls.Add(this.pictureBoxLowBattery1);
            this.groupBoxInfo.Controls.Add(this.panelDpEventCnt);
            this.groupBoxInfo.Controls.Add(this.panelDpLastButtonEvent);
            this.groupBoxInfo.Controls.Add(this.panelDpBattery);
            this.groupBoxInfo.Controls.Add(this.labelEventCnt);
            this.groupBoxInfo.Controls.Add(this.label1);
            this.groupBoxInfo.Controls.Add(this.labelLastButtonEvent);
            this.groupBoxInfo.Controls.Add(this.labelInfoLastButtonEvent);
            this.groupBoxInfo.Controls.Add(this.labelEui);
            this.groupBoxInfo.Controls.Add(this.labelError);
            this.groupBoxInfo.Controls.Add(this.labelBattery);
            this.groupBoxInfo.Controls.Add(this.labelSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelInfoError);
            this.groupBoxInfo.Controls.Add(this.labelInfoEui);
            this.groupBoxInfo.Controls.Add(this.labelInfoBattery);
            this.groupBoxInfo.Controls.Add(this.labelInfoSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelDevType);
            this.groupBoxInfo.Controls.Add(this.labelDevName);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevType);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevName);
            this.groupBoxInfo.Location = new Point(12, 12);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new Size(427, 437);
            this.groupBoxInfo.TabIndex = 82;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info";
            // 
            // labelInstallation
            // 
            this.labelInstallation.AutoSize = true;
            this.labelInstallation.Location = new Point(180, 89);
            this.labelInstallation.Name = "labelInstallation";
            this.labelInstallation.Size = new Size(57, 13);
            this.labelInstallation.TabIndex = 106;
            this.labelInstallation.Text = "Installation";
            // 
            // labelInfoInstallation
            // 
            this.labelInfoInstallation.AutoSize = true;
            this.labelInfoInstallation.Location = new Point(15, 90);
            this.labelInfoInstallation.Name = "labelInfoInstallation";
            this.labelInfoInstallation.Size = new Size(57, 13);
            this.labelInfoInstallation.TabIndex = 105;
            this.labelInfoInstallation.Text = "Installation";
            // 
            // pictureBoxHardwareFault
            // 
            this.pictureBoxHardwareFault.Image = Properties.Resources.HardwareFault;
            this.pictureBoxHardwareFault.Location = new Point(226, 267);
            this.pictureBoxHardwareFault.Name = "pictureBoxHardwareFault";
            this.pictureBoxHardwareFault.Size = new Size(16, 16);
            this.pictureBoxHardwareFault.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxHardwareFault.TabIndex = 104;
            this.pictureBoxHardwareFault.TabStop = false;
            // 
            // pictureBoxAlarm2
            // 
            this.pictureBoxAlarm2.Image = Properties.Resources.BellRed_32;
            this.pictureBoxAlarm2.Location = new Point(270, 267);
            this.pictureBoxAlarm2.Name = "pictureBoxAlarm2";
            this.pictureBoxAlarm2.Size = new Size(16, 16);
            this.pictureBoxAlarm2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm2.TabIndex = 103;
            this.pictureBoxAlarm2.TabStop = false;
            // 
            // pictureBoxLowBattery2
            // 
            this.pictureBoxLowBattery2.Image = Properties.Resources.BatteryLow;
            this.pictureBoxLowBattery2.Location = new Point(248, 267);
            this.pictureBoxLowBattery2.Name = "pictureBoxLowBattery2";
            this.pictureBoxLowBattery2.Size = new Size(16, 16);
            this.pictureBoxLowBattery2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxLowBattery2.TabIndex = 102;
            this.pictureBoxLowBattery2.TabStop = false;
            // 
            // pictureBoxNoSignal
            // 
            this.pictureBoxNoSignal.Image = ((Image)(resources.GetObject("pictureBoxNoSignal.Image")));
            this.pictureBoxNoSignal.Location = new Point(270, 117);
            this.pictureBoxNoSignal.Name = "pictureBoxNoSignal";
            this.pictureBoxNoSignal.Size = new Size(16, 16);
            this.pictureBoxNoSignal.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxNoSignal.TabIndex = 101;
            this.pictureBoxNoSignal.TabStop = false;
            // 
            // pictureBoxAlarm1
            // 
            this.pictureBoxAlarm1.Image = Properties.Resources.BellRed_32;
            this.pictureBoxAlarm1.Location = new Point(248, 147);
            this.pictureBoxAlarm1.Name = "pictureBoxAlarm1";
            this.pictureBoxAlarm1.Size = new Size(16, 16);
            this.pictureBoxAlarm1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm1.TabIndex = 100;
            this.pictureBoxAlarm1.TabStop = false;
            // 
            // pictureBoxLowBattery1
            // 
            this.pictureBoxLowBattery1.Image = Properties.Resources.BatteryLow;
            this.pictureBoxLowBattery1.Location = new Point(226, 147);
            this.pictureBoxLowBattery1.Name = "pictureBoxLowBattery1";
            this.pictureBoxLowBattery1.Size = new Size(16, 16);
            this.pictureBoxLowBattery1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxLowBattery1.TabIndex = 99;
            this.pictureBoxLowBattery1.TabStop = false;
            // 
            // panelDpEventCnt
            // 
            this.panelDpEventCnt.BackgroundImage = Properties.Resources.chart_curve_16;
            this.panelDpEventCnt.BackgroundImageLayout = ImageLayout.Center;
            this.panelDpEventCnt.Location = new Point(270, 207);
            this.panelDpEventCnt.Name = "panelDpEventCnt";
            this.panelDpEventCnt.Size = new Size(16, 16);
            this.panelDpEventCnt.TabIndex = 98;
            this.panelDpEventCnt.Click += new EventHandler(this.panelDpEventCnt_Click);
            this.panelDpEventCnt.Cursor = Cursors.Hand;
            // 
            // panelDpLastButtonEvent
            // 
            this.panelDpLastButtonEvent.BackgroundImage = Properties.Resources.chart_curve_16;
            this.panelDpLastButtonEvent.BackgroundImageLayout = ImageLayout.Center;
            this.panelDpLastButtonEvent.Location = new Point(270, 177);
            this.panelDpLastButtonEvent.Name = "panelDpLastButtonEvent";
            this.panelDpLastButtonEvent.Size = new Size(16, 16);
            this.panelDpLastButtonEvent.TabIndex = 97;
            this.panelDpLastButtonEvent.Click += new EventHandler(this.panelDpLastButtonEvent_Click);
            // 
            // panelDpBattery
            // 
            this.panelDpBattery.BackgroundImage = Properties.Resources.chart_curve_16;
            this.panelDpBattery.BackgroundImageLayout = ImageLayout.Center;
            this.panelDpBattery.Location = new Point(270, 147);
            this.panelDpBattery.Name = "panelDpBattery";
            this.panelDpBattery.Size = new Size(16, 16);
            this.panelDpBattery.TabIndex = 95;
            this.panelDpBattery.Click += new EventHandler(this.panelDpBattery_Click);
            this.panelDpBattery.Cursor = Cursors.Hand;
            // 
            // labelEventCnt
            // 
            this.labelEventCnt.AutoSize = true;
            this.labelEventCnt.Location = new Point(180, 210);
            this.labelEventCnt.Name = "labelEventCnt";
            this.labelEventCnt.Size = new Size(13, 13);
            this.labelEventCnt.TabIndex = 94;
            this.labelEventCnt.Text = "--";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 210);
            this.label1.Name = "label1";
            this.label1.Size = new Size(72, 13);
            this.label1.TabIndex = 93;
            this.label1.Text = "Tryk på tæller";
            // 
            // labelLastButtonEvent
            // 
            this.labelLastButtonEvent.AutoSize = true;
            this.labelLastButtonEvent.Location = new Point(180, 180);
            this.labelLastButtonEvent.Name = "labelLastButtonEvent";
            this.labelLastButtonEvent.Size = new Size(13, 13);
            this.labelLastButtonEvent.TabIndex = 92;
            this.labelLastButtonEvent.Text = "--";
            // 
            // labelInfoLastButtonEvent
            // 
            this.labelInfoLastButtonEvent.AutoSize = true;
            this.labelInfoLastButtonEvent.Location = new Point(15, 180);
            this.labelInfoLastButtonEvent.Name = "labelInfoLastButtonEvent";
            this.labelInfoLastButtonEvent.Size = new Size(63, 13);
            this.labelInfoLastButtonEvent.TabIndex = 91;
            this.labelInfoLastButtonEvent.Text = "Sidste knap";
            // 
            // labelEui
            // 
            this.labelEui.AutoSize = true;
            this.labelEui.Location = new Point(180, 240);
            this.labelEui.Name = "labelEui";
            this.labelEui.Size = new Size(73, 13);
            this.labelEui.TabIndex = 90;
            this.labelEui.Text = "12345678910";
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Location = new Point(180, 270);
            this.labelError.Name = "labelError";
            this.labelError.Size = new Size(29, 13);
            this.labelError.TabIndex = 89;
            this.labelError.Text = "Fejl?";
            // 
            // labelBattery
            // 
            this.labelBattery.AutoSize = true;
            this.labelBattery.Location = new Point(180, 150);
            this.labelBattery.Name = "labelBattery";
            this.labelBattery.Size = new Size(27, 13);
            this.labelBattery.TabIndex = 87;
            this.labelBattery.Text = "12%";
            // 
            // labelSignalStrength
            // 
            this.labelSignalStrength.AutoSize = true;
            this.labelSignalStrength.Location = new Point(180, 120);
            this.labelSignalStrength.Name = "labelSignalStrength";
            this.labelSignalStrength.Size = new Size(29, 13);
            this.labelSignalStrength.TabIndex = 86;
            this.labelSignalStrength.Text = "0 dB";
            // 
            // labelInfoError
            // 
            this.labelInfoError.AutoSize = true;
            this.labelInfoError.Location = new Point(15, 270);
            this.labelInfoError.Name = "labelInfoError";
            this.labelInfoError.Size = new Size(23, 13);
            this.labelInfoError.TabIndex = 85;
            this.labelInfoError.Text = "Fejl";
            // 
            // labelInfoEui
            // 
            this.labelInfoEui.AutoSize = true;
            this.labelInfoEui.Location = new Point(15, 240);
            this.labelInfoEui.Name = "labelInfoEui";
            this.labelInfoEui.Size = new Size(22, 13);
            this.labelInfoEui.TabIndex = 84;
            this.labelInfoEui.Text = "Eui";
            // 
            // labelInfoBattery
            // 
            this.labelInfoBattery.AutoSize = true;
            this.labelInfoBattery.Location = new Point(15, 150);
            this.labelInfoBattery.Name = "labelInfoBattery";
            this.labelInfoBattery.Size = new Size(37, 13);
            this.labelInfoBattery.TabIndex = 83;
            this.labelInfoBattery.Text = "Batteri";
            // 
            // labelInfoSignalStrength
            // 
            this.labelInfoSignalStrength.AutoSize = true;
            this.labelInfoSignalStrength.Location = new Point(15, 120);
            this.labelInfoSignalStrength.Name = "labelInfoSignalStrength";
            this.labelInfoSignalStrength.Size = new Size(64, 13);
            this.labelInfoSignalStrength.TabIndex = 81;
            this.labelInfoSignalStrength.Text = "Signalstyrke";
            // 
            // labelDevType
            // 
            this.labelDevType.AutoSize = true;
            this.labelDevType.Location = new Point(180, 60);
            this.labelDevType.Name = "labelDevType";
            this.labelDevType.Size = new Size(44, 13);
            this.labelDevType.TabIndex = 80;
            this.labelDevType.Text = "Kontakt";
            // 
            // labelDevName
            // 
            this.labelDevName.AutoSize = true;
            this.labelDevName.Location = new Point(180, 30);
            this.labelDevName.Name = "labelDevName";
            this.labelDevName.Size = new Size(57, 13);
            this.labelDevName.TabIndex = 79;
            this.labelDevName.Text = "Min enhed";
            // 
            // labelInfoDevType
            // 
            this.labelInfoDevType.AutoSize = true;
            this.labelInfoDevType.Location = new Point(15, 60);
            this.labelInfoDevType.Name = "labelInfoDevType";
            this.labelInfoDevType.Size = new Size(31, 13);
            this.labelInfoDevType.TabIndex = 78;
            this.labelInfoDevType.Text = "Type";
            // 
            // labelInfoDevName
            // 
            this.labelInfoDevName.AutoSize = true;
            this.labelInfoDevName.Location = new Point(15, 30);
            this.labelInfoDevName.Name = "labelInfoDevName";
            this.labelInfoDevName.Size = new Size(33, 13);
            this.labelInfoDevName.TabIndex = 77;
            this.labelInfoDevName.Text = "Navn";
            // 
            // groupBoxGraph
            // 
            this.groupBoxGraph.Controls.Add(this.labelLoadingEventCnt);
            this.groupBoxGraph.Controls.Add(this.labelLoadingLastButtonEvent);
            this.groupBoxGraph.Controls.Add(this.labelLoadingBattery);
            this.groupBoxGraph.Controls.Add(this.chartLastButtonEvent);
            this.groupBoxGraph.Controls.Add(this.chartEventCnt);
            this.groupBoxGraph.Controls.Add(this.chartBattery);
            this.groupBoxGraph.Location = new Point(445, 12);
            this.groupBoxGraph.Name = "groupBoxGraph";
            this.groupBoxGraph.Size = new Size(427, 437);
            this.groupBoxGraph.TabIndex = 83;
            this.groupBoxGraph.TabStop = false;
            this.groupBoxGraph.Text = "Grafer";
            // 
            // labelLoadingEventCnt
            // 
            this.labelLoadingEventCnt.AutoSize = true;
            this.labelLoadingEventCnt.BackColor = Color.White;
            this.labelLoadingEventCnt.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingEventCnt.Location = new Point(142, 354);
            this.labelLoadingEventCnt.Name = "labelLoadingEventCnt";
            this.labelLoadingEventCnt.Size = new Size(130, 25);
            this.labelLoadingEventCnt.TabIndex = 78;
            this.labelLoadingEventCnt.Text = "Indlæser data";
            // 
            // labelLoadingLastButtonEvent
            // 
            this.labelLoadingLastButtonEvent.AutoSize = true;
            this.labelLoadingLastButtonEvent.BackColor = Color.White;
            this.labelLoadingLastButtonEvent.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingLastButtonEvent.Location = new Point(142, 215);
            this.labelLoadingLastButtonEvent.Name = "labelLoadingLastButtonEvent";
            this.labelLoadingLastButtonEvent.Size = new Size(130, 25);
            this.labelLoadingLastButtonEvent.TabIndex = 77;
            this.labelLoadingLastButtonEvent.Text = "Indlæser data";
            // 
            // labelLoadingBattery
            // 
            this.labelLoadingBattery.AutoSize = true;
            this.labelLoadingBattery.BackColor = Color.White;
            this.labelLoadingBattery.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingBattery.Location = new Point(142, 78);
            this.labelLoadingBattery.Name = "labelLoadingBattery";
            this.labelLoadingBattery.Size = new Size(130, 25);
            this.labelLoadingBattery.TabIndex = 76;
            this.labelLoadingBattery.Text = "Indlæser data";
            // 
            // chartLastButtonEvent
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
            chartArea1.AxisY.Title = "Sidste knap";
            chartArea1.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea1.BorderWidth = 2;
            chartArea1.CursorX.SelectionColor = Color.LightGoldenrodYellow;
            chartArea1.Name = "ChartArea1";
            this.chartLastButtonEvent.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartLastButtonEvent.Legends.Add(legend1);
            this.chartLastButtonEvent.Location = new Point(6, 157);
            this.chartLastButtonEvent.Name = "chartLastButtonEvent";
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
            this.chartLastButtonEvent.Series.Add(series1);
            this.chartLastButtonEvent.Size = new Size(415, 135);
            this.chartLastButtonEvent.TabIndex = 5;
            this.chartLastButtonEvent.Text = "chart3";
            title1.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            title1.Name = "Title1";
            title1.Text = "Graf over sidste knap";
            this.chartLastButtonEvent.Titles.Add(title1);
            this.chartLastButtonEvent.DoubleClick += new EventHandler(this.chartLastButtonEvent_DoubleClick);
            this.chartLastButtonEvent.Cursor = Cursors.Hand;
            // 
            // chartEventCnt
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
            chartArea2.AxisY.Title = "Tryk på tæller";
            chartArea2.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea2.BorderWidth = 2;
            chartArea2.CursorX.SelectionColor = Color.LightGoldenrodYellow;
            chartArea2.Name = "ChartArea1";
            this.chartEventCnt.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chartEventCnt.Legends.Add(legend2);
            this.chartEventCnt.Location = new Point(6, 296);
            this.chartEventCnt.Name = "chartEventCnt";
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
            this.chartEventCnt.Series.Add(series2);
            this.chartEventCnt.Size = new Size(415, 135);
            this.chartEventCnt.TabIndex = 4;
            this.chartEventCnt.Text = "chart2";
            title2.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            title2.Name = "Title1";
            title2.Text = "Graf over tryk på tæller";
            this.chartEventCnt.Titles.Add(title2);
            this.chartEventCnt.DoubleClick += new EventHandler(this.chartEventCnt_DoubleClick);
            // 
            // chartBattery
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
            chartArea3.AxisY.Title = "Batteri-status";
            chartArea3.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea3.BorderWidth = 2;
            chartArea3.CursorX.SelectionColor = Color.LightGoldenrodYellow;
            chartArea3.Name = "ChartArea1";
            this.chartBattery.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.chartBattery.Legends.Add(legend3);
            this.chartBattery.Location = new Point(6, 20);
            this.chartBattery.Name = "chartBattery";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.StepLine;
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
            series3.XValueType = ChartValueType.DateTime;
            this.chartBattery.Series.Add(series3);
            this.chartBattery.Size = new Size(415, 135);
            this.chartBattery.TabIndex = 3;
            this.chartBattery.Text = "chart1";
            title3.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            title3.Name = "Title1";
            title3.Text = "Graf over batteristatus";
            this.chartBattery.Titles.Add(title3);
            this.chartBattery.DoubleClick += new EventHandler(this.chartBattery_DoubleClick);
            this.chartBattery.Cursor = Cursors.Hand;
            // 
            // backgroundWorkerGetLastButtonEvent
            // 
            this.backgroundWorkerGetLastButtonEvent.DoWork += new DoWorkEventHandler(this.backgroundWorkerGetLastButtonEvent_DoWork);
            this.backgroundWorkerGetLastButtonEvent.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerGetLastButtonEvent_RunWorkerCompleted);
            // 
            // backgroundWorkerGetBattery
            // 
            this.backgroundWorkerGetBattery.DoWork += new DoWorkEventHandler(this.backgroundWorkerGetBattery_DoWork);
            this.backgroundWorkerGetBattery.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerGetBattery_RunWorkerCompleted);
            // 
            // backgroundWorkerGetEventCnt
            // 
            this.backgroundWorkerGetEventCnt.DoWork += new DoWorkEventHandler(this.backgroundWorkerGetEventCnt_DoWork);
            this.backgroundWorkerGetEventCnt.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerGetEventCnt_RunWorkerCompleted);
            // 
            // FormComponentButtonGeneric
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(884, 461);
            this.Controls.Add(this.groupBoxGraph);
            this.Controls.Add(this.groupBoxInfo);
            this.Name = "FormComponentButtonGeneric";
            this.Text = "Button Generic";
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxHardwareFault)).EndInit();
            ((ISupportInitialize)(this.pictureBoxAlarm2)).EndInit();
            ((ISupportInitialize)(this.pictureBoxLowBattery2)).EndInit();
            ((ISupportInitialize)(this.pictureBoxNoSignal)).EndInit();
            ((ISupportInitialize)(this.pictureBoxAlarm1)).EndInit();
            ((ISupportInitialize)(this.pictureBoxLowBattery1)).EndInit();
            this.groupBoxGraph.ResumeLayout(false);
            this.groupBoxGraph.PerformLayout();
            ((ISupportInitialize)(this.chartLastButtonEvent)).EndInit();
            ((ISupportInitialize)(this.chartEventCnt)).EndInit();
            ((ISupportInitialize)(this.chartBattery)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
