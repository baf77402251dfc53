/*
 * Shows one power meter's energy reading and active alarms, and lets the user edit its address,
 * name and pulse settings. A 1.5-second timer refreshes the status tab on every tick, but reloads
 * the configuration fields only when the device's LastChanged stamp has moved. Code that writes
 * into the controls raises doNotSendConfiguration first, so the change handlers can tell those
 * writes from user edits. A user edit sets an edit lock that keeps refreshes from overwriting that
 * group's fields and enables its Apply and Cancel buttons. Apply writes to the meter and calls
 * ConfigChanged; Cancel only reloads the fields.
 */
using EnergyControl.Alarm;
using EnergyControl.Charts;
using EnergyControl.Devices;
using EnergyControl.Sys;
using EnergyControl.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EnergyControl.DeviceForms
{
    public class FormPowerMeter : Form
    {
        /// <summary>
        /// The meter shown; it must be set through SetPowerMeter before Load runs, because Load
        /// dereferences it at once.
        /// </summary>
        private PowerMeter pm;
        /// <summary>
        /// Last LastChanged stamp seen; the timer compares against it to decide whether the config
        /// fields need reloading.
        /// </summary>
        private DateTime powerMeterChange;
        /// <summary>
        /// While true, the change handlers ignore events, because the form itself is filling the
        /// fields rather than the user.
        /// </summary>
        private bool doNotSendConfiguration = false;
        /// <summary>
        /// While true, UpdatePulseCnf leaves the pulse fields alone so a timer refresh cannot wipe
        /// out an edit in progress.
        /// </summary>
        private bool editLockPulseCnfSelect;
        /// <summary>
        /// Same guard as the pulse lock, for the address and name fields.
        /// </summary>
        private bool editLockAddressSelect;
        /// <summary>
        /// Marks that the meter value field was edited, so Pulse Apply sends the new reading to the
        /// meter.
        /// </summary>
        private bool editNewMeterValue;
        private System.ComponentModel.IContainer components;
        private TabControl tabControl1;
        private TabPage tabPageStatus;
        private GroupBox groupBox7;
        private Label labelMetervalue;
        private Label label3;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButton1;
        private GroupBox groupBoxAlarms;
        private ToolStrip toolStrip5;
        private Label labelActualAlarms;
        private DataGridView dataGridViewActualAlarms;
        private DataGridViewTextBoxColumn ColumnAlarmsTime;
        private DataGridViewTextBoxColumn ColumnAlarmsText;
        private TabPage tabPageConfig;
        private GroupBox groupBox1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButtonPulseApply;
        private ToolStripButton toolStripButtonPulseCancel;
        private Label label1;
        private Label label2;
        private NumericUpDown numericUpDownPulseValue;
        private NumericUpDown numericUpDownPulseScale;
        private GroupBox groupBox4;
        private ToolStrip toolStrip9;
        private ToolStripButton toolStripButtonAddressApply;
        private ToolStripButton toolStripButtonAddressCancel;
        private TextBox textBoxName;
        private Label label10;
        private Label label9;
        private NumericUpDown numericUpDownAddress;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox toolStripComboBoxPowerMeter;
        /// <summary>
        /// Interval 1500 ms, enabled in InitializeComponent; drives the periodic refresh in
        /// timer1_Tick.
        /// </summary>
        private Timer timer1;

        public FormPowerMeter()
        {
            InitializeComponent();
            DeactivateButtons();
        }

        public void SetPowerMeter(PowerMeter aPm)
        {
            pm = aPm;
        }

        private void DeactivateButtons()
        {
            // Only the config tab's direct children (the two group boxes) are disabled, which also
            // greys out everything inside them; the status tab and the meter selector stay usable.
            if (Global.User.IsReadOnly())
            {
                // Disable all config fields    
                List<TabPage> tabs = new List<TabPage>();
                tabs.Add(tabPageConfig);
                foreach (TabPage page in tabs)
                {
                    foreach (Control ctrl in page.Controls)
                    {
                        ctrl.Enabled = false;
                    }
                }
            }
        }

        private void UpdateStatus()
        {
            // Wraps the refresh so that any control writes it makes do not count as user edits.
            doNotSendConfiguration = true;
            UpdateState();
            UpdateActiveAlarms();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Reloads both config groups under suppression; each group still skips itself while its
        /// own edit lock is set.
        /// </summary>
        private void UpdateConfig()
        {
            doNotSendConfiguration = true;
            UpdateAddressCnf();
            UpdatePulseCnf();
            doNotSendConfiguration = false;
        }

        private void UpdateState()
        {
            string valueText = string.Empty;

            // When the total is not available the label shows "--" instead of a stale or zero
            // number.
            if (pm.EnergyTotal.available)
            {
                // Converts the stored Ws total to kWh and formats it with two decimals and group
                // separators.
                valueText = string.Format("{0:N2} kWh", UnitConvert.Energy_Ws_To_kWh(pm.EnergyTotal.value));
            }
            else
            {
                valueText = "--";
            }
            labelMetervalue.Text = valueText;
        }

        private void UpdateAddressCnf()
        {
            if (!editLockAddressSelect)
            {
                textBoxName.Text = pm.cpm.Device.Name;
                // Setting a NumericUpDown outside its 1..65000 range throws, so an out-of-range
                // device address shows as 100 instead.
                try
                {
                    numericUpDownAddress.Value = pm.cpm.Device.Address;
                }
                catch
                {
                    numericUpDownAddress.Value = 100;
                }
            }
        }

        private void UpdatePulseCnf()
        {
            if (!editLockPulseCnfSelect)
            {
                try
                {
                    // The control shows pulses per kWh, the reciprocal of PulseScale; for example,
                    // a PulseScale of 0.01 displays as 100. A zero scale (division by zero) or a
                    // result outside 1..65000 falls back to 100.
                    numericUpDownPulseScale.Value = 1.0M / (decimal)pm.cpm.PulseScale;
                }
                catch
                {
                    numericUpDownPulseScale.Value = 100;
                }
                try
                {
                    double value = UnitConvert.Energy_Ws_To_kWh(pm.EnergyTotal.value);
                    numericUpDownPulseValue.Value = (decimal)value;
                }
                catch
                {
                    numericUpDownPulseScale.Value = 1;
                }
            }
        }

        private void UpdateActiveAlarms()
        {
            // Remove all entries
            dataGridViewActualAlarms.Rows.Clear();
            try
            {
                // Display all active alarms
                int index;

                foreach (AlarmEntry ae in pm.activeAlarms)
                {
                    index = dataGridViewActualAlarms.Rows.Add(new object[] { ae.TimeAppear.ToLocalTime(),
                                                                                ae.Text });
                    dataGridViewActualAlarms.Rows[index].Selected = false;
                }
            }
            catch
            { }
            // With no rows, the grid is hidden and the "no alarms" label shows in its place.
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

        private void FormPowerMeter_Load(object sender, EventArgs e)
        {
            // Stores the stamp first, so the first timer tick does not reload the config that
            // SetActivePowerMeter loads below.
            powerMeterChange = pm.cpm.Device.LastChanged;
            // Get all powermeters
            // get powerMeters config settings
            toolStripComboBoxPowerMeter.Items.Clear();
            toolStripComboBoxPowerMeter.Sorted = true;
            foreach (PowerMeter meter in Factory.powerMeters)
            {
                int index = toolStripComboBoxPowerMeter.Items.Add(meter.name);
                // Setting SelectedIndex raises SelectedIndexChanged, which already activates the
                // meter by name; the later call makes sure it is activated even if no item
                // matched.
                if (meter == pm)
                {
                    toolStripComboBoxPowerMeter.SelectedIndex = index;
                }
            }
            SetActivePowerMeter(pm);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            UpdateStatus();
            // If the meter configuration changed - update form and fields
            if (pm.cpm.Device.LastChanged != powerMeterChange)
            {
                powerMeterChange = pm.cpm.Device.LastChanged;
                UpdateConfig();
            }
        }

        /// <summary>
        /// Switching meters drops any pending edits: the locks are cleared, the buttons disabled
        /// and every field reloaded from the new meter.
        /// </summary>
        private void SetActivePowerMeter(PowerMeter m)
        {
            pm = m;
            editLockAddressSelect = false;
            editLockPulseCnfSelect = false;
            editNewMeterValue = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            toolStripButtonPulseApply.Enabled = false;
            toolStripButtonPulseCancel.Enabled = false;
            Text = string.Format("Elmåler - {0}", pm.name);
            UpdateStatus();
            UpdateConfig();
        }

        private void toolStripComboBoxPowerMeter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The meter is matched by display name with no break, so if two meters share a name
            // the last match becomes active.
            foreach (PowerMeter b in Factory.powerMeters)
            {
                if ((toolStripComboBoxPowerMeter.SelectedItem != null) &&
                    (b.name == toolStripComboBoxPowerMeter.SelectedItem.ToString()))
                {
                    SetActivePowerMeter(b);
                }
            }
        }

        /// <summary>
        /// NumericUpDown raises ValueChanged only once typed text is committed, so this catches
        /// keystrokes and unlocks Apply and Cancel while the user is still typing.
        /// </summary>
        private void numericUpDownAddress_TextChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                numericUpDownAddress_ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Also wired to the name text box's TextChanged, so editing either identification field
        /// unlocks that group.
        /// </summary>
        private void numericUpDownAddress_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                toolStripButtonAddressApply.Enabled = true;
                toolStripButtonAddressCancel.Enabled = true;
                editLockAddressSelect = true;
                editNewMeterValue = true;
            }
        }

        private void toolStripButtonAddressApply_Click(object sender, EventArgs e)
        {
            // The control's range is 1..65000, so the cast to int cannot overflow.
            pm.cpm.Device.Address = (int)numericUpDownAddress.Value;
            pm.cpm.Device.Name = textBoxName.Text;
            pm.ConfigChanged();

            // Unlock 
            editLockAddressSelect = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            // Reloads under suppression, so the refresh's own writes do not re-enable the buttons
            // just disabled.
            doNotSendConfiguration = true;
            UpdateAddressCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonAddressCancel_Click(object sender, EventArgs e)
        {
            // Unlock 
            editLockAddressSelect = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateAddressCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens a modal chart for the meter's energy data point, titled with the device name.
            FormChartEnergyDp fm = new FormChartEnergyDp(pm.EnergyTotal.DataPointId, "Elmåler - " + pm.cpm.Device.Name);
            fm.ShowDialog();
        }

        private void toolStripButtonPulseCancel_Click(object sender, EventArgs e)
        {
            // Unlock 
            editLockPulseCnfSelect = false;
            toolStripButtonPulseApply.Enabled = false;
            toolStripButtonPulseCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdatePulseCnf();
            doNotSendConfiguration = false;
        }

        private void numericUpDownPulseScale_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                toolStripButtonPulseApply.Enabled = true;
                toolStripButtonPulseCancel.Enabled = true;
                editLockPulseCnfSelect = true;
            }
        }

        private void numericUpDownPulseValue_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                toolStripButtonPulseApply.Enabled = true;
                toolStripButtonPulseCancel.Enabled = true;
                editLockPulseCnfSelect = true;
                editNewMeterValue = true;
            }
        }

        private void toolStripButtonPulseApply_Click(object sender, EventArgs e)
        {
            // Inverse of the display conversion: 100 pulses/kWh stores 1/100 = 0.01. The control's
            // minimum of 1 rules out dividing by zero.
            pm.cpm.PulseScale = 1.0 / (double)numericUpDownPulseScale.Value;
            pm.ConfigChanged();

            // Unlock 
            editLockPulseCnfSelect = false;
            if (editNewMeterValue)
            {
                // The field is in kWh, and newValue sends it in hundredths of a kWh, so 1 kWh
                // becomes 100.
                double value = (double)numericUpDownPulseValue.Value;
                pm.newValue(value);
            }
            // Cleared whether or not a value was sent, so a later Apply does not resend the same
            // reading.
            editNewMeterValue = false;
            toolStripButtonPulseApply.Enabled = false;
            toolStripButtonPulseCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdatePulseCnf();
            doNotSendConfiguration = false;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the timer, so disposing it also stops the refresh
            // ticks.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPowerMeter));
            tabControl1 = new TabControl();
            tabPageStatus = new TabPage();
            groupBox7 = new GroupBox();
            labelMetervalue = new Label();
            label3 = new Label();
            toolStrip3 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            groupBoxAlarms = new GroupBox();
            toolStrip5 = new ToolStrip();
            labelActualAlarms = new Label();
            dataGridViewActualAlarms = new DataGridView();
            ColumnAlarmsTime = new DataGridViewTextBoxColumn();
            ColumnAlarmsText = new DataGridViewTextBoxColumn();
            tabPageConfig = new TabPage();
            groupBox1 = new GroupBox();
            toolStrip2 = new ToolStrip();
            toolStripButtonPulseApply = new ToolStripButton();
            toolStripButtonPulseCancel = new ToolStripButton();
            label1 = new Label();
            label2 = new Label();
            numericUpDownPulseValue = new NumericUpDown();
            numericUpDownPulseScale = new NumericUpDown();
            groupBox4 = new GroupBox();
            toolStrip9 = new ToolStrip();
            toolStripButtonAddressApply = new ToolStripButton();
            toolStripButtonAddressCancel = new ToolStripButton();
            textBoxName = new TextBox();
            label10 = new Label();
            label9 = new Label();
            numericUpDownAddress = new NumericUpDown();
            toolStrip1 = new ToolStrip();
            toolStripLabel1 = new ToolStripLabel();
            toolStripComboBoxPowerMeter = new ToolStripComboBox();
            timer1 = new Timer(components);
            tabControl1.SuspendLayout();
            tabPageStatus.SuspendLayout();
            groupBox7.SuspendLayout();
            toolStrip3.SuspendLayout();
            groupBoxAlarms.SuspendLayout();
            ((ISupportInitialize)this.dataGridViewActualAlarms).BeginInit();
            tabPageConfig.SuspendLayout();
            groupBox1.SuspendLayout();
            toolStrip2.SuspendLayout();
            ((ISupportInitialize)this.numericUpDownPulseValue).BeginInit();
            ((ISupportInitialize)this.numericUpDownPulseScale).BeginInit();
            groupBox4.SuspendLayout();
            toolStrip9.SuspendLayout();
            ((ISupportInitialize)this.numericUpDownAddress).BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPageStatus);
            tabControl1.Controls.Add(tabPageConfig);
            tabControl1.Location = new Point(12, 38);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(729, 411);
            tabControl1.TabIndex = 0;
            // 
            // tabPageStatus
            // 
            tabPageStatus.BackColor = Color.LightSteelBlue;
            tabPageStatus.Controls.Add(groupBox7);
            tabPageStatus.Controls.Add(groupBoxAlarms);
            tabPageStatus.Location = new Point(4, 22);
            tabPageStatus.Name = "tabPageStatus";
            tabPageStatus.Padding = new Padding(3);
            tabPageStatus.Size = new Size(721, 385);
            tabPageStatus.TabIndex = 0;
            tabPageStatus.Text = "Status";
            // 
            // groupBox7
            // 
            groupBox7.BackColor = Color.LightSteelBlue;
            groupBox7.Controls.Add(labelMetervalue);
            groupBox7.Controls.Add(label3);
            groupBox7.Controls.Add(toolStrip3);
            groupBox7.Location = new Point(26, 20);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(193, 123);
            groupBox7.TabIndex = 4;
            groupBox7.TabStop = false;
            groupBox7.Text = "Status";
            // 
            // labelMetervalue
            // 
            labelMetervalue.AutoSize = true;
            labelMetervalue.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelMetervalue.Location = new Point(79, 25);
            labelMetervalue.Name = "labelMetervalue";
            labelMetervalue.Size = new Size(72, 17);
            labelMetervalue.TabIndex = 34;
            labelMetervalue.Text = "123,4kWh";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(13, 27);
            label3.Name = "label3";
            label3.Size = new Size(60, 13);
            label3.TabIndex = 35;
            label3.Text = "Målerværdi";
            // 
            // toolStrip3
            // 
            toolStrip3.Dock = DockStyle.Bottom;
            toolStrip3.ImageScalingSize = new Size(20, 20);
            toolStrip3.Items.AddRange(new ToolStripItem[] {
            toolStripButton1});
            toolStrip3.Location = new Point(3, 93);
            toolStrip3.Name = "toolStrip3";
            toolStrip3.Size = new Size(187, 27);
            toolStrip3.TabIndex = 33;
            toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = Properties.Resources.chart_curve_16;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(24, 24);
            toolStripButton1.Text = "Graf for elmålerværdi";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            // 
            // groupBoxAlarms
            // 
            groupBoxAlarms.BackColor = Color.LightSteelBlue;
            groupBoxAlarms.Controls.Add(toolStrip5);
            groupBoxAlarms.Controls.Add(labelActualAlarms);
            groupBoxAlarms.Controls.Add(dataGridViewActualAlarms);
            groupBoxAlarms.Location = new Point(26, 161);
            groupBoxAlarms.Name = "groupBoxAlarms";
            groupBoxAlarms.Size = new Size(461, 167);
            groupBoxAlarms.TabIndex = 3;
            groupBoxAlarms.TabStop = false;
            groupBoxAlarms.Text = "Nuværende alarmer";
            // 
            // toolStrip5
            // 
            toolStrip5.Dock = DockStyle.Bottom;
            toolStrip5.ImageScalingSize = new Size(20, 20);
            toolStrip5.Location = new Point(3, 139);
            toolStrip5.Name = "toolStrip5";
            toolStrip5.Size = new Size(455, 25);
            toolStrip5.TabIndex = 9;
            toolStrip5.Text = "toolStrip5";
            // 
            // labelActualAlarms
            // 
            labelActualAlarms.AutoSize = true;
            labelActualAlarms.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelActualAlarms.Location = new Point(158, 45);
            labelActualAlarms.Name = "labelActualAlarms";
            labelActualAlarms.Size = new Size(131, 25);
            labelActualAlarms.TabIndex = 8;
            labelActualAlarms.Text = "Ingen alarmer";
            // 
            // dataGridViewActualAlarms
            // 
            dataGridViewActualAlarms.AllowUserToAddRows = false;
            dataGridViewActualAlarms.AllowUserToDeleteRows = false;
            dataGridViewActualAlarms.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewActualAlarms.Columns.AddRange(new DataGridViewColumn[] {
            ColumnAlarmsTime,
            ColumnAlarmsText});
            dataGridViewActualAlarms.EditMode = DataGridViewEditMode.EditProgrammatically;
            dataGridViewActualAlarms.Location = new Point(16, 19);
            dataGridViewActualAlarms.MultiSelect = false;
            dataGridViewActualAlarms.Name = "dataGridViewActualAlarms";
            dataGridViewActualAlarms.ReadOnly = true;
            dataGridViewActualAlarms.RowHeadersVisible = false;
            dataGridViewActualAlarms.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewActualAlarms.ShowEditingIcon = false;
            dataGridViewActualAlarms.Size = new Size(434, 107);
            dataGridViewActualAlarms.TabIndex = 7;
            // 
            // ColumnAlarmsTime
            // 
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            ColumnAlarmsTime.DefaultCellStyle = dataGridViewCellStyle1;
            ColumnAlarmsTime.HeaderText = "Tidspunkt";
            ColumnAlarmsTime.Name = "ColumnAlarmsTime";
            ColumnAlarmsTime.ReadOnly = true;
            ColumnAlarmsTime.Width = 95;
            // 
            // ColumnAlarmsText
            // 
            ColumnAlarmsText.HeaderText = "Alarm";
            ColumnAlarmsText.Name = "ColumnAlarmsText";
            ColumnAlarmsText.ReadOnly = true;
            ColumnAlarmsText.Width = 310;
            // 
            // tabPageConfig
            // 
            tabPageConfig.BackColor = Color.LightSteelBlue;
            tabPageConfig.Controls.Add(groupBox1);
            tabPageConfig.Controls.Add(groupBox4);
            tabPageConfig.Location = new Point(4, 22);
            tabPageConfig.Name = "tabPageConfig";
            tabPageConfig.Padding = new Padding(3);
            tabPageConfig.Size = new Size(721, 385);
            tabPageConfig.TabIndex = 1;
            tabPageConfig.Text = "Konfiguration";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(toolStrip2);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(numericUpDownPulseValue);
            groupBox1.Controls.Add(numericUpDownPulseScale);
            groupBox1.Location = new Point(263, 25);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(221, 122);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "Puls";
            // 
            // toolStrip2
            // 
            toolStrip2.Dock = DockStyle.Bottom;
            toolStrip2.Items.AddRange(new ToolStripItem[] {
            toolStripButtonPulseApply,
            toolStripButtonPulseCancel});
            toolStrip2.Location = new Point(3, 94);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(215, 25);
            toolStrip2.TabIndex = 3;
            toolStrip2.Text = "toolStrip9";
            // 
            // toolStripButtonPulseApply
            // 
            toolStripButtonPulseApply.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonPulseApply.Image = Properties.Resources.Check_16;
            toolStripButtonPulseApply.ImageTransparentColor = Color.Magenta;
            toolStripButtonPulseApply.Name = "toolStripButtonPulseApply";
            toolStripButtonPulseApply.Size = new Size(23, 22);
            toolStripButtonPulseApply.Text = "Gem ændret konfiguration";
            toolStripButtonPulseApply.ToolTipText = "Gem ændring";
            toolStripButtonPulseApply.Click += new EventHandler(toolStripButtonPulseApply_Click);
            // 
            // toolStripButtonPulseCancel
            // 
            toolStripButtonPulseCancel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonPulseCancel.Image = Properties.Resources.Restart2_16;
            toolStripButtonPulseCancel.ImageTransparentColor = Color.Magenta;
            toolStripButtonPulseCancel.Name = "toolStripButtonPulseCancel";
            toolStripButtonPulseCancel.Size = new Size(23, 22);
            toolStripButtonPulseCancel.Text = "toolStripButtonReferenceCancel";
            toolStripButtonPulseCancel.ToolTipText = "Fortryd ændring";
            toolStripButtonPulseCancel.Click += new EventHandler(toolStripButtonPulseCancel_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(16, 60);
            label1.Name = "label1";
            label1.Size = new Size(82, 13);
            label1.TabIndex = 1;
            label1.Text = "Ny værdi [kWh]";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(16, 34);
            label2.Name = "label2";
            label2.Size = new Size(61, 13);
            label2.TabIndex = 1;
            label2.Text = "Puls / kWh";
            // 
            // numericUpDownPulseValue
            // 
            numericUpDownPulseValue.DecimalPlaces = 1;
            numericUpDownPulseValue.Location = new Point(100, 58);
            numericUpDownPulseValue.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            numericUpDownPulseValue.Name = "numericUpDownPulseValue";
            numericUpDownPulseValue.Size = new Size(65, 20);
            numericUpDownPulseValue.TabIndex = 0;
            numericUpDownPulseValue.Value = new decimal(new int[] {
            990000,
            0,
            0,
            65536});
            numericUpDownPulseValue.ValueChanged += new EventHandler(numericUpDownPulseValue_ValueChanged);
            numericUpDownPulseValue.Leave += new EventHandler(numericUpDownPulseValue_ValueChanged);
            // 
            // numericUpDownPulseScale
            // 
            numericUpDownPulseScale.Location = new Point(100, 32);
            numericUpDownPulseScale.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            numericUpDownPulseScale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numericUpDownPulseScale.Name = "numericUpDownPulseScale";
            numericUpDownPulseScale.Size = new Size(65, 20);
            numericUpDownPulseScale.TabIndex = 0;
            numericUpDownPulseScale.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            numericUpDownPulseScale.ValueChanged += new EventHandler(numericUpDownPulseScale_ValueChanged);
            numericUpDownPulseScale.Leave += new EventHandler(numericUpDownPulseValue_ValueChanged);
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(toolStrip9);
            groupBox4.Controls.Add(textBoxName);
            groupBox4.Controls.Add(label10);
            groupBox4.Controls.Add(label9);
            groupBox4.Controls.Add(numericUpDownAddress);
            groupBox4.Location = new Point(26, 25);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(221, 122);
            groupBox4.TabIndex = 2;
            groupBox4.TabStop = false;
            groupBox4.Text = "Identifikation";
            // 
            // toolStrip9
            // 
            toolStrip9.Dock = DockStyle.Bottom;
            toolStrip9.Items.AddRange(new ToolStripItem[] {
            toolStripButtonAddressApply,
            toolStripButtonAddressCancel});
            toolStrip9.Location = new Point(3, 94);
            toolStrip9.Name = "toolStrip9";
            toolStrip9.Size = new Size(215, 25);
            toolStrip9.TabIndex = 3;
            toolStrip9.Text = "toolStrip9";
            // 
            // toolStripButtonAddressApply
            // 
            toolStripButtonAddressApply.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonAddressApply.Image = Properties.Resources.Check_16;
            toolStripButtonAddressApply.ImageTransparentColor = Color.Magenta;
            toolStripButtonAddressApply.Name = "toolStripButtonAddressApply";
            toolStripButtonAddressApply.Size = new Size(23, 22);
            toolStripButtonAddressApply.Text = "Gem ændret konfiguration";
            toolStripButtonAddressApply.ToolTipText = "Gem ændring";
            toolStripButtonAddressApply.Click += new EventHandler(toolStripButtonAddressApply_Click);
            // 
            // toolStripButtonAddressCancel
            // 
            toolStripButtonAddressCancel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonAddressCancel.Image = Properties.Resources.Restart2_16;
            toolStripButtonAddressCancel.ImageTransparentColor = Color.Magenta;
            toolStripButtonAddressCancel.Name = "toolStripButtonAddressCancel";
            toolStripButtonAddressCancel.Size = new Size(23, 22);
            toolStripButtonAddressCancel.Text = "toolStripButtonReferenceCancel";
            toolStripButtonAddressCancel.ToolTipText = "Fortryd ændring";
            toolStripButtonAddressCancel.Click += new EventHandler(toolStripButtonAddressCancel_Click);
            // 
            // textBoxName
            // 
            textBoxName.Location = new Point(67, 58);
            textBoxName.Name = "textBoxName";
            textBoxName.Size = new Size(141, 20);
            textBoxName.TabIndex = 2;
            textBoxName.Text = "Lærerværelse";
            textBoxName.TextChanged += new EventHandler(numericUpDownAddress_ValueChanged);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(16, 61);
            label10.Name = "label10";
            label10.Size = new Size(33, 13);
            label10.TabIndex = 1;
            label10.Text = "Navn";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(16, 34);
            label9.Name = "label9";
            label9.Size = new Size(45, 13);
            label9.TabIndex = 1;
            label9.Text = "Adresse";
            // 
            // numericUpDownAddress
            // 
            numericUpDownAddress.Location = new Point(67, 32);
            numericUpDownAddress.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            numericUpDownAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numericUpDownAddress.Name = "numericUpDownAddress";
            numericUpDownAddress.Size = new Size(76, 20);
            numericUpDownAddress.TabIndex = 0;
            numericUpDownAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numericUpDownAddress.TextChanged += new EventHandler(numericUpDownAddress_TextChanged);
            numericUpDownAddress.ValueChanged += new EventHandler(numericUpDownAddress_ValueChanged);
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = Color.Lavender;
            toolStrip1.ImageScalingSize = new Size(20, 20);
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            toolStripLabel1,
            toolStripComboBoxPowerMeter});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(761, 25);
            toolStrip1.TabIndex = 1;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(75, 22);
            toolStripLabel1.Text = "Vælg elmåler";
            // 
            // toolStripComboBoxPowerMeter
            // 
            toolStripComboBoxPowerMeter.Name = "toolStripComboBoxPowerMeter";
            toolStripComboBoxPowerMeter.Size = new Size(121, 25);
            toolStripComboBoxPowerMeter.SelectedIndexChanged += new EventHandler(toolStripComboBoxPowerMeter_SelectedIndexChanged);
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 1500;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // FormPowerMeter
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightSteelBlue;
            ClientSize = new Size(761, 475);
            Controls.Add(toolStrip1);
            Controls.Add(tabControl1);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "FormPowerMeter";
            Text = "Elmåler - Hovedmåler";
            Load += new EventHandler(FormPowerMeter_Load);
            tabControl1.ResumeLayout(false);
            tabPageStatus.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            toolStrip3.ResumeLayout(false);
            toolStrip3.PerformLayout();
            groupBoxAlarms.ResumeLayout(false);
            groupBoxAlarms.PerformLayout();
            ((ISupportInitialize)this.dataGridViewActualAlarms).EndInit();
            tabPageConfig.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ((ISupportInitialize)this.numericUpDownPulseValue).EndInit();
            ((ISupportInitialize)this.numericUpDownPulseScale).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            toolStrip9.ResumeLayout(false);
            toolStrip9.PerformLayout();
            ((ISupportInitialize)this.numericUpDownAddress).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
