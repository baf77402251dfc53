namespace EnergyControl.DeviceForms
{
    partial class FormMixerPump
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMixerPump));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.panelGraphics = new System.Windows.Forms.Panel();
            this.labelTempFor = new System.Windows.Forms.Label();
            this.labelPumpState = new System.Windows.Forms.Label();
            this.labelHeatPower1 = new System.Windows.Forms.Label();
            this.labelTempRev = new System.Windows.Forms.Label();
            this.groupBoxAlarms = new System.Windows.Forms.GroupBox();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.labelActualAlarms = new System.Windows.Forms.Label();
            this.dataGridViewActualAlarms = new System.Windows.Forms.DataGridView();
            this.ColumnAlarmsTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAlarmsText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.labelHeatEnergy = new System.Windows.Forms.Label();
            this.labelHeatPower = new System.Windows.Forms.Label();
            this.labelPumpState1 = new System.Windows.Forms.Label();
            this.labelCtrlMode = new System.Windows.Forms.Label();
            this.labeltempRef = new System.Windows.Forms.Label();
            this.labelTempFor1 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelTempRev1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageConfig = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonReceiversApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReceiversCancel = new System.Windows.Forms.ToolStripButton();
            this.checkBoxHeatNeeded = new System.Windows.Forms.CheckBox();
            this.listBoxHeatReceivers = new System.Windows.Forms.ListBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBoxTempLimitLoEnabled = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxTempLimitHiEnabled = new System.Windows.Forms.CheckBox();
            this.toolStrip12 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonTempLimitApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTempLimitCancel = new System.Windows.Forms.ToolStripButton();
            this.numericUpDownTempLimHi = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.numericUpDownTempLimLo = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddressApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddressCancel = new System.Windows.Forms.ToolStripButton();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownAddress = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toolStrip10 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonCtrlModeApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCtrlModeCancel = new System.Windows.Forms.ToolStripButton();
            this.radioButtonCtrlModeMan = new System.Windows.Forms.RadioButton();
            this.radioButtonCtrlModePump = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButtonCtrlModeOff = new System.Windows.Forms.RadioButton();
            this.numericUpDownRefMan = new System.Windows.Forms.NumericUpDown();
            this.radioButtonCtrlModeAuto = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxAntiFreze = new System.Windows.Forms.CheckBox();
            this.checkBoxAntiStuck = new System.Windows.Forms.CheckBox();
            this.toolStrip11 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFunctionsApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFunctionsCancel = new System.Windows.Forms.ToolStripButton();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDownAntiFreezeLimit = new System.Windows.Forms.NumericUpDown();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonForwardParApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonForwardParCancel = new System.Windows.Forms.ToolStripButton();
            this.label45 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.numericUpDownTempForMax = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTempForStart = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDownTempForWindFactor = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTempForTempStart = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTempForTempFactor = new System.Windows.Forms.NumericUpDown();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelTempSim5 = new System.Windows.Forms.Label();
            this.labelTempSim4 = new System.Windows.Forms.Label();
            this.labelTempSim3 = new System.Windows.Forms.Label();
            this.labelTempSim2 = new System.Windows.Forms.Label();
            this.labelTempSim1 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.numericUpDownTempSim2 = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.numericUpDownTempSim1 = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxPumpMixers = new System.Windows.Forms.ToolStripComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.panelGraphics.SuspendLayout();
            this.groupBoxAlarms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tabPageConfig.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.toolStrip12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempLimHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempLimLo)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.toolStrip9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddress)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.toolStrip10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefMan)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.toolStrip11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAntiFreezeLimit)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempForMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempForStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempForWindFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempForTempStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempForTempFactor)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempSim2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempSim1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageStatus);
            this.tabControl1.Controls.Add(this.tabPageConfig);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(12, 38);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(729, 411);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageStatus.Controls.Add(this.panelGraphics);
            this.tabPageStatus.Controls.Add(this.groupBoxAlarms);
            this.tabPageStatus.Controls.Add(this.groupBox1);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(721, 385);
            this.tabPageStatus.TabIndex = 0;
            this.tabPageStatus.Text = "Status";
            // 
            // panelGraphics
            // 
            this.panelGraphics.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelGraphics.BackgroundImage = global::EnergyControl.Properties.Resources.Mixer_RadiatorFloorHeating_V1;
            this.panelGraphics.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelGraphics.Controls.Add(this.labelTempFor);
            this.panelGraphics.Controls.Add(this.labelPumpState);
            this.panelGraphics.Controls.Add(this.labelHeatPower1);
            this.panelGraphics.Controls.Add(this.labelTempRev);
            this.panelGraphics.Location = new System.Drawing.Point(20, 22);
            this.panelGraphics.Name = "panelGraphics";
            this.panelGraphics.Size = new System.Drawing.Size(313, 178);
            this.panelGraphics.TabIndex = 6;
            // 
            // labelTempFor
            // 
            this.labelTempFor.AutoSize = true;
            this.labelTempFor.BackColor = System.Drawing.Color.Transparent;
            this.labelTempFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempFor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTempFor.Location = new System.Drawing.Point(173, 21);
            this.labelTempFor.Name = "labelTempFor";
            this.labelTempFor.Size = new System.Drawing.Size(30, 17);
            this.labelTempFor.TabIndex = 5;
            this.labelTempFor.Text = "21°";
            this.labelTempFor.DoubleClick += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // labelPumpState
            // 
            this.labelPumpState.AutoSize = true;
            this.labelPumpState.BackColor = System.Drawing.Color.White;
            this.labelPumpState.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPumpState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPumpState.Location = new System.Drawing.Point(118, 154);
            this.labelPumpState.Name = "labelPumpState";
            this.labelPumpState.Size = new System.Drawing.Size(37, 17);
            this.labelPumpState.TabIndex = 5;
            this.labelPumpState.Text = "Stop";
            this.labelPumpState.DoubleClick += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // labelHeatPower1
            // 
            this.labelHeatPower1.AutoSize = true;
            this.labelHeatPower1.BackColor = System.Drawing.Color.White;
            this.labelHeatPower1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeatPower1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHeatPower1.Location = new System.Drawing.Point(223, 133);
            this.labelHeatPower1.Name = "labelHeatPower1";
            this.labelHeatPower1.Size = new System.Drawing.Size(52, 17);
            this.labelHeatPower1.TabIndex = 5;
            this.labelHeatPower1.Text = "999kW";
            this.labelHeatPower1.DoubleClick += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // labelTempRev
            // 
            this.labelTempRev.AutoSize = true;
            this.labelTempRev.BackColor = System.Drawing.Color.Transparent;
            this.labelTempRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempRev.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTempRev.Location = new System.Drawing.Point(173, 87);
            this.labelTempRev.Name = "labelTempRev";
            this.labelTempRev.Size = new System.Drawing.Size(30, 17);
            this.labelTempRev.TabIndex = 5;
            this.labelTempRev.Text = "21°";
            this.labelTempRev.DoubleClick += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // groupBoxAlarms
            // 
            this.groupBoxAlarms.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBoxAlarms.Controls.Add(this.toolStrip5);
            this.groupBoxAlarms.Controls.Add(this.labelActualAlarms);
            this.groupBoxAlarms.Controls.Add(this.dataGridViewActualAlarms);
            this.groupBoxAlarms.Location = new System.Drawing.Point(17, 206);
            this.groupBoxAlarms.Name = "groupBoxAlarms";
            this.groupBoxAlarms.Size = new System.Drawing.Size(685, 167);
            this.groupBoxAlarms.TabIndex = 3;
            this.groupBoxAlarms.TabStop = false;
            this.groupBoxAlarms.Text = "Nuværende alarmer";
            // 
            // toolStrip5
            // 
            this.toolStrip5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip5.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip5.Location = new System.Drawing.Point(3, 139);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(679, 25);
            this.toolStrip5.TabIndex = 9;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // labelActualAlarms
            // 
            this.labelActualAlarms.AutoSize = true;
            this.labelActualAlarms.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActualAlarms.Location = new System.Drawing.Point(158, 45);
            this.labelActualAlarms.Name = "labelActualAlarms";
            this.labelActualAlarms.Size = new System.Drawing.Size(131, 25);
            this.labelActualAlarms.TabIndex = 8;
            this.labelActualAlarms.Text = "Ingen alarmer";
            // 
            // dataGridViewActualAlarms
            // 
            this.dataGridViewActualAlarms.AllowUserToAddRows = false;
            this.dataGridViewActualAlarms.AllowUserToDeleteRows = false;
            this.dataGridViewActualAlarms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewActualAlarms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnAlarmsTime,
            this.ColumnAlarmsText});
            this.dataGridViewActualAlarms.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewActualAlarms.Location = new System.Drawing.Point(16, 19);
            this.dataGridViewActualAlarms.MultiSelect = false;
            this.dataGridViewActualAlarms.Name = "dataGridViewActualAlarms";
            this.dataGridViewActualAlarms.ReadOnly = true;
            this.dataGridViewActualAlarms.RowHeadersVisible = false;
            this.dataGridViewActualAlarms.RowHeadersWidth = 51;
            this.dataGridViewActualAlarms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewActualAlarms.ShowEditingIcon = false;
            this.dataGridViewActualAlarms.Size = new System.Drawing.Size(651, 107);
            this.dataGridViewActualAlarms.TabIndex = 7;
            // 
            // ColumnAlarmsTime
            // 
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            this.ColumnAlarmsTime.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnAlarmsTime.HeaderText = "Tidspunkt";
            this.ColumnAlarmsTime.MinimumWidth = 6;
            this.ColumnAlarmsTime.Name = "ColumnAlarmsTime";
            this.ColumnAlarmsTime.ReadOnly = true;
            this.ColumnAlarmsTime.Width = 95;
            // 
            // ColumnAlarmsText
            // 
            this.ColumnAlarmsText.HeaderText = "Alarm";
            this.ColumnAlarmsText.MinimumWidth = 6;
            this.ColumnAlarmsText.Name = "ColumnAlarmsText";
            this.ColumnAlarmsText.ReadOnly = true;
            this.ColumnAlarmsText.Width = 310;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox1.Controls.Add(this.toolStrip2);
            this.groupBox1.Controls.Add(this.labelHeatEnergy);
            this.groupBox1.Controls.Add(this.labelHeatPower);
            this.groupBox1.Controls.Add(this.labelPumpState1);
            this.groupBox1.Controls.Add(this.labelCtrlMode);
            this.groupBox1.Controls.Add(this.labeltempRef);
            this.groupBox1.Controls.Add(this.labelTempFor1);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labelTempRev1);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(352, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(350, 163);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tilstande";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(3, 133);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(344, 27);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStriptempChart";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // labelHeatEnergy
            // 
            this.labelHeatEnergy.AutoSize = true;
            this.labelHeatEnergy.Location = new System.Drawing.Point(245, 45);
            this.labelHeatEnergy.Name = "labelHeatEnergy";
            this.labelHeatEnergy.Size = new System.Drawing.Size(78, 13);
            this.labelHeatEnergy.TabIndex = 0;
            this.labelHeatEnergy.Text = "1.123.111kWh";
            // 
            // labelHeatPower
            // 
            this.labelHeatPower.AutoSize = true;
            this.labelHeatPower.Location = new System.Drawing.Point(245, 25);
            this.labelHeatPower.Name = "labelHeatPower";
            this.labelHeatPower.Size = new System.Drawing.Size(45, 13);
            this.labelHeatPower.TabIndex = 0;
            this.labelHeatPower.Text = "11,1kW";
            // 
            // labelPumpState1
            // 
            this.labelPumpState1.AutoSize = true;
            this.labelPumpState1.Location = new System.Drawing.Point(85, 108);
            this.labelPumpState1.Name = "labelPumpState1";
            this.labelPumpState1.Size = new System.Drawing.Size(32, 13);
            this.labelPumpState1.TabIndex = 0;
            this.labelPumpState1.Text = "Kører";
            // 
            // labelCtrlMode
            // 
            this.labelCtrlMode.AutoSize = true;
            this.labelCtrlMode.Location = new System.Drawing.Point(85, 23);
            this.labelCtrlMode.Name = "labelCtrlMode";
            this.labelCtrlMode.Size = new System.Drawing.Size(40, 13);
            this.labelCtrlMode.TabIndex = 0;
            this.labelCtrlMode.Text = "Normal";
            // 
            // labeltempRef
            // 
            this.labeltempRef.AutoSize = true;
            this.labeltempRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labeltempRef.Location = new System.Drawing.Point(85, 45);
            this.labeltempRef.Name = "labeltempRef";
            this.labeltempRef.Size = new System.Drawing.Size(51, 17);
            this.labeltempRef.TabIndex = 0;
            this.labeltempRef.Text = "21,0°C";
            // 
            // labelTempFor1
            // 
            this.labelTempFor1.AutoSize = true;
            this.labelTempFor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempFor1.Location = new System.Drawing.Point(85, 63);
            this.labelTempFor1.Name = "labelTempFor1";
            this.labelTempFor1.Size = new System.Drawing.Size(51, 17);
            this.labelTempFor1.TabIndex = 0;
            this.labelTempFor1.Text = "21,0°C";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(178, 45);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(66, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "Varmeenergi";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(178, 25);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Varmeeffekt";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Pumpe";
            // 
            // labelTempRev1
            // 
            this.labelTempRev1.AutoSize = true;
            this.labelTempRev1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempRev1.Location = new System.Drawing.Point(85, 87);
            this.labelTempRev1.Name = "labelTempRev1";
            this.labelTempRev1.Size = new System.Drawing.Size(51, 17);
            this.labelTempRev1.TabIndex = 0;
            this.labelTempRev1.Text = "21,3°C";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Retur";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Reference";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Fremløb";
            // 
            // tabPageConfig
            // 
            this.tabPageConfig.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageConfig.Controls.Add(this.groupBox10);
            this.tabPageConfig.Controls.Add(this.groupBox8);
            this.tabPageConfig.Controls.Add(this.groupBox4);
            this.tabPageConfig.Controls.Add(this.groupBox3);
            this.tabPageConfig.Controls.Add(this.groupBox2);
            this.tabPageConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfig.Name = "tabPageConfig";
            this.tabPageConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfig.Size = new System.Drawing.Size(721, 385);
            this.tabPageConfig.TabIndex = 1;
            this.tabPageConfig.Text = "Konfiguration";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.toolStrip4);
            this.groupBox10.Controls.Add(this.checkBoxHeatNeeded);
            this.groupBox10.Controls.Add(this.listBoxHeatReceivers);
            this.groupBox10.Location = new System.Drawing.Point(484, 25);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(200, 302);
            this.groupBox10.TabIndex = 31;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Modtagere";
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonReceiversApply,
            this.toolStripButtonReceiversCancel});
            this.toolStrip4.Location = new System.Drawing.Point(3, 272);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(194, 27);
            this.toolStrip4.TabIndex = 5;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolStripButtonReceiversApply
            // 
            this.toolStripButtonReceiversApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReceiversApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonReceiversApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReceiversApply.Name = "toolStripButtonReceiversApply";
            this.toolStripButtonReceiversApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonReceiversApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonReceiversApply.ToolTipText = "Gem ændring";
            this.toolStripButtonReceiversApply.Click += new System.EventHandler(this.toolStripButtonReceiversApply_Click);
            // 
            // toolStripButtonReceiversCancel
            // 
            this.toolStripButtonReceiversCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReceiversCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonReceiversCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReceiversCancel.Name = "toolStripButtonReceiversCancel";
            this.toolStripButtonReceiversCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonReceiversCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonReceiversCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonReceiversCancel.Click += new System.EventHandler(this.toolStripButtonReceiversCancel_Click);
            // 
            // checkBoxHeatNeeded
            // 
            this.checkBoxHeatNeeded.AutoSize = true;
            this.checkBoxHeatNeeded.Location = new System.Drawing.Point(18, 22);
            this.checkBoxHeatNeeded.Name = "checkBoxHeatNeeded";
            this.checkBoxHeatNeeded.Size = new System.Drawing.Size(108, 17);
            this.checkBoxHeatNeeded.TabIndex = 1;
            this.checkBoxHeatNeeded.Text = "Altid varmebehov";
            this.checkBoxHeatNeeded.UseVisualStyleBackColor = true;
            this.checkBoxHeatNeeded.CheckedChanged += new System.EventHandler(this.checkBoxHeatNeeded_CheckedChanged);
            // 
            // listBoxHeatReceivers
            // 
            this.listBoxHeatReceivers.FormattingEnabled = true;
            this.listBoxHeatReceivers.Items.AddRange(new object[] {
            "Lærerværelse",
            "Kontor",
            "Lokale 1",
            "Lokale 2",
            "Lokale 3",
            "Lokale 4",
            "Lokale 5",
            "Lokale 6",
            "Lokale 7"});
            this.listBoxHeatReceivers.Location = new System.Drawing.Point(18, 45);
            this.listBoxHeatReceivers.Name = "listBoxHeatReceivers";
            this.listBoxHeatReceivers.Size = new System.Drawing.Size(162, 212);
            this.listBoxHeatReceivers.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBoxTempLimitLoEnabled);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.checkBoxTempLimitHiEnabled);
            this.groupBox8.Controls.Add(this.toolStrip12);
            this.groupBox8.Controls.Add(this.numericUpDownTempLimHi);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.numericUpDownTempLimLo);
            this.groupBox8.Location = new System.Drawing.Point(267, 163);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(200, 164);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Temperaturgrænser";
            // 
            // checkBoxTempLimitLoEnabled
            // 
            this.checkBoxTempLimitLoEnabled.AutoSize = true;
            this.checkBoxTempLimitLoEnabled.Location = new System.Drawing.Point(18, 45);
            this.checkBoxTempLimitLoEnabled.Name = "checkBoxTempLimitLoEnabled";
            this.checkBoxTempLimitLoEnabled.Size = new System.Drawing.Size(50, 17);
            this.checkBoxTempLimitLoEnabled.TabIndex = 5;
            this.checkBoxTempLimitLoEnabled.Text = "Aktiv";
            this.checkBoxTempLimitLoEnabled.UseVisualStyleBackColor = true;
            this.checkBoxTempLimitLoEnabled.CheckedChanged += new System.EventHandler(this.TemperatureLimits_Changed);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(131, 98);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(18, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "°C";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(131, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "°C";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Nedre grænse";
            // 
            // checkBoxTempLimitHiEnabled
            // 
            this.checkBoxTempLimitHiEnabled.AutoSize = true;
            this.checkBoxTempLimitHiEnabled.Location = new System.Drawing.Point(18, 99);
            this.checkBoxTempLimitHiEnabled.Name = "checkBoxTempLimitHiEnabled";
            this.checkBoxTempLimitHiEnabled.Size = new System.Drawing.Size(50, 17);
            this.checkBoxTempLimitHiEnabled.TabIndex = 5;
            this.checkBoxTempLimitHiEnabled.Text = "Aktiv";
            this.checkBoxTempLimitHiEnabled.UseVisualStyleBackColor = true;
            this.checkBoxTempLimitHiEnabled.CheckedChanged += new System.EventHandler(this.TemperatureLimits_Changed);
            // 
            // toolStrip12
            // 
            this.toolStrip12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip12.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip12.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonTempLimitApply,
            this.toolStripButtonTempLimitCancel});
            this.toolStrip12.Location = new System.Drawing.Point(3, 134);
            this.toolStrip12.Name = "toolStrip12";
            this.toolStrip12.Size = new System.Drawing.Size(194, 27);
            this.toolStrip12.TabIndex = 4;
            this.toolStrip12.Text = "toolStrip12";
            // 
            // toolStripButtonTempLimitApply
            // 
            this.toolStripButtonTempLimitApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTempLimitApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonTempLimitApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTempLimitApply.Name = "toolStripButtonTempLimitApply";
            this.toolStripButtonTempLimitApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonTempLimitApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonTempLimitApply.ToolTipText = "Gem ændring";
            this.toolStripButtonTempLimitApply.Click += new System.EventHandler(this.toolStripButtonTempLimitApply_Click);
            // 
            // toolStripButtonTempLimitCancel
            // 
            this.toolStripButtonTempLimitCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTempLimitCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonTempLimitCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTempLimitCancel.Name = "toolStripButtonTempLimitCancel";
            this.toolStripButtonTempLimitCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonTempLimitCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonTempLimitCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonTempLimitCancel.Click += new System.EventHandler(this.toolStripButtonTempLimitCancel_Click);
            // 
            // numericUpDownTempLimHi
            // 
            this.numericUpDownTempLimHi.Location = new System.Drawing.Point(74, 96);
            this.numericUpDownTempLimHi.Name = "numericUpDownTempLimHi";
            this.numericUpDownTempLimHi.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownTempLimHi.TabIndex = 0;
            this.numericUpDownTempLimHi.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownTempLimHi.ValueChanged += new System.EventHandler(this.TemperatureLimits_Changed);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 80);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(69, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "Øvre grænse";
            // 
            // numericUpDownTempLimLo
            // 
            this.numericUpDownTempLimLo.Location = new System.Drawing.Point(74, 44);
            this.numericUpDownTempLimLo.Name = "numericUpDownTempLimLo";
            this.numericUpDownTempLimLo.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownTempLimLo.TabIndex = 0;
            this.numericUpDownTempLimLo.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.numericUpDownTempLimLo.ValueChanged += new System.EventHandler(this.TemperatureLimits_Changed);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.toolStrip9);
            this.groupBox4.Controls.Add(this.textBoxName);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.numericUpDownAddress);
            this.groupBox4.Location = new System.Drawing.Point(26, 25);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(221, 122);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Identifikation";
            // 
            // toolStrip9
            // 
            this.toolStrip9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip9.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddressApply,
            this.toolStripButtonAddressCancel});
            this.toolStrip9.Location = new System.Drawing.Point(3, 92);
            this.toolStrip9.Name = "toolStrip9";
            this.toolStrip9.Size = new System.Drawing.Size(215, 27);
            this.toolStrip9.TabIndex = 3;
            this.toolStrip9.Text = "toolStrip9";
            // 
            // toolStripButtonAddressApply
            // 
            this.toolStripButtonAddressApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddressApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonAddressApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddressApply.Name = "toolStripButtonAddressApply";
            this.toolStripButtonAddressApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonAddressApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonAddressApply.ToolTipText = "Gem ændring";
            this.toolStripButtonAddressApply.Click += new System.EventHandler(this.toolStripButtonAddressApply_Click);
            // 
            // toolStripButtonAddressCancel
            // 
            this.toolStripButtonAddressCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddressCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonAddressCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddressCancel.Name = "toolStripButtonAddressCancel";
            this.toolStripButtonAddressCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonAddressCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonAddressCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonAddressCancel.Click += new System.EventHandler(this.toolStripButtonAddressCancel_Click);
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(67, 58);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(141, 20);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.Text = "Lærerværelse";
            this.textBoxName.TextChanged += new System.EventHandler(this.CfgIdentification_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Navn";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Adresse";
            // 
            // numericUpDownAddress
            // 
            this.numericUpDownAddress.Location = new System.Drawing.Point(67, 32);
            this.numericUpDownAddress.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.numericUpDownAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAddress.Name = "numericUpDownAddress";
            this.numericUpDownAddress.Size = new System.Drawing.Size(76, 20);
            this.numericUpDownAddress.TabIndex = 0;
            this.numericUpDownAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAddress.ValueChanged += new System.EventHandler(this.CfgIdentification_ValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.toolStrip10);
            this.groupBox3.Controls.Add(this.radioButtonCtrlModeMan);
            this.groupBox3.Controls.Add(this.radioButtonCtrlModePump);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.radioButtonCtrlModeOff);
            this.groupBox3.Controls.Add(this.numericUpDownRefMan);
            this.groupBox3.Controls.Add(this.radioButtonCtrlModeAuto);
            this.groupBox3.Location = new System.Drawing.Point(23, 163);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(224, 164);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Driftmode";
            // 
            // toolStrip10
            // 
            this.toolStrip10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip10.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonCtrlModeApply,
            this.toolStripButtonCtrlModeCancel});
            this.toolStrip10.Location = new System.Drawing.Point(3, 134);
            this.toolStrip10.Name = "toolStrip10";
            this.toolStrip10.Size = new System.Drawing.Size(218, 27);
            this.toolStrip10.TabIndex = 4;
            this.toolStrip10.Text = "toolStrip10";
            // 
            // toolStripButtonCtrlModeApply
            // 
            this.toolStripButtonCtrlModeApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCtrlModeApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonCtrlModeApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCtrlModeApply.Name = "toolStripButtonCtrlModeApply";
            this.toolStripButtonCtrlModeApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonCtrlModeApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonCtrlModeApply.ToolTipText = "Gem ændring";
            this.toolStripButtonCtrlModeApply.Click += new System.EventHandler(this.toolStripButtonCtrlModeApply_Click);
            // 
            // toolStripButtonCtrlModeCancel
            // 
            this.toolStripButtonCtrlModeCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCtrlModeCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonCtrlModeCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCtrlModeCancel.Name = "toolStripButtonCtrlModeCancel";
            this.toolStripButtonCtrlModeCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonCtrlModeCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonCtrlModeCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonCtrlModeCancel.Click += new System.EventHandler(this.toolStripButtonCtrlModeCancel_Click);
            // 
            // radioButtonCtrlModeMan
            // 
            this.radioButtonCtrlModeMan.AutoSize = true;
            this.radioButtonCtrlModeMan.Location = new System.Drawing.Point(18, 99);
            this.radioButtonCtrlModeMan.Name = "radioButtonCtrlModeMan";
            this.radioButtonCtrlModeMan.Size = new System.Drawing.Size(60, 17);
            this.radioButtonCtrlModeMan.TabIndex = 0;
            this.radioButtonCtrlModeMan.TabStop = true;
            this.radioButtonCtrlModeMan.Text = "Manuel";
            this.radioButtonCtrlModeMan.UseVisualStyleBackColor = true;
            this.radioButtonCtrlModeMan.CheckedChanged += new System.EventHandler(this.CfgCtrlMode_Changed);
            // 
            // radioButtonCtrlModePump
            // 
            this.radioButtonCtrlModePump.AutoSize = true;
            this.radioButtonCtrlModePump.Location = new System.Drawing.Point(18, 75);
            this.radioButtonCtrlModePump.Name = "radioButtonCtrlModePump";
            this.radioButtonCtrlModePump.Size = new System.Drawing.Size(58, 17);
            this.radioButtonCtrlModePump.TabIndex = 0;
            this.radioButtonCtrlModePump.TabStop = true;
            this.radioButtonCtrlModePump.Text = "Pumpe";
            this.radioButtonCtrlModePump.UseVisualStyleBackColor = true;
            this.radioButtonCtrlModePump.CheckedChanged += new System.EventHandler(this.CfgCtrlMode_Changed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(128, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "°C";
            // 
            // radioButtonCtrlModeOff
            // 
            this.radioButtonCtrlModeOff.AutoSize = true;
            this.radioButtonCtrlModeOff.Location = new System.Drawing.Point(18, 52);
            this.radioButtonCtrlModeOff.Name = "radioButtonCtrlModeOff";
            this.radioButtonCtrlModeOff.Size = new System.Drawing.Size(46, 17);
            this.radioButtonCtrlModeOff.TabIndex = 0;
            this.radioButtonCtrlModeOff.TabStop = true;
            this.radioButtonCtrlModeOff.Text = "Sluk";
            this.radioButtonCtrlModeOff.UseVisualStyleBackColor = true;
            this.radioButtonCtrlModeOff.CheckedChanged += new System.EventHandler(this.CfgCtrlMode_Changed);
            // 
            // numericUpDownRefMan
            // 
            this.numericUpDownRefMan.Location = new System.Drawing.Point(84, 99);
            this.numericUpDownRefMan.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownRefMan.Name = "numericUpDownRefMan";
            this.numericUpDownRefMan.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownRefMan.TabIndex = 0;
            this.numericUpDownRefMan.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownRefMan.ValueChanged += new System.EventHandler(this.CfgCtrlMode_Changed);
            // 
            // radioButtonCtrlModeAuto
            // 
            this.radioButtonCtrlModeAuto.AutoSize = true;
            this.radioButtonCtrlModeAuto.Location = new System.Drawing.Point(18, 29);
            this.radioButtonCtrlModeAuto.Name = "radioButtonCtrlModeAuto";
            this.radioButtonCtrlModeAuto.Size = new System.Drawing.Size(77, 17);
            this.radioButtonCtrlModeAuto.TabIndex = 0;
            this.radioButtonCtrlModeAuto.TabStop = true;
            this.radioButtonCtrlModeAuto.Text = "Automatisk";
            this.radioButtonCtrlModeAuto.UseVisualStyleBackColor = true;
            this.radioButtonCtrlModeAuto.CheckedChanged += new System.EventHandler(this.CfgCtrlMode_Changed);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxAntiFreze);
            this.groupBox2.Controls.Add(this.checkBoxAntiStuck);
            this.groupBox2.Controls.Add(this.toolStrip11);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.numericUpDownAntiFreezeLimit);
            this.groupBox2.Location = new System.Drawing.Point(267, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 119);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Funktioner";
            // 
            // checkBoxAntiFreze
            // 
            this.checkBoxAntiFreze.AutoSize = true;
            this.checkBoxAntiFreze.Location = new System.Drawing.Point(18, 42);
            this.checkBoxAntiFreze.Name = "checkBoxAntiFreze";
            this.checkBoxAntiFreze.Size = new System.Drawing.Size(79, 17);
            this.checkBoxAntiFreze.TabIndex = 5;
            this.checkBoxAntiFreze.Text = "Frostsikring";
            this.checkBoxAntiFreze.UseVisualStyleBackColor = true;
            this.checkBoxAntiFreze.CheckedChanged += new System.EventHandler(this.CfgFunctions_ValueChanged);
            // 
            // checkBoxAntiStuck
            // 
            this.checkBoxAntiStuck.AutoSize = true;
            this.checkBoxAntiStuck.Location = new System.Drawing.Point(18, 19);
            this.checkBoxAntiStuck.Name = "checkBoxAntiStuck";
            this.checkBoxAntiStuck.Size = new System.Drawing.Size(109, 17);
            this.checkBoxAntiStuck.TabIndex = 5;
            this.checkBoxAntiStuck.Text = "Fastkørselssikring";
            this.checkBoxAntiStuck.UseVisualStyleBackColor = true;
            this.checkBoxAntiStuck.CheckedChanged += new System.EventHandler(this.CfgFunctions_ValueChanged);
            // 
            // toolStrip11
            // 
            this.toolStrip11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip11.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip11.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFunctionsApply,
            this.toolStripButtonFunctionsCancel});
            this.toolStrip11.Location = new System.Drawing.Point(3, 89);
            this.toolStrip11.Name = "toolStrip11";
            this.toolStrip11.Size = new System.Drawing.Size(194, 27);
            this.toolStrip11.TabIndex = 4;
            this.toolStrip11.Text = "toolStrip11";
            // 
            // toolStripButtonFunctionsApply
            // 
            this.toolStripButtonFunctionsApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFunctionsApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonFunctionsApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFunctionsApply.Name = "toolStripButtonFunctionsApply";
            this.toolStripButtonFunctionsApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonFunctionsApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonFunctionsApply.ToolTipText = "Gem ændring";
            this.toolStripButtonFunctionsApply.Click += new System.EventHandler(this.toolStripButtonFunctionsApply_Click);
            // 
            // toolStripButtonFunctionsCancel
            // 
            this.toolStripButtonFunctionsCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFunctionsCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonFunctionsCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFunctionsCancel.Name = "toolStripButtonFunctionsCancel";
            this.toolStripButtonFunctionsCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonFunctionsCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonFunctionsCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonFunctionsCancel.Click += new System.EventHandler(this.toolStripButtonFunctionsCancel_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(155, 43);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(18, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "°C";
            // 
            // numericUpDownAntiFreezeLimit
            // 
            this.numericUpDownAntiFreezeLimit.Location = new System.Drawing.Point(98, 41);
            this.numericUpDownAntiFreezeLimit.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownAntiFreezeLimit.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numericUpDownAntiFreezeLimit.Name = "numericUpDownAntiFreezeLimit";
            this.numericUpDownAntiFreezeLimit.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownAntiFreezeLimit.TabIndex = 0;
            this.numericUpDownAntiFreezeLimit.ValueChanged += new System.EventHandler(this.CfgFunctions_ValueChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(721, 385);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Fremløb";
            this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.toolStrip3);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.label47);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.numericUpDownTempForMax);
            this.groupBox6.Controls.Add(this.numericUpDownTempForStart);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.numericUpDownTempForWindFactor);
            this.groupBox6.Controls.Add(this.numericUpDownTempForTempStart);
            this.groupBox6.Controls.Add(this.numericUpDownTempForTempFactor);
            this.groupBox6.Controls.Add(this.panel5);
            this.groupBox6.Controls.Add(this.panel4);
            this.groupBox6.Controls.Add(this.panel2);
            this.groupBox6.Controls.Add(this.panel3);
            this.groupBox6.Location = new System.Drawing.Point(16, 16);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(687, 266);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Fremløbsparametre";
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonForwardParApply,
            this.toolStripButtonForwardParCancel});
            this.toolStrip3.Location = new System.Drawing.Point(3, 236);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(681, 27);
            this.toolStrip3.TabIndex = 24;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButtonForwardParApply
            // 
            this.toolStripButtonForwardParApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonForwardParApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonForwardParApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonForwardParApply.Name = "toolStripButtonForwardParApply";
            this.toolStripButtonForwardParApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonForwardParApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonForwardParApply.ToolTipText = "Gem ændring";
            this.toolStripButtonForwardParApply.Click += new System.EventHandler(this.toolStripButtonForwardParApply_Click);
            // 
            // toolStripButtonForwardParCancel
            // 
            this.toolStripButtonForwardParCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonForwardParCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonForwardParCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonForwardParCancel.Name = "toolStripButtonForwardParCancel";
            this.toolStripButtonForwardParCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonForwardParCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonForwardParCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonForwardParCancel.Click += new System.EventHandler(this.toolStripButtonForwardParCancel_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(31, 188);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(24, 13);
            this.label45.TabIndex = 23;
            this.label45.Text = "Min";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(527, 188);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(27, 13);
            this.label43.TabIndex = 21;
            this.label43.Text = "Max";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(358, 188);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(37, 13);
            this.label41.TabIndex = 20;
            this.label41.Text = "Faktor";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(107, 188);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(18, 13);
            this.label44.TabIndex = 19;
            this.label44.Text = "°C";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(606, 188);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(18, 13);
            this.label42.TabIndex = 18;
            this.label42.Text = "°C";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(544, 25);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(93, 17);
            this.label49.TabIndex = 17;
            this.label49.Text = "Begrænsning";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(416, 25);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(36, 17);
            this.label48.TabIndex = 16;
            this.label48.Text = "Vind";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(207, 25);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(103, 17);
            this.label47.TabIndex = 15;
            this.label47.Text = "Udetemperatur";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(38, 25);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(117, 17);
            this.label46.TabIndex = 22;
            this.label46.Text = "Grundtemperatur";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(187, 214);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 13);
            this.label18.TabIndex = 14;
            this.label18.Text = "Start";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(187, 188);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(37, 13);
            this.label20.TabIndex = 14;
            this.label20.Text = "Faktor";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(445, 188);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(36, 13);
            this.label40.TabIndex = 13;
            this.label40.Text = "°C/ms";
            // 
            // numericUpDownTempForMax
            // 
            this.numericUpDownTempForMax.Location = new System.Drawing.Point(560, 186);
            this.numericUpDownTempForMax.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownTempForMax.Name = "numericUpDownTempForMax";
            this.numericUpDownTempForMax.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownTempForMax.TabIndex = 11;
            this.numericUpDownTempForMax.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownTempForMax.ValueChanged += new System.EventHandler(this.CfgForwardTempPar_ValueChanged);
            // 
            // numericUpDownTempForStart
            // 
            this.numericUpDownTempForStart.Location = new System.Drawing.Point(61, 186);
            this.numericUpDownTempForStart.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownTempForStart.Name = "numericUpDownTempForStart";
            this.numericUpDownTempForStart.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownTempForStart.TabIndex = 10;
            this.numericUpDownTempForStart.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownTempForStart.ValueChanged += new System.EventHandler(this.CfgForwardTempPar_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(274, 214);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(18, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "°C";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(274, 188);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "°C/°C";
            // 
            // numericUpDownTempForWindFactor
            // 
            this.numericUpDownTempForWindFactor.DecimalPlaces = 1;
            this.numericUpDownTempForWindFactor.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownTempForWindFactor.Location = new System.Drawing.Point(401, 186);
            this.numericUpDownTempForWindFactor.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            65536});
            this.numericUpDownTempForWindFactor.Name = "numericUpDownTempForWindFactor";
            this.numericUpDownTempForWindFactor.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownTempForWindFactor.TabIndex = 9;
            this.numericUpDownTempForWindFactor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTempForWindFactor.ValueChanged += new System.EventHandler(this.CfgForwardTempPar_ValueChanged);
            // 
            // numericUpDownTempForTempStart
            // 
            this.numericUpDownTempForTempStart.Location = new System.Drawing.Point(230, 212);
            this.numericUpDownTempForTempStart.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownTempForTempStart.Name = "numericUpDownTempForTempStart";
            this.numericUpDownTempForTempStart.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownTempForTempStart.TabIndex = 8;
            this.numericUpDownTempForTempStart.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownTempForTempStart.ValueChanged += new System.EventHandler(this.CfgForwardTempPar_ValueChanged);
            // 
            // numericUpDownTempForTempFactor
            // 
            this.numericUpDownTempForTempFactor.DecimalPlaces = 1;
            this.numericUpDownTempForTempFactor.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownTempForTempFactor.Location = new System.Drawing.Point(230, 186);
            this.numericUpDownTempForTempFactor.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            65536});
            this.numericUpDownTempForTempFactor.Name = "numericUpDownTempForTempFactor";
            this.numericUpDownTempForTempFactor.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownTempForTempFactor.TabIndex = 8;
            this.numericUpDownTempForTempFactor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTempForTempFactor.ValueChanged += new System.EventHandler(this.CfgForwardTempPar_ValueChanged);
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel5.Controls.Add(this.label50);
            this.panel5.Controls.Add(this.label39);
            this.panel5.Location = new System.Drawing.Point(521, 45);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(145, 135);
            this.panel5.TabIndex = 6;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(5, 41);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(28, 17);
            this.label50.TabIndex = 3;
            this.label50.Text = "2,1";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(6, 78);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(28, 17);
            this.label39.TabIndex = 3;
            this.label39.Text = "2,1";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::EnergyControl.Properties.Resources.MixerForward_21;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel4.Controls.Add(this.label22);
            this.panel4.Location = new System.Drawing.Point(353, 45);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(145, 135);
            this.panel4.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(6, 58);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 17);
            this.label22.TabIndex = 3;
            this.label22.Text = "2,1";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel2.Controls.Add(this.label21);
            this.panel2.Location = new System.Drawing.Point(189, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(145, 135);
            this.panel2.TabIndex = 7;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(6, 58);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(28, 17);
            this.label21.TabIndex = 3;
            this.label21.Text = "2,1";
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new System.Drawing.Point(26, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(145, 135);
            this.panel3.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(6, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 17);
            this.label8.TabIndex = 3;
            this.label8.Text = "30";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.labelTempSim5);
            this.groupBox5.Controls.Add(this.labelTempSim4);
            this.groupBox5.Controls.Add(this.labelTempSim3);
            this.groupBox5.Controls.Add(this.labelTempSim2);
            this.groupBox5.Controls.Add(this.labelTempSim1);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.numericUpDownTempSim2);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.numericUpDownTempSim1);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Location = new System.Drawing.Point(16, 301);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(684, 75);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Simulering";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(492, 22);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(24, 17);
            this.label38.TabIndex = 4;
            this.label38.Text = "=>";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(390, 21);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(16, 17);
            this.label35.TabIndex = 4;
            this.label35.Text = "=";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(299, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(16, 17);
            this.label30.TabIndex = 4;
            this.label30.Text = "+";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(208, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(16, 17);
            this.label27.TabIndex = 4;
            this.label27.Text = "+";
            // 
            // labelTempSim5
            // 
            this.labelTempSim5.AutoSize = true;
            this.labelTempSim5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempSim5.Location = new System.Drawing.Point(577, 22);
            this.labelTempSim5.Name = "labelTempSim5";
            this.labelTempSim5.Size = new System.Drawing.Size(51, 17);
            this.labelTempSim5.TabIndex = 4;
            this.labelTempSim5.Text = "80.0°C";
            // 
            // labelTempSim4
            // 
            this.labelTempSim4.AutoSize = true;
            this.labelTempSim4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempSim4.Location = new System.Drawing.Point(417, 22);
            this.labelTempSim4.Name = "labelTempSim4";
            this.labelTempSim4.Size = new System.Drawing.Size(51, 17);
            this.labelTempSim4.TabIndex = 4;
            this.labelTempSim4.Text = "20.0°C";
            // 
            // labelTempSim3
            // 
            this.labelTempSim3.AutoSize = true;
            this.labelTempSim3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempSim3.Location = new System.Drawing.Point(333, 22);
            this.labelTempSim3.Name = "labelTempSim3";
            this.labelTempSim3.Size = new System.Drawing.Size(51, 17);
            this.labelTempSim3.TabIndex = 4;
            this.labelTempSim3.Text = "20.0°C";
            // 
            // labelTempSim2
            // 
            this.labelTempSim2.AutoSize = true;
            this.labelTempSim2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempSim2.Location = new System.Drawing.Point(236, 22);
            this.labelTempSim2.Name = "labelTempSim2";
            this.labelTempSim2.Size = new System.Drawing.Size(51, 17);
            this.labelTempSim2.TabIndex = 4;
            this.labelTempSim2.Text = "20.0°C";
            // 
            // labelTempSim1
            // 
            this.labelTempSim1.AutoSize = true;
            this.labelTempSim1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempSim1.Location = new System.Drawing.Point(149, 22);
            this.labelTempSim1.Name = "labelTempSim1";
            this.labelTempSim1.Size = new System.Drawing.Size(51, 17);
            this.labelTempSim1.TabIndex = 4;
            this.labelTempSim1.Text = "20.0°C";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(469, 45);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(70, 13);
            this.label36.TabIndex = 3;
            this.label36.Text = "Begrænsning";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(580, 44);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(44, 13);
            this.label33.TabIndex = 3;
            this.label33.Text = "Fremløb";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(344, 44);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(28, 13);
            this.label31.TabIndex = 3;
            this.label31.Text = "Vind";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(231, 44);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(61, 13);
            this.label28.TabIndex = 3;
            this.label28.Text = "Temperatur";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(162, 44);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(24, 13);
            this.label26.TabIndex = 3;
            this.label26.Text = "Min";
            // 
            // numericUpDownTempSim2
            // 
            this.numericUpDownTempSim2.Location = new System.Drawing.Point(74, 45);
            this.numericUpDownTempSim2.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownTempSim2.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            -2147483648});
            this.numericUpDownTempSim2.Name = "numericUpDownTempSim2";
            this.numericUpDownTempSim2.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownTempSim2.TabIndex = 2;
            this.numericUpDownTempSim2.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownTempSim2.ValueChanged += new System.EventHandler(this.numericUpDownTempSim2_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 47);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(61, 13);
            this.label24.TabIndex = 3;
            this.label24.Text = "Temperatur";
            // 
            // numericUpDownTempSim1
            // 
            this.numericUpDownTempSim1.DecimalPlaces = 1;
            this.numericUpDownTempSim1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownTempSim1.Location = new System.Drawing.Point(74, 19);
            this.numericUpDownTempSim1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            65536});
            this.numericUpDownTempSim1.Name = "numericUpDownTempSim1";
            this.numericUpDownTempSim1.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownTempSim1.TabIndex = 2;
            this.numericUpDownTempSim1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTempSim1.ValueChanged += new System.EventHandler(this.numericUpDownTempSim1_ValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(118, 47);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(18, 13);
            this.label23.TabIndex = 3;
            this.label23.Text = "°C";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Vind";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(118, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "ms";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripComboBoxPumpMixers});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(761, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(100, 22);
            this.toolStripLabel1.Text = "Vælg blandesløjfe";
            // 
            // toolStripComboBoxPumpMixers
            // 
            this.toolStripComboBoxPumpMixers.Name = "toolStripComboBoxPumpMixers";
            this.toolStripComboBoxPumpMixers.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBoxPumpMixers.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxMixerPump_SelectedIndexChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormMixerPump
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(761, 475);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMixerPump";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Blandesløjfe - Fløj A";
            this.Load += new System.EventHandler(this.FormPumpMixer_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.panelGraphics.ResumeLayout(false);
            this.panelGraphics.PerformLayout();
            this.groupBoxAlarms.ResumeLayout(false);
            this.groupBoxAlarms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabPageConfig.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.toolStrip12.ResumeLayout(false);
            this.toolStrip12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempLimHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempLimLo)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddress)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.toolStrip10.ResumeLayout(false);
            this.toolStrip10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefMan)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip11.ResumeLayout(false);
            this.toolStrip11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAntiFreezeLimit)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempForMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempForStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempForWindFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempForTempStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempForTempFactor)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempSim2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempSim1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelTempFor1;
        private System.Windows.Forms.Label labelTempRev1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPageConfig;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButtonCtrlModeOff;
        private System.Windows.Forms.RadioButton radioButtonCtrlModeAuto;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown numericUpDownAntiFreezeLimit;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownAddress;
        private System.Windows.Forms.Label labelCtrlMode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.NumericUpDown numericUpDownTempLimHi;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numericUpDownTempLimLo;
        private System.Windows.Forms.GroupBox groupBoxAlarms;
        private System.Windows.Forms.Label labelActualAlarms;
        private System.Windows.Forms.DataGridView dataGridViewActualAlarms;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmsTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmsText;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPumpMixers;
        private System.Windows.Forms.ToolStrip toolStrip12;
        private System.Windows.Forms.ToolStripButton toolStripButtonTempLimitApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonTempLimitCancel;
        private System.Windows.Forms.ToolStrip toolStrip9;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddressApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddressCancel;
        private System.Windows.Forms.ToolStrip toolStrip10;
        private System.Windows.Forms.ToolStripButton toolStripButtonCtrlModeApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonCtrlModeCancel;
        private System.Windows.Forms.ToolStrip toolStrip11;
        private System.Windows.Forms.ToolStripButton toolStripButtonFunctionsApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonFunctionsCancel;
        private System.Windows.Forms.CheckBox checkBoxTempLimitLoEnabled;
        private System.Windows.Forms.CheckBox checkBoxTempLimitHiEnabled;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label labelPumpState1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelPumpState;
        private System.Windows.Forms.Label labelTempRev;
        private System.Windows.Forms.Label labelTempFor;
        private System.Windows.Forms.Panel panelGraphics;
        private System.Windows.Forms.CheckBox checkBoxAntiStuck;
        private System.Windows.Forms.RadioButton radioButtonCtrlModePump;
        private System.Windows.Forms.CheckBox checkBoxAntiFreze;
        private System.Windows.Forms.RadioButton radioButtonCtrlModeMan;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownRefMan;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelTempSim1;
        private System.Windows.Forms.NumericUpDown numericUpDownTempSim2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown numericUpDownTempSim1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label labelTempSim5;
        private System.Windows.Forms.Label labelTempSim3;
        private System.Windows.Forms.Label labelTempSim2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label labelTempSim4;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label labeltempRef;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListBox listBoxHeatReceivers;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButtonForwardParApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonForwardParCancel;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.NumericUpDown numericUpDownTempForMax;
        private System.Windows.Forms.NumericUpDown numericUpDownTempForStart;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numericUpDownTempForWindFactor;
        private System.Windows.Forms.NumericUpDown numericUpDownTempForTempFactor;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numericUpDownTempForTempStart;
        private System.Windows.Forms.Label labelHeatPower1;
        private System.Windows.Forms.Label labelHeatEnergy;
        private System.Windows.Forms.Label labelHeatPower;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButtonReceiversApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonReceiversCancel;
        private System.Windows.Forms.CheckBox checkBoxHeatNeeded;
    }
}
