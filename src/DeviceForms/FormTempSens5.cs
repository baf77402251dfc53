/*
 * A Windows Forms window that shows one temperature channel of a TempSens5 device and edits that
 * channel's alarm limits and water-leakage search settings. The constructor takes a measured-value
 * object and keeps its device and channel index. Init then fills the Status and Configuration tabs
 * and hides any group whose settings object is null. A 1500 ms timer refreshes the temperature and
 * active alarms on every tick, and it reloads the configuration controls only when the device's
 * LastChanged stamp moves. Editing a control enables that group's Apply and Cancel buttons. Apply
 * writes the control values into the shared settings objects and hands them to the device, and
 * Cancel reloads the controls from those objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using EnergyControl.Charts;
using EnergyControl.Devices;
using EnergyControl.Sys;
using EnergyControl.Util;
using log4net;

namespace EnergyControl.DeviceForms
    {
	    public class FormTempSens5 : System.Windows.Forms.Form
	    {
		    /// <summary>
		    /// The device LastChanged value seen on the last config reload. It starts at
		    /// default(DateTime), so the first tick normally triggers a reload.
		    /// </summary>
		    DateTime deviceChange;
		    /// <summary>
		    /// Set to true while UpdateConfig or an Apply handler runs, and reset to false when it
		    /// finishes.
		    /// </summary>
		    bool doNotSendConfiguration;
		    /// <summary>
		    /// The AlarmLimit and cloudWaterLeakage objects on this value are changed in place by
		    /// the Apply handlers. Because of that they hold the last applied state that Cancel
		    /// restores from.
		    /// </summary>
		    TempSens5MeasuredValue _tmv;
		    TempSens5 _tempSens5;
            int _tempIdx;
            private System.ComponentModel.IContainer components;
            private ToolStrip toolStrip1;
            private ToolStripLabel toolStripLabel1;
            private ToolStripComboBox toolStripComboBoxWaterMeter;
            private Timer timer1;
            private TabPage tabPageConfiguration;
            private GroupBox groupBoxSmartSearch;
            private Button buttonSmartSearchReset;
            private CheckBox checkBoxSmartSearch;
            private GroupBox groupBoxSlowSearch;
            private CheckBox checkBoxSlowSearch;
            private Label label2;
            private NumericUpDown numericUpDownSlowSearch;
            private GroupBox groupBoxQuickSearch;
            private CheckBox checkBoxQuickSearch;
            private NumericUpDown numericUpDownQuickReference;
            private Label label10;
            private Label label9;
            private NumericUpDown numericUpDownQuickTime;
            private TabControl tabControl;
            private TabPage tabPageStatus;
            private DataGridViewTextBoxColumn ColumnAlarmsText;
            private DataGridViewTextBoxColumn ColumnAlarmsTime;
            private ToolStrip toolStrip5;
            private ToolStrip toolStrip3;
            private ToolStripButton toolStripButton1;
            private Label label3;
            private Label labelTemperature;
            private GroupBox groupBoxAlarmLimit;
            private CheckBox checkBoxLowerLimit;
            private Label label4;
            private NumericUpDown numericUpDownLowerLimit;
            private CheckBox checkBoxUpperLimit;
            private ToolStrip toolStrip6;
            private ToolStripButton toolStripButtonAlarmApply;
            private ToolStripButton toolStripButtonAlarmCancel;
            private Label label1;
            private NumericUpDown numericUpDownUpperLimit;
            private GroupBox groupBox1;
            private ToolStrip toolStrip7;
            private ToolStripButton toolStripButtonShowTempGraph;
            private Label label8;
            private GroupBox groupBoxAlarms;
            private ToolStrip toolStrip8;
            private Label labelActualAlarms;
            private DataGridView dataGridViewActualAlarms;
            private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
            private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
            private GroupBox groupBoxWaterLeakage;
            private ToolStrip toolStrip10;
            private ToolStripButton toolStripButtonWaterLeakageApply;
            private ToolStripButton toolStripButtonWaterLeakageCancel;

		    /// <summary>
		    /// InitializeComponent must run first so the controls exist before Init fills them.
		    /// DeactivateButtons runs last so its disabling is not undone by Init.
		    /// </summary>
		    public FormTempSens5(TempSens5MeasuredValue tempSens5MeasuredValue)
		    {
				InitializeComponent();

				_tmv = tempSens5MeasuredValue;
		        _tempSens5 = _tmv.tempSens5;
                _tempIdx = _tmv.tempIdx;

                Init();
		        DeactivateButtons();
            }

            /// <summary>
            /// For read-only users this disables each direct child of the Configuration tab, which
            /// disables everything inside those group boxes. The Status tab and the graph button
            /// stay usable.
            /// </summary>
            private void DeactivateButtons()
            {
                if (Global.User.IsReadOnly())
                {
                    var pages = new List<TabPage> {tabPageConfiguration};
                    foreach (var page in pages)
                    {
                        foreach (var control in page.Controls)
                        {
                            ((Control)control).Enabled = false;
                        }
                    }
                }
            }

            /// <summary>
            /// Filling controls in UpdateConfig fires their CheckedChanged and ValueChanged
            /// handlers, which enable Apply and Cancel. That is why the four buttons are disabled
            /// only after it runs.
            /// </summary>
            private void Init()
            {
                if (_tmv.cloudWaterLeakage == null) groupBoxWaterLeakage.Hide();
                if (_tmv.AlarmLimit == null) groupBoxAlarmLimit.Hide();
                UpdateStatus();
                UpdateConfig();
                toolStripButtonAlarmApply.Enabled = false;
                toolStripButtonAlarmCancel.Enabled = false;
                toolStripButtonWaterLeakageCancel.Enabled = false;
                toolStripButtonWaterLeakageApply.Enabled = false;
                Text = _tmv.tempSens5.GetName(_tmv.tempIdx);
            }

            private void UpdateStatus()
            {
                UpdateTemperatures();
                UpdateActiveAlarms();
            }

            /// <summary>
            /// The grid is cleared and rebuilt on every call. Each new row is deselected so nothing
            /// appears highlighted.
            /// </summary>
            private void UpdateActiveAlarms()
            {
                dataGridViewActualAlarms.Rows.Clear();
                // If the alarm lookup throws, the exception goes to the console and the grid keeps
                // whatever rows were added before the failure.
                try
                {
                    foreach (var alarm in _tempSens5.GetActiveAlarmsByIndex(_tempIdx))
                    {
                        var n = dataGridViewActualAlarms.Rows.Add(alarm.TimeAppear.ToLocalTime(), alarm.Text);
                        dataGridViewActualAlarms.Rows[n].Selected = false;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
                

                // With zero rows, including a failure before the first row, the grid is swapped
                // for the no-alarms label.
                if (dataGridViewActualAlarms.Rows.Count == 0)
                {
                    labelActualAlarms.Visible = true;
                    dataGridViewActualAlarms.Visible = false;
                }
                else
                {
                    labelActualAlarms.Visible = false;
                    dataGridViewActualAlarms.Visible = true;
                }
            }


		    /// <summary>
		    /// The value is converted with Temp_1K_To_C and formatted to one decimal. For example,
		    /// 21.34 becomes "21.3°C", with the decimal separator following the current culture.
		    /// The text is built even when the channel is unavailable, but "--" is shown in that
		    /// case.
		    /// </summary>
		    private void UpdateTemperatures()
		    {
		        var tempText = string.Empty;

                tempText = $"{UnitConvert.Temp_1K_To_C(_tempSens5.temp[_tempIdx].value):0.0}°C";

                labelTemperature.Text = _tempSens5.temp[_tempIdx].available ? tempText : "--";
		    }

		    /// <summary>
		    /// Each section has its own try block, so a failure in one does not stop the other.
		    /// Setting a NumericUpDown.Value outside its Minimum and Maximum throws, for example.
		    /// Such exceptions are swallowed and can leave controls partly filled.
		    /// </summary>
		    private void UpdateConfig()
		    {
		        doNotSendConfiguration = true;
                try
                {
                    UpdateWaterLeakage();
                    
                }
                catch (Exception)
                {

                }
                try
                {
                    UpdateAlarmLimit();
                }
                catch (Exception)
                {

                }
                doNotSendConfiguration = false;
            }

            /// <summary>
            /// The designer ranges are -30 to 150 for the lower box and -50 to 150 for the upper
            /// box. A converted limit outside that range throws when assigned. When this method is
            /// called from toolStripButton3_Click, no try block surrounds it.
            /// </summary>
            private void UpdateAlarmLimit()
            {
                if (_tmv.AlarmLimit != null)
                {
                    
                    checkBoxLowerLimit.Checked = _tmv.AlarmLimit.LowerEnabled;
                    checkBoxUpperLimit.Checked = _tmv.AlarmLimit.UpperEnabled;
                    numericUpDownLowerLimit.Value = (decimal)UnitConvert.Temp_1K_To_C(_tmv.AlarmLimit.LowerLimit);
                    numericUpDownUpperLimit.Value = (decimal)UnitConvert.Temp_1K_To_C(_tmv.AlarmLimit.UpperLimit);
                }
            }

            /// <summary>
            /// The quick and slow reference boxes accept 10 to 30 in 0.5 steps, and the time box
            /// accepts 60 to 600 in steps of 5. Values outside these ranges throw on assignment.
            /// </summary>
            private void UpdateWaterLeakage()
            {
                if (_tmv.cloudWaterLeakage != null)
                {

                    checkBoxQuickSearch.Checked = _tmv.cloudWaterLeakage.QuickSearchEnabled;
                    checkBoxSlowSearch.Checked = _tmv.cloudWaterLeakage.SlowSearchEnabled;
                    checkBoxSmartSearch.Checked = _tmv.cloudWaterLeakage.SmartSearchEnabled;
                    numericUpDownQuickTime.Value = _tmv.cloudWaterLeakage.TimeCnf;
                    numericUpDownQuickReference.Value = (decimal)UnitConvert.Temp_1K_To_C(_tmv.cloudWaterLeakage.QuickSearchReference);
                    numericUpDownSlowSearch.Value = (decimal)UnitConvert.Temp_1K_To_C(_tmv.cloudWaterLeakage.SlowSearchReference);
                }
            }

		    /// <summary>
		    /// Status is refreshed unconditionally. The configuration is reloaded only on a
		    /// LastChanged change, so user edits in progress are overwritten only when the device
		    /// reports a change.
		    /// </summary>
		    private void timer1_Tick(object sender, EventArgs e)
		    {
		        UpdateStatus();

				if (_tempSens5.cts5.Device.LastChanged != deviceChange)
				{
					deviceChange = _tempSens5.cts5.Device.LastChanged;
					UpdateConfig();
				}
		    }

		    /// <summary>
		    /// The chart is opened modally for this channel's data point, titled with the device
		    /// name.
		    /// </summary>
		    private void toolStripButtonShowTempGraph_Click(object sender, EventArgs e)
		    {
                Form fc = new FormChartTemperatureDp(_tempSens5.temp[_tempIdx].DataPointId, _tempSens5.cts5.Device.Name);
                fc.ShowDialog();
		    }

            /// <summary>
            /// Alarm Apply. Displayed °C values go back through Temp_1C_To_K into the shared
            /// AlarmLimit, which is then sent with UpdateAlarmLimitConfig. For example, 25.5 in the
            /// upper box is stored as Temp_1C_To_K(25.5). The buttons are disabled whatever the
            /// device call did.
            /// </summary>
            private void toolStripButton2_Click(object sender, EventArgs e)
            {
                doNotSendConfiguration = true;
                _tmv.AlarmLimit.UpperEnabled = checkBoxUpperLimit.Checked;
                _tmv.AlarmLimit.UpperLimit = UnitConvert.Temp_1C_To_K((double) numericUpDownUpperLimit.Value);
                _tmv.AlarmLimit.LowerEnabled = checkBoxLowerLimit.Checked;
                _tmv.AlarmLimit.LowerLimit = UnitConvert.Temp_1C_To_K((double) numericUpDownLowerLimit.Value);
                _tempSens5.UpdateAlarmLimitConfig(_tmv.AlarmLimit);
                doNotSendConfiguration = false;
                toolStripButtonAlarmApply.Enabled = false;
                toolStripButtonAlarmCancel.Enabled = false;
            }

            /// <summary>
            /// Alarm Cancel. Reloading the controls fires their change handlers, which re-enable
            /// the buttons, so the buttons are disabled again after the reload.
            /// </summary>
            private void toolStripButton3_Click(object sender, EventArgs e)
            {
                UpdateAlarmLimit();
                toolStripButtonAlarmApply.Enabled = false;
                toolStripButtonAlarmCancel.Enabled = false;
            }

            /// <summary>
            /// A shared handler for the two alarm check boxes and the two limit boxes.
            /// </summary>
            private void GroupBoxAlarmValueChanged(object sender, EventArgs e)
            {
                toolStripButtonAlarmApply.Enabled = true;
                toolStripButtonAlarmCancel.Enabled = true;
            }

            /// <summary>
            /// This handler and the slow and smart handlers below do the same thing: each edit in
            /// the water-leakage group enables its Apply and Cancel buttons.
            /// </summary>
            private void GroupBoxQuickSearchValueChanged(object sender, EventArgs e)
            {
                toolStripButtonWaterLeakageApply.Enabled = true;
                toolStripButtonWaterLeakageCancel.Enabled = true;
            }

            private void GroupBoxSlowSearchValueChanged(object sender, EventArgs e)
            {
                toolStripButtonWaterLeakageApply.Enabled = true;
                toolStripButtonWaterLeakageCancel.Enabled = true;
            }

            private void GroupBoxSmartSearchValueChanged(object sender, EventArgs e)
            {
                toolStripButtonWaterLeakageApply.Enabled = true;
                toolStripButtonWaterLeakageCancel.Enabled = true;
            }

            /// <summary>
            /// Water-leakage Apply. The references are converted with Temp_1C_To_K and narrowed to
            /// float. TimeCnf is cast to int, and the time box has no decimal places to lose. The
            /// buttons are disabled whatever UpdateWaterLeakageConfig returns.
            /// </summary>
            private void toolStripButtonWaterLeakageApply_Click(object sender, EventArgs e)
            {
                doNotSendConfiguration = true;
                _tmv.cloudWaterLeakage.QuickSearchEnabled = checkBoxQuickSearch.Checked;
                _tmv.cloudWaterLeakage.TimeCnf = (int)numericUpDownQuickTime.Value;
                _tmv.cloudWaterLeakage.QuickSearchReference = (float) UnitConvert.Temp_1C_To_K((double) numericUpDownQuickReference.Value);
                _tmv.cloudWaterLeakage.SlowSearchEnabled = checkBoxSlowSearch.Checked;
                _tmv.cloudWaterLeakage.SlowSearchReference = (float) UnitConvert.Temp_1C_To_K((double) numericUpDownSlowSearch.Value);
                _tmv.cloudWaterLeakage.SmartSearchEnabled = checkBoxSmartSearch.Checked;
                _tempSens5.UpdateWaterLeakageConfig(_tmv.cloudWaterLeakage);
                doNotSendConfiguration = false;
                toolStripButtonWaterLeakageApply.Enabled = false;
                toolStripButtonWaterLeakageCancel.Enabled = false;
            }

            /// <summary>
            /// This restores every water-leakage control from the shared object without a try
            /// block. The buttons are disabled last because the assignments above re-enable them.
            /// </summary>
            private void toolStripButtonWaterLeakageCancel_Click(object sender, EventArgs e)
            {
                checkBoxQuickSearch.Checked = _tmv.cloudWaterLeakage.QuickSearchEnabled;
                numericUpDownQuickTime.Value = _tmv.cloudWaterLeakage.TimeCnf;
                numericUpDownQuickReference.Value = (decimal)UnitConvert.Temp_1K_To_C(_tmv.cloudWaterLeakage.QuickSearchReference);
                checkBoxSlowSearch.Checked = _tmv.cloudWaterLeakage.SlowSearchEnabled;
                numericUpDownSlowSearch.Value = (decimal)UnitConvert.Temp_1K_To_C(_tmv.cloudWaterLeakage.SlowSearchReference);
                checkBoxSmartSearch.Checked = _tmv.cloudWaterLeakage.SmartSearchEnabled;
                toolStripButtonWaterLeakageApply.Enabled = false;
                toolStripButtonWaterLeakageCancel.Enabled = false;
            }

            /// <summary>
            /// This sets SmartSearchReset on the shared object, sends it, and picks the message
            /// from the boolean result. The flag is left set on the object after the call.
            /// </summary>
            private void buttonSmartSearchReset_Click(object sender, EventArgs e)
            {
                _tmv.cloudWaterLeakage.SmartSearchReset = true;
                if (_tempSens5.UpdateWaterLeakageConfig(_tmv.cloudWaterLeakage))
                {
                    System.Windows.Forms.MessageBox.Show("Smart search was reset");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Unable to reset Smart search");
                }
            }

        /// <summary>
        /// This releases the components container that owns the timer, then lets the base Form
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the layout and wires every change and click handler. The timer is enabled here
        /// with a 1500 ms interval, so ticks start once the form's message loop runs. The designer
        /// sets control Values before attaching their ValueChanged handlers, so building the form
        /// does not enable the Apply buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTempSens5));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxWaterMeter = new System.Windows.Forms.ToolStripComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabPageConfiguration = new System.Windows.Forms.TabPage();
            this.groupBoxWaterLeakage = new System.Windows.Forms.GroupBox();
            this.toolStrip10 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonWaterLeakageApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWaterLeakageCancel = new System.Windows.Forms.ToolStripButton();
            this.groupBoxQuickSearch = new System.Windows.Forms.GroupBox();
            this.checkBoxQuickSearch = new System.Windows.Forms.CheckBox();
            this.numericUpDownQuickReference = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownQuickTime = new System.Windows.Forms.NumericUpDown();
            this.groupBoxSmartSearch = new System.Windows.Forms.GroupBox();
            this.buttonSmartSearchReset = new System.Windows.Forms.Button();
            this.checkBoxSmartSearch = new System.Windows.Forms.CheckBox();
            this.groupBoxSlowSearch = new System.Windows.Forms.GroupBox();
            this.checkBoxSlowSearch = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownSlowSearch = new System.Windows.Forms.NumericUpDown();
            this.groupBoxAlarmLimit = new System.Windows.Forms.GroupBox();
            this.checkBoxLowerLimit = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownLowerLimit = new System.Windows.Forms.NumericUpDown();
            this.checkBoxUpperLimit = new System.Windows.Forms.CheckBox();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAlarmApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAlarmCancel = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownUpperLimit = new System.Windows.Forms.NumericUpDown();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.groupBoxAlarms = new System.Windows.Forms.GroupBox();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.labelActualAlarms = new System.Windows.Forms.Label();
            this.dataGridViewActualAlarms = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonShowTempGraph = new System.Windows.Forms.ToolStripButton();
            this.labelTemperature = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ColumnAlarmsText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAlarmsTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.tabPageConfiguration.SuspendLayout();
            this.groupBoxWaterLeakage.SuspendLayout();
            this.toolStrip10.SuspendLayout();
            this.groupBoxQuickSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuickReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuickTime)).BeginInit();
            this.groupBoxSmartSearch.SuspendLayout();
            this.groupBoxSlowSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSlowSearch)).BeginInit();
            this.groupBoxAlarmLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLowerLimit)).BeginInit();
            this.toolStrip6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUpperLimit)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.groupBoxAlarms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripComboBoxWaterMeter});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1015, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Enabled = false;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(120, 25);
            this.toolStripLabel1.Text = "Vælg temperatur";
            this.toolStripLabel1.Visible = false;
            // 
            // toolStripComboBoxWaterMeter
            // 
            this.toolStripComboBoxWaterMeter.Enabled = false;
            this.toolStripComboBoxWaterMeter.Name = "toolStripComboBoxWaterMeter";
            this.toolStripComboBoxWaterMeter.Size = new System.Drawing.Size(160, 28);
            this.toolStripComboBoxWaterMeter.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabPageConfiguration
            // 
            this.tabPageConfiguration.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageConfiguration.Controls.Add(this.groupBoxWaterLeakage);
            this.tabPageConfiguration.Controls.Add(this.groupBoxAlarmLimit);
            this.tabPageConfiguration.Location = new System.Drawing.Point(4, 25);
            this.tabPageConfiguration.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageConfiguration.Name = "tabPageConfiguration";
            this.tabPageConfiguration.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageConfiguration.Size = new System.Drawing.Size(964, 477);
            this.tabPageConfiguration.TabIndex = 1;
            this.tabPageConfiguration.Text = "Konfiguration";
            // 
            // groupBoxWaterLeakage
            // 
            this.groupBoxWaterLeakage.Controls.Add(this.toolStrip10);
            this.groupBoxWaterLeakage.Controls.Add(this.groupBoxQuickSearch);
            this.groupBoxWaterLeakage.Controls.Add(this.groupBoxSmartSearch);
            this.groupBoxWaterLeakage.Controls.Add(this.groupBoxSlowSearch);
            this.groupBoxWaterLeakage.Location = new System.Drawing.Point(311, 7);
            this.groupBoxWaterLeakage.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxWaterLeakage.Name = "groupBoxWaterLeakage";
            this.groupBoxWaterLeakage.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxWaterLeakage.Size = new System.Drawing.Size(619, 352);
            this.groupBoxWaterLeakage.TabIndex = 7;
            this.groupBoxWaterLeakage.TabStop = false;
            this.groupBoxWaterLeakage.Text = "Vandlækage";
            // 
            // toolStrip10
            // 
            this.toolStrip10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip10.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonWaterLeakageApply,
            this.toolStripButtonWaterLeakageCancel});
            this.toolStrip10.Location = new System.Drawing.Point(4, 321);
            this.toolStrip10.Name = "toolStrip10";
            this.toolStrip10.Size = new System.Drawing.Size(611, 27);
            this.toolStrip10.TabIndex = 3;
            this.toolStrip10.Text = "toolStrip10";
            // 
            // toolStripButtonWaterLeakageApply
            // 
            this.toolStripButtonWaterLeakageApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWaterLeakageApply.Image = Properties.Resources.Check_16;
            this.toolStripButtonWaterLeakageApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWaterLeakageApply.Name = "toolStripButtonWaterLeakageApply";
            this.toolStripButtonWaterLeakageApply.Size = new System.Drawing.Size(29, 24);
            this.toolStripButtonWaterLeakageApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonWaterLeakageApply.ToolTipText = "Gem ændring";
            this.toolStripButtonWaterLeakageApply.Click += new System.EventHandler(this.toolStripButtonWaterLeakageApply_Click);
            // 
            // toolStripButtonWaterLeakageCancel
            // 
            this.toolStripButtonWaterLeakageCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWaterLeakageCancel.Image = Properties.Resources.Restart2_16;
            this.toolStripButtonWaterLeakageCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWaterLeakageCancel.Name = "toolStripButtonWaterLeakageCancel";
            this.toolStripButtonWaterLeakageCancel.Size = new System.Drawing.Size(29, 24);
            this.toolStripButtonWaterLeakageCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonWaterLeakageCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonWaterLeakageCancel.Click += new System.EventHandler(this.toolStripButtonWaterLeakageCancel_Click);
            // 
            // groupBoxQuickSearch
            // 
            this.groupBoxQuickSearch.Controls.Add(this.checkBoxQuickSearch);
            this.groupBoxQuickSearch.Controls.Add(this.numericUpDownQuickReference);
            this.groupBoxQuickSearch.Controls.Add(this.label10);
            this.groupBoxQuickSearch.Controls.Add(this.label9);
            this.groupBoxQuickSearch.Controls.Add(this.numericUpDownQuickTime);
            this.groupBoxQuickSearch.Location = new System.Drawing.Point(8, 23);
            this.groupBoxQuickSearch.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxQuickSearch.Name = "groupBoxQuickSearch";
            this.groupBoxQuickSearch.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxQuickSearch.Size = new System.Drawing.Size(295, 138);
            this.groupBoxQuickSearch.TabIndex = 2;
            this.groupBoxQuickSearch.TabStop = false;
            this.groupBoxQuickSearch.Text = "Hurtig søgning";
            // 
            // checkBoxQuickSearch
            // 
            this.checkBoxQuickSearch.AutoSize = true;
            this.checkBoxQuickSearch.Location = new System.Drawing.Point(27, 37);
            this.checkBoxQuickSearch.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxQuickSearch.Name = "checkBoxQuickSearch";
            this.checkBoxQuickSearch.Size = new System.Drawing.Size(81, 20);
            this.checkBoxQuickSearch.TabIndex = 6;
            this.checkBoxQuickSearch.Text = "Aktiveret";
            this.checkBoxQuickSearch.UseVisualStyleBackColor = true;
            this.checkBoxQuickSearch.CheckedChanged += new System.EventHandler(this.GroupBoxQuickSearchValueChanged);
            // 
            // numericUpDownQuickReference
            // 
            this.numericUpDownQuickReference.DecimalPlaces = 1;
            this.numericUpDownQuickReference.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownQuickReference.Location = new System.Drawing.Point(132, 102);
            this.numericUpDownQuickReference.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownQuickReference.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownQuickReference.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownQuickReference.Name = "numericUpDownQuickReference";
            this.numericUpDownQuickReference.Size = new System.Drawing.Size(101, 22);
            this.numericUpDownQuickReference.TabIndex = 4;
            this.numericUpDownQuickReference.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownQuickReference.ValueChanged += new System.EventHandler(this.GroupBoxQuickSearchValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 105);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 16);
            this.label10.TabIndex = 1;
            this.label10.Text = "Reference[°C]";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 73);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 16);
            this.label9.TabIndex = 1;
            this.label9.Text = "Tid";
            // 
            // numericUpDownQuickTime
            // 
            this.numericUpDownQuickTime.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownQuickTime.Location = new System.Drawing.Point(132, 68);
            this.numericUpDownQuickTime.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownQuickTime.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numericUpDownQuickTime.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownQuickTime.Name = "numericUpDownQuickTime";
            this.numericUpDownQuickTime.Size = new System.Drawing.Size(101, 22);
            this.numericUpDownQuickTime.TabIndex = 0;
            this.numericUpDownQuickTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownQuickTime.ValueChanged += new System.EventHandler(this.GroupBoxQuickSearchValueChanged);
            // 
            // groupBoxSmartSearch
            // 
            this.groupBoxSmartSearch.Controls.Add(this.buttonSmartSearchReset);
            this.groupBoxSmartSearch.Controls.Add(this.checkBoxSmartSearch);
            this.groupBoxSmartSearch.Location = new System.Drawing.Point(12, 169);
            this.groupBoxSmartSearch.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxSmartSearch.Name = "groupBoxSmartSearch";
            this.groupBoxSmartSearch.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxSmartSearch.Size = new System.Drawing.Size(291, 138);
            this.groupBoxSmartSearch.TabIndex = 3;
            this.groupBoxSmartSearch.TabStop = false;
            this.groupBoxSmartSearch.Text = "Smart søgning";
            // 
            // buttonSmartSearchReset
            // 
            this.buttonSmartSearchReset.Location = new System.Drawing.Point(28, 63);
            this.buttonSmartSearchReset.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSmartSearchReset.Name = "buttonSmartSearchReset";
            this.buttonSmartSearchReset.Size = new System.Drawing.Size(209, 28);
            this.buttonSmartSearchReset.TabIndex = 9;
            this.buttonSmartSearchReset.Text = "Nulstill kalibering";
            this.buttonSmartSearchReset.UseVisualStyleBackColor = true;
            this.buttonSmartSearchReset.Click += new System.EventHandler(this.buttonSmartSearchReset_Click);
            // 
            // checkBoxSmartSearch
            // 
            this.checkBoxSmartSearch.AutoSize = true;
            this.checkBoxSmartSearch.Location = new System.Drawing.Point(31, 34);
            this.checkBoxSmartSearch.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSmartSearch.Name = "checkBoxSmartSearch";
            this.checkBoxSmartSearch.Size = new System.Drawing.Size(81, 20);
            this.checkBoxSmartSearch.TabIndex = 8;
            this.checkBoxSmartSearch.Text = "Aktiveret";
            this.checkBoxSmartSearch.UseVisualStyleBackColor = true;
            this.checkBoxSmartSearch.CheckedChanged += new System.EventHandler(this.GroupBoxSmartSearchValueChanged);
            // 
            // groupBoxSlowSearch
            // 
            this.groupBoxSlowSearch.Controls.Add(this.checkBoxSlowSearch);
            this.groupBoxSlowSearch.Controls.Add(this.label2);
            this.groupBoxSlowSearch.Controls.Add(this.numericUpDownSlowSearch);
            this.groupBoxSlowSearch.Location = new System.Drawing.Point(311, 23);
            this.groupBoxSlowSearch.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxSlowSearch.Name = "groupBoxSlowSearch";
            this.groupBoxSlowSearch.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxSlowSearch.Size = new System.Drawing.Size(295, 138);
            this.groupBoxSlowSearch.TabIndex = 2;
            this.groupBoxSlowSearch.TabStop = false;
            this.groupBoxSlowSearch.Text = "Langsom søgning";
            // 
            // checkBoxSlowSearch
            // 
            this.checkBoxSlowSearch.AutoSize = true;
            this.checkBoxSlowSearch.Location = new System.Drawing.Point(25, 37);
            this.checkBoxSlowSearch.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSlowSearch.Name = "checkBoxSlowSearch";
            this.checkBoxSlowSearch.Size = new System.Drawing.Size(81, 20);
            this.checkBoxSlowSearch.TabIndex = 7;
            this.checkBoxSlowSearch.Text = "Aktiveret";
            this.checkBoxSlowSearch.UseVisualStyleBackColor = true;
            this.checkBoxSlowSearch.CheckedChanged += new System.EventHandler(this.GroupBoxSlowSearchValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 73);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Reference[°C]";
            // 
            // numericUpDownSlowSearch
            // 
            this.numericUpDownSlowSearch.DecimalPlaces = 1;
            this.numericUpDownSlowSearch.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownSlowSearch.Location = new System.Drawing.Point(128, 68);
            this.numericUpDownSlowSearch.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownSlowSearch.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownSlowSearch.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSlowSearch.Name = "numericUpDownSlowSearch";
            this.numericUpDownSlowSearch.Size = new System.Drawing.Size(87, 22);
            this.numericUpDownSlowSearch.TabIndex = 0;
            this.numericUpDownSlowSearch.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownSlowSearch.ValueChanged += new System.EventHandler(this.GroupBoxSlowSearchValueChanged);
            // 
            // groupBoxAlarmLimit
            // 
            this.groupBoxAlarmLimit.Controls.Add(this.checkBoxLowerLimit);
            this.groupBoxAlarmLimit.Controls.Add(this.label4);
            this.groupBoxAlarmLimit.Controls.Add(this.numericUpDownLowerLimit);
            this.groupBoxAlarmLimit.Controls.Add(this.checkBoxUpperLimit);
            this.groupBoxAlarmLimit.Controls.Add(this.toolStrip6);
            this.groupBoxAlarmLimit.Controls.Add(this.label1);
            this.groupBoxAlarmLimit.Controls.Add(this.numericUpDownUpperLimit);
            this.groupBoxAlarmLimit.Location = new System.Drawing.Point(8, 7);
            this.groupBoxAlarmLimit.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxAlarmLimit.Name = "groupBoxAlarmLimit";
            this.groupBoxAlarmLimit.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxAlarmLimit.Size = new System.Drawing.Size(295, 223);
            this.groupBoxAlarmLimit.TabIndex = 8;
            this.groupBoxAlarmLimit.TabStop = false;
            this.groupBoxAlarmLimit.Text = "Temperatur alarm";
            // 
            // checkBoxLowerLimit
            // 
            this.checkBoxLowerLimit.AutoSize = true;
            this.checkBoxLowerLimit.Location = new System.Drawing.Point(25, 106);
            this.checkBoxLowerLimit.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLowerLimit.Name = "checkBoxLowerLimit";
            this.checkBoxLowerLimit.Size = new System.Drawing.Size(148, 20);
            this.checkBoxLowerLimit.TabIndex = 10;
            this.checkBoxLowerLimit.Text = "Nedre grænse aktiv";
            this.checkBoxLowerLimit.UseVisualStyleBackColor = true;
            this.checkBoxLowerLimit.CheckedChanged += new System.EventHandler(this.GroupBoxAlarmValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 142);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "Reference[°C]";
            // 
            // numericUpDownLowerLimit
            // 
            this.numericUpDownLowerLimit.DecimalPlaces = 1;
            this.numericUpDownLowerLimit.Location = new System.Drawing.Point(128, 137);
            this.numericUpDownLowerLimit.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownLowerLimit.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numericUpDownLowerLimit.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            -2147483648});
            this.numericUpDownLowerLimit.Name = "numericUpDownLowerLimit";
            this.numericUpDownLowerLimit.Size = new System.Drawing.Size(87, 22);
            this.numericUpDownLowerLimit.TabIndex = 8;
            this.numericUpDownLowerLimit.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownLowerLimit.ValueChanged += new System.EventHandler(this.GroupBoxAlarmValueChanged);
            // 
            // checkBoxUpperLimit
            // 
            this.checkBoxUpperLimit.AutoSize = true;
            this.checkBoxUpperLimit.Location = new System.Drawing.Point(25, 37);
            this.checkBoxUpperLimit.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxUpperLimit.Name = "checkBoxUpperLimit";
            this.checkBoxUpperLimit.Size = new System.Drawing.Size(139, 20);
            this.checkBoxUpperLimit.TabIndex = 7;
            this.checkBoxUpperLimit.Text = "Øvre grænse aktiv";
            this.checkBoxUpperLimit.UseVisualStyleBackColor = true;
            this.checkBoxUpperLimit.CheckedChanged += new System.EventHandler(this.GroupBoxAlarmValueChanged);
            // 
            // toolStrip6
            // 
            this.toolStrip6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip6.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAlarmApply,
            this.toolStripButtonAlarmCancel});
            this.toolStrip6.Location = new System.Drawing.Point(4, 192);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.Size = new System.Drawing.Size(287, 27);
            this.toolStrip6.TabIndex = 3;
            this.toolStrip6.Text = "toolStrip9";
            // 
            // toolStripButtonAlarmApply
            // 
            this.toolStripButtonAlarmApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAlarmApply.Image = Properties.Resources.Check_16;
            this.toolStripButtonAlarmApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAlarmApply.Name = "toolStripButtonAlarmApply";
            this.toolStripButtonAlarmApply.Size = new System.Drawing.Size(29, 24);
            this.toolStripButtonAlarmApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonAlarmApply.ToolTipText = "Gem ændring";
            this.toolStripButtonAlarmApply.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButtonAlarmCancel
            // 
            this.toolStripButtonAlarmCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAlarmCancel.Image = Properties.Resources.Restart2_16;
            this.toolStripButtonAlarmCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAlarmCancel.Name = "toolStripButtonAlarmCancel";
            this.toolStripButtonAlarmCancel.Size = new System.Drawing.Size(29, 24);
            this.toolStripButtonAlarmCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonAlarmCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonAlarmCancel.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 73);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Reference[°C]";
            // 
            // numericUpDownUpperLimit
            // 
            this.numericUpDownUpperLimit.DecimalPlaces = 1;
            this.numericUpDownUpperLimit.Location = new System.Drawing.Point(128, 68);
            this.numericUpDownUpperLimit.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownUpperLimit.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numericUpDownUpperLimit.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numericUpDownUpperLimit.Name = "numericUpDownUpperLimit";
            this.numericUpDownUpperLimit.Size = new System.Drawing.Size(87, 22);
            this.numericUpDownUpperLimit.TabIndex = 0;
            this.numericUpDownUpperLimit.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownUpperLimit.ValueChanged += new System.EventHandler(this.GroupBoxAlarmValueChanged);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageStatus);
            this.tabControl.Controls.Add(this.tabPageConfiguration);
            this.tabControl.Location = new System.Drawing.Point(16, 48);
            this.tabControl.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(972, 506);
            this.tabControl.TabIndex = 2;
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageStatus.Controls.Add(this.groupBoxAlarms);
            this.tabPageStatus.Controls.Add(this.groupBox1);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 25);
            this.tabPageStatus.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageStatus.Size = new System.Drawing.Size(964, 477);
            this.tabPageStatus.TabIndex = 0;
            this.tabPageStatus.Text = "Status";
            // 
            // groupBoxAlarms
            // 
            this.groupBoxAlarms.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBoxAlarms.Controls.Add(this.toolStrip8);
            this.groupBoxAlarms.Controls.Add(this.labelActualAlarms);
            this.groupBoxAlarms.Controls.Add(this.dataGridViewActualAlarms);
            this.groupBoxAlarms.Location = new System.Drawing.Point(35, 192);
            this.groupBoxAlarms.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxAlarms.Name = "groupBoxAlarms";
            this.groupBoxAlarms.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxAlarms.Size = new System.Drawing.Size(615, 206);
            this.groupBoxAlarms.TabIndex = 4;
            this.groupBoxAlarms.TabStop = false;
            this.groupBoxAlarms.Text = "Nuværende alarmer";
            // 
            // toolStrip8
            // 
            this.toolStrip8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip8.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip8.Location = new System.Drawing.Point(4, 177);
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.Size = new System.Drawing.Size(607, 25);
            this.toolStrip8.TabIndex = 9;
            this.toolStrip8.Text = "toolStrip8";
            // 
            // labelActualAlarms
            // 
            this.labelActualAlarms.AutoSize = true;
            this.labelActualAlarms.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActualAlarms.Location = new System.Drawing.Point(211, 55);
            this.labelActualAlarms.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelActualAlarms.Name = "labelActualAlarms";
            this.labelActualAlarms.Size = new System.Drawing.Size(168, 29);
            this.labelActualAlarms.TabIndex = 8;
            this.labelActualAlarms.Text = "Ingen alarmer";
            // 
            // dataGridViewActualAlarms
            // 
            this.dataGridViewActualAlarms.AllowUserToAddRows = false;
            this.dataGridViewActualAlarms.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewActualAlarms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewActualAlarms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewActualAlarms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewActualAlarms.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewActualAlarms.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewActualAlarms.Location = new System.Drawing.Point(21, 23);
            this.dataGridViewActualAlarms.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridViewActualAlarms.MultiSelect = false;
            this.dataGridViewActualAlarms.Name = "dataGridViewActualAlarms";
            this.dataGridViewActualAlarms.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewActualAlarms.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewActualAlarms.RowHeadersVisible = false;
            this.dataGridViewActualAlarms.RowHeadersWidth = 51;
            this.dataGridViewActualAlarms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewActualAlarms.ShowEditingIcon = false;
            this.dataGridViewActualAlarms.Size = new System.Drawing.Size(579, 132);
            this.dataGridViewActualAlarms.TabIndex = 7;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle9.Format = "g";
            dataGridViewCellStyle9.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn1.HeaderText = "Tidspunkt";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 95;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Alarm";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 310;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox1.Controls.Add(this.toolStrip7);
            this.groupBox1.Controls.Add(this.labelTemperature);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(35, 23);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(308, 126);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Temperatur";
            // 
            // toolStrip7
            // 
            this.toolStrip7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip7.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonShowTempGraph});
            this.toolStrip7.Location = new System.Drawing.Point(4, 95);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.Size = new System.Drawing.Size(300, 27);
            this.toolStrip7.TabIndex = 1;
            this.toolStrip7.Text = "toolStriptempChart";
            // 
            // toolStripButtonShowTempGraph
            // 
            this.toolStripButtonShowTempGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonShowTempGraph.Image = Properties.Resources.chart_curve_16;
            this.toolStripButtonShowTempGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonShowTempGraph.Name = "toolStripButtonShowTempGraph";
            this.toolStripButtonShowTempGraph.Size = new System.Drawing.Size(29, 24);
            this.toolStripButtonShowTempGraph.Text = "Graf for temperatur";
            this.toolStripButtonShowTempGraph.Click += new System.EventHandler(this.toolStripButtonShowTempGraph_Click);
            // 
            // labelTemperature
            // 
            this.labelTemperature.AutoSize = true;
            this.labelTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTemperature.Location = new System.Drawing.Point(119, 28);
            this.labelTemperature.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.Size = new System.Drawing.Size(59, 20);
            this.labelTemperature.TabIndex = 34;
            this.labelTemperature.Text = "21,3°C";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(29, 33);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "Temperatur";
            // 
            // ColumnAlarmsText
            // 
            this.ColumnAlarmsText.HeaderText = "Alarm";
            this.ColumnAlarmsText.MinimumWidth = 6;
            this.ColumnAlarmsText.Name = "ColumnAlarmsText";
            this.ColumnAlarmsText.ReadOnly = true;
            this.ColumnAlarmsText.Width = 310;
            // 
            // ColumnAlarmsTime
            // 
            dataGridViewCellStyle12.Format = "g";
            dataGridViewCellStyle12.NullValue = null;
            this.ColumnAlarmsTime.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColumnAlarmsTime.HeaderText = "Tidspunkt";
            this.ColumnAlarmsTime.MinimumWidth = 6;
            this.ColumnAlarmsTime.Name = "ColumnAlarmsTime";
            this.ColumnAlarmsTime.ReadOnly = true;
            this.ColumnAlarmsTime.Width = 95;
            // 
            // toolStrip5
            // 
            this.toolStrip5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip5.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip5.Location = new System.Drawing.Point(3, 139);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(455, 25);
            this.toolStrip5.TabIndex = 9;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip3.Location = new System.Drawing.Point(3, 93);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(187, 27);
            this.toolStrip3.TabIndex = 33;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = Properties.Resources.chart_curve_16;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton1.Text = "Graf for temperatur";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 35;
            // 
            // FormTempSens5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1015, 585);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormTempSens5";
            this.Text = "FormTempSens5";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPageConfiguration.ResumeLayout(false);
            this.groupBoxWaterLeakage.ResumeLayout(false);
            this.groupBoxWaterLeakage.PerformLayout();
            this.toolStrip10.ResumeLayout(false);
            this.toolStrip10.PerformLayout();
            this.groupBoxQuickSearch.ResumeLayout(false);
            this.groupBoxQuickSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuickReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuickTime)).EndInit();
            this.groupBoxSmartSearch.ResumeLayout(false);
            this.groupBoxSmartSearch.PerformLayout();
            this.groupBoxSlowSearch.ResumeLayout(false);
            this.groupBoxSlowSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSlowSearch)).EndInit();
            this.groupBoxAlarmLimit.ResumeLayout(false);
            this.groupBoxAlarmLimit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLowerLimit)).EndInit();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUpperLimit)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.groupBoxAlarms.ResumeLayout(false);
            this.groupBoxAlarms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
