namespace EnergyControl.DeviceForms
{
    partial class FormKeyLockCtrl
    {
        /// <summary>
        /// Variabel til designer
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Ryd alle ressourcer der er i brug.
        /// </summary>
        /// <param name="disposing">sand hvis administrerede ressourcer skal bortskaffes; ellers falsk.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kode genereret af Windows Form-designer

        /// <summary>
        /// Krævet metode til designersupport. 
        /// Indholdet af denne metode må ikke ændres i kodeeditoren.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKeyLockCtrl));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxKeyLockCtrl = new System.Windows.Forms.ToolStripComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.groupBoxAlarms = new System.Windows.Forms.GroupBox();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.labelActualAlarms = new System.Windows.Forms.Label();
            this.dataGridViewActualAlarms = new System.Windows.Forms.DataGridView();
            this.ColumnAlarmsTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAlarmsText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonManOn = new System.Windows.Forms.Button();
            this.buttonManOff = new System.Windows.Forms.Button();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonReferenceApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReferenceCancel = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripCopychosenprogrm = new System.Windows.Forms.ToolStripButton();
            this.labelRefSource = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPagePrg = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOeWeekPrgApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOeWeekPrgCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOneTimeEventAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOneTimeEventDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOeCopyPrg = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOeCopyEvents = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOeDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOeSelectAll = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanelOnetimeEvents = new System.Windows.Forms.FlowLayoutPanel();
            this.oneTimeEventPanel1 = new EnergyControl.GuiComponents.OneTimeEventPanel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonWeekPrgApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWeekPrgCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddEvent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteEvents = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCopyPrg = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCopyEvents = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSelectAll = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanelWeekPrg = new System.Windows.Forms.FlowLayoutPanel();
            this.weekPrgPanel1 = new EnergyControl.GuiComponents.WeekPrgPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonWeepPrgSelectApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWeepPrgSelectCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripCopyValgtugeprogram = new System.Windows.Forms.ToolStripButton();
            this.radioButtonNoWeekPrg = new System.Windows.Forms.RadioButton();
            this.radioButtonWeekPrg1 = new System.Windows.Forms.RadioButton();
            this.tabPageConfig = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxConditionDirection = new System.Windows.Forms.ComboBox();
            this.comboBoxConditionSelection = new System.Windows.Forms.ComboBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonConditionApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonConditionCancel = new System.Windows.Forms.ToolStripButton();
            this.labelConditionUnit = new System.Windows.Forms.Label();
            this.numericUpDownConditionLimit = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonIdentifikationApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonIdentifikationCancel = new System.Windows.Forms.ToolStripButton();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelKeyInaktive = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip10 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSelectAllKeys = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeselectAllKeys = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRevertKeys = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAcceptKeys = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelKeysActive = new System.Windows.Forms.FlowLayoutPanel();
            this.keyLockCtrlCodesPanel1 = new EnergyControl.GuiComponents.KeyLockCtrlCodesPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.groupBoxAlarms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tabPagePrg.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.toolStrip8.SuspendLayout();
            this.flowLayoutPanelOnetimeEvents.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.flowLayoutPanelWeekPrg.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.tabPageConfig.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownConditionLimit)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.toolStrip9.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.toolStrip10.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanelKeysActive.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripComboBoxKeyLockCtrl});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(764, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(69, 22);
            this.toolStripLabel1.Text = "Vælg Dørlås";
            // 
            // toolStripComboBoxKeyLockCtrl
            // 
            this.toolStripComboBoxKeyLockCtrl.Name = "toolStripComboBoxKeyLockCtrl";
            this.toolStripComboBoxKeyLockCtrl.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBoxKeyLockCtrl.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxRelays_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageStatus);
            this.tabControl1.Controls.Add(this.tabPagePrg);
            this.tabControl1.Controls.Add(this.tabPageConfig);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(12, 39);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(729, 411);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageStatus.Controls.Add(this.groupBoxAlarms);
            this.tabPageStatus.Controls.Add(this.groupBox5);
            this.tabPageStatus.Controls.Add(this.groupBox1);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(721, 385);
            this.tabPageStatus.TabIndex = 0;
            this.tabPageStatus.Text = "Status";
            // 
            // groupBoxAlarms
            // 
            this.groupBoxAlarms.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBoxAlarms.Controls.Add(this.toolStrip5);
            this.groupBoxAlarms.Controls.Add(this.labelActualAlarms);
            this.groupBoxAlarms.Controls.Add(this.dataGridViewActualAlarms);
            this.groupBoxAlarms.Location = new System.Drawing.Point(26, 181);
            this.groupBoxAlarms.Name = "groupBoxAlarms";
            this.groupBoxAlarms.Size = new System.Drawing.Size(461, 167);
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
            this.toolStrip5.Size = new System.Drawing.Size(455, 25);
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
            this.dataGridViewActualAlarms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewActualAlarms.ShowEditingIcon = false;
            this.dataGridViewActualAlarms.Size = new System.Drawing.Size(426, 107);
            this.dataGridViewActualAlarms.TabIndex = 7;
            // 
            // ColumnAlarmsTime
            // 
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            this.ColumnAlarmsTime.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnAlarmsTime.HeaderText = "Tidspunkt";
            this.ColumnAlarmsTime.Name = "ColumnAlarmsTime";
            this.ColumnAlarmsTime.ReadOnly = true;
            this.ColumnAlarmsTime.Width = 95;
            // 
            // ColumnAlarmsText
            // 
            this.ColumnAlarmsText.HeaderText = "Alarm";
            this.ColumnAlarmsText.Name = "ColumnAlarmsText";
            this.ColumnAlarmsText.ReadOnly = true;
            this.ColumnAlarmsText.Width = 310;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox5.Controls.Add(this.buttonManOn);
            this.groupBox5.Controls.Add(this.buttonManOff);
            this.groupBox5.Controls.Add(this.toolStrip4);
            this.groupBox5.Location = new System.Drawing.Point(244, 24);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(193, 123);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Manuel kommando";
            // 
            // buttonManOn
            // 
            this.buttonManOn.AutoSize = true;
            this.buttonManOn.Image = ((System.Drawing.Image)(resources.GetObject("buttonManOn.Image")));
            this.buttonManOn.Location = new System.Drawing.Point(6, 19);
            this.buttonManOn.Name = "buttonManOn";
            this.buttonManOn.Size = new System.Drawing.Size(88, 44);
            this.buttonManOn.TabIndex = 4;
            this.buttonManOn.Text = "Lås";
            this.buttonManOn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonManOn.UseVisualStyleBackColor = true;
            this.buttonManOn.Click += new System.EventHandler(this.buttonManOn_Click);
            // 
            // buttonManOff
            // 
            this.buttonManOff.Image = global::EnergyControl.Properties.Resources.lock_open_png;
            this.buttonManOff.Location = new System.Drawing.Point(99, 19);
            this.buttonManOff.Name = "buttonManOff";
            this.buttonManOff.Size = new System.Drawing.Size(88, 44);
            this.buttonManOff.TabIndex = 4;
            this.buttonManOff.Text = "Lås op";
            this.buttonManOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonManOff.UseVisualStyleBackColor = true;
            this.buttonManOff.Click += new System.EventHandler(this.buttonManOff_Click);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonReferenceApply,
            this.toolStripButtonReferenceCancel});
            this.toolStrip4.Location = new System.Drawing.Point(3, 93);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(187, 27);
            this.toolStrip4.TabIndex = 33;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolStripButtonReferenceApply
            // 
            this.toolStripButtonReferenceApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReferenceApply.Enabled = false;
            this.toolStripButtonReferenceApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonReferenceApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReferenceApply.Name = "toolStripButtonReferenceApply";
            this.toolStripButtonReferenceApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonReferenceApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonReferenceApply.ToolTipText = "Gem ændring";
            // 
            // toolStripButtonReferenceCancel
            // 
            this.toolStripButtonReferenceCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReferenceCancel.Enabled = false;
            this.toolStripButtonReferenceCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonReferenceCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReferenceCancel.Name = "toolStripButtonReferenceCancel";
            this.toolStripButtonReferenceCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonReferenceCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonReferenceCancel.ToolTipText = "Fortryd ændring";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox1.Controls.Add(this.toolStrip2);
            this.groupBox1.Controls.Add(this.labelRefSource);
            this.groupBox1.Controls.Add(this.labelState);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(26, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(202, 120);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tilstand";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripCopychosenprogrm});
            this.toolStrip2.Location = new System.Drawing.Point(3, 90);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(196, 27);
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
            this.toolStripButton1.Text = "Graf for relæstatus";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripCopychosenprogrm
            // 
            this.toolStripCopychosenprogrm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCopychosenprogrm.Image = global::EnergyControl.Properties.Resources.copy_16;
            this.toolStripCopychosenprogrm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCopychosenprogrm.Name = "toolStripCopychosenprogrm";
            this.toolStripCopychosenprogrm.Size = new System.Drawing.Size(24, 24);
            this.toolStripCopychosenprogrm.Text = "Copy Configuration";
            this.toolStripCopychosenprogrm.Click += new System.EventHandler(this.toolStripCopychosenprogrm_Click);
            // 
            // labelRefSource
            // 
            this.labelRefSource.AutoSize = true;
            this.labelRefSource.Location = new System.Drawing.Point(77, 54);
            this.labelRefSource.Name = "labelRefSource";
            this.labelRefSource.Size = new System.Drawing.Size(74, 13);
            this.labelRefSource.TabIndex = 0;
            this.labelRefSource.Text = "Ugeprogram 1";
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelState.Location = new System.Drawing.Point(77, 27);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(50, 17);
            this.labelState.TabIndex = 0;
            this.labelState.Text = "Tændt";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(22, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Kilde";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dør";
            // 
            // tabPagePrg
            // 
            this.tabPagePrg.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPagePrg.Controls.Add(this.groupBox11);
            this.tabPagePrg.Controls.Add(this.groupBox9);
            this.tabPagePrg.Controls.Add(this.groupBox6);
            this.tabPagePrg.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrg.Margin = new System.Windows.Forms.Padding(0);
            this.tabPagePrg.Name = "tabPagePrg";
            this.tabPagePrg.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePrg.Size = new System.Drawing.Size(721, 385);
            this.tabPagePrg.TabIndex = 2;
            this.tabPagePrg.Text = "Programmer";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.toolStrip8);
            this.groupBox11.Controls.Add(this.flowLayoutPanelOnetimeEvents);
            this.groupBox11.Location = new System.Drawing.Point(411, 18);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(219, 355);
            this.groupBox11.TabIndex = 11;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Konfigurer engangsprogram";
            // 
            // toolStrip8
            // 
            this.toolStrip8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip8.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOeWeekPrgApply,
            this.toolStripButtonOeWeekPrgCancel,
            this.toolStripButtonOneTimeEventAdd,
            this.toolStripButtonOneTimeEventDelete,
            this.toolStripButtonOeCopyPrg,
            this.toolStripButtonOeCopyEvents,
            this.toolStripButtonOeDeselectAll,
            this.toolStripButtonOeSelectAll});
            this.toolStrip8.Location = new System.Drawing.Point(3, 325);
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.Size = new System.Drawing.Size(213, 27);
            this.toolStrip8.TabIndex = 36;
            this.toolStrip8.Text = "toolStrip8";
            // 
            // toolStripButtonOeWeekPrgApply
            // 
            this.toolStripButtonOeWeekPrgApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonOeWeekPrgApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeWeekPrgApply.Enabled = false;
            this.toolStripButtonOeWeekPrgApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonOeWeekPrgApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeWeekPrgApply.Name = "toolStripButtonOeWeekPrgApply";
            this.toolStripButtonOeWeekPrgApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeWeekPrgApply.Text = "Udfør";
            this.toolStripButtonOeWeekPrgApply.ToolTipText = "Gem ændring";
            this.toolStripButtonOeWeekPrgApply.Click += new System.EventHandler(this.toolStripButtonOeWeekPrgApply_Click);
            // 
            // toolStripButtonOeWeekPrgCancel
            // 
            this.toolStripButtonOeWeekPrgCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonOeWeekPrgCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeWeekPrgCancel.Enabled = false;
            this.toolStripButtonOeWeekPrgCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonOeWeekPrgCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeWeekPrgCancel.Name = "toolStripButtonOeWeekPrgCancel";
            this.toolStripButtonOeWeekPrgCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeWeekPrgCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonOeWeekPrgCancel.ToolTipText = "Fortryd";
            this.toolStripButtonOeWeekPrgCancel.Click += new System.EventHandler(this.toolStripButtonOeWeekPrgCancel_Click);
            // 
            // toolStripButtonOneTimeEventAdd
            // 
            this.toolStripButtonOneTimeEventAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOneTimeEventAdd.Image = global::EnergyControl.Properties.Resources.Add_16;
            this.toolStripButtonOneTimeEventAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOneTimeEventAdd.Name = "toolStripButtonOneTimeEventAdd";
            this.toolStripButtonOneTimeEventAdd.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOneTimeEventAdd.Text = "toolStripButton6";
            this.toolStripButtonOneTimeEventAdd.ToolTipText = "Indsæt nyt event";
            this.toolStripButtonOneTimeEventAdd.Click += new System.EventHandler(this.toolStripButtonOneTimeEventAdd_Click);
            // 
            // toolStripButtonOneTimeEventDelete
            // 
            this.toolStripButtonOneTimeEventDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOneTimeEventDelete.Image = global::EnergyControl.Properties.Resources.X1476237307_trash_bin_24;
            this.toolStripButtonOneTimeEventDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOneTimeEventDelete.Name = "toolStripButtonOneTimeEventDelete";
            this.toolStripButtonOneTimeEventDelete.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOneTimeEventDelete.Text = "toolStripButton8";
            this.toolStripButtonOneTimeEventDelete.ToolTipText = "Slet event";
            this.toolStripButtonOneTimeEventDelete.Click += new System.EventHandler(this.toolStripButtonOneTimeEventDelete_Click);
            // 
            // toolStripButtonOeCopyPrg
            // 
            this.toolStripButtonOeCopyPrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeCopyPrg.Image = global::EnergyControl.Properties.Resources.copy_16;
            this.toolStripButtonOeCopyPrg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeCopyPrg.Name = "toolStripButtonOeCopyPrg";
            this.toolStripButtonOeCopyPrg.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeCopyPrg.Text = "toolStripButtonOeCopyPrg";
            this.toolStripButtonOeCopyPrg.ToolTipText = "Kopier hele programmet";
            this.toolStripButtonOeCopyPrg.Click += new System.EventHandler(this.toolStripButtonOeCopyPrg_Click);
            // 
            // toolStripButtonOeCopyEvents
            // 
            this.toolStripButtonOeCopyEvents.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeCopyEvents.Image = global::EnergyControl.Properties.Resources.copy_icon_16;
            this.toolStripButtonOeCopyEvents.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeCopyEvents.Name = "toolStripButtonOeCopyEvents";
            this.toolStripButtonOeCopyEvents.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeCopyEvents.Text = "toolStripButton11";
            this.toolStripButtonOeCopyEvents.ToolTipText = "Kopier events";
            this.toolStripButtonOeCopyEvents.Click += new System.EventHandler(this.toolStripButtonOeCopyEvents_Click);
            // 
            // toolStripButtonOeDeselectAll
            // 
            this.toolStripButtonOeDeselectAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonOeDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeDeselectAll.Enabled = false;
            this.toolStripButtonOeDeselectAll.Image = global::EnergyControl.Properties.Resources.X1476272996_unchecked_checkbox_48;
            this.toolStripButtonOeDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeDeselectAll.Name = "toolStripButtonOeDeselectAll";
            this.toolStripButtonOeDeselectAll.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeDeselectAll.Text = "toolStripButtonOeDeselectAll";
            this.toolStripButtonOeDeselectAll.ToolTipText = "Ingen valgte";
            this.toolStripButtonOeDeselectAll.Click += new System.EventHandler(this.toolStripButtonOeDeselectAll_Click);
            // 
            // toolStripButtonOeSelectAll
            // 
            this.toolStripButtonOeSelectAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonOeSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeSelectAll.Enabled = false;
            this.toolStripButtonOeSelectAll.Image = global::EnergyControl.Properties.Resources.X1476273000_checked_checkbox_48;
            this.toolStripButtonOeSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeSelectAll.Name = "toolStripButtonOeSelectAll";
            this.toolStripButtonOeSelectAll.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeSelectAll.Text = "Vælg alle";
            this.toolStripButtonOeSelectAll.Click += new System.EventHandler(this.toolStripButtonOeSelectAll_Click);
            // 
            // flowLayoutPanelOnetimeEvents
            // 
            this.flowLayoutPanelOnetimeEvents.AutoScroll = true;
            this.flowLayoutPanelOnetimeEvents.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanelOnetimeEvents.Controls.Add(this.oneTimeEventPanel1);
            this.flowLayoutPanelOnetimeEvents.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelOnetimeEvents.Location = new System.Drawing.Point(17, 22);
            this.flowLayoutPanelOnetimeEvents.Name = "flowLayoutPanelOnetimeEvents";
            this.flowLayoutPanelOnetimeEvents.Size = new System.Drawing.Size(186, 290);
            this.flowLayoutPanelOnetimeEvents.TabIndex = 3;
            this.flowLayoutPanelOnetimeEvents.WrapContents = false;
            // 
            // oneTimeEventPanel1
            // 
            this.oneTimeEventPanel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.oneTimeEventPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oneTimeEventPanel1.Location = new System.Drawing.Point(1, 1);
            this.oneTimeEventPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.oneTimeEventPanel1.Name = "oneTimeEventPanel1";
            this.oneTimeEventPanel1.Size = new System.Drawing.Size(160, 35);
            this.oneTimeEventPanel1.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.toolStrip7);
            this.groupBox9.Controls.Add(this.flowLayoutPanelWeekPrg);
            this.groupBox9.Location = new System.Drawing.Point(170, 18);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(220, 355);
            this.groupBox9.TabIndex = 9;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Konfigurer ugeprogrammer";
            // 
            // toolStrip7
            // 
            this.toolStrip7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip7.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonWeekPrgApply,
            this.toolStripButtonWeekPrgCancel,
            this.toolStripButtonAddEvent,
            this.toolStripButtonDeleteEvents,
            this.toolStripButtonCopyPrg,
            this.toolStripButtonCopyEvents,
            this.toolStripButtonDeselectAll,
            this.toolStripButtonSelectAll});
            this.toolStrip7.Location = new System.Drawing.Point(3, 325);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.Size = new System.Drawing.Size(214, 27);
            this.toolStrip7.TabIndex = 36;
            this.toolStrip7.Text = "toolStrip7";
            // 
            // toolStripButtonWeekPrgApply
            // 
            this.toolStripButtonWeekPrgApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonWeekPrgApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWeekPrgApply.Enabled = false;
            this.toolStripButtonWeekPrgApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonWeekPrgApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWeekPrgApply.Name = "toolStripButtonWeekPrgApply";
            this.toolStripButtonWeekPrgApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonWeekPrgApply.Text = "Udfør";
            this.toolStripButtonWeekPrgApply.ToolTipText = "Gem ændring";
            this.toolStripButtonWeekPrgApply.Click += new System.EventHandler(this.toolStripButtonWeekPrgApply_Click);
            // 
            // toolStripButtonWeekPrgCancel
            // 
            this.toolStripButtonWeekPrgCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonWeekPrgCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWeekPrgCancel.Enabled = false;
            this.toolStripButtonWeekPrgCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonWeekPrgCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWeekPrgCancel.Name = "toolStripButtonWeekPrgCancel";
            this.toolStripButtonWeekPrgCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonWeekPrgCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonWeekPrgCancel.ToolTipText = "Fortryd";
            this.toolStripButtonWeekPrgCancel.Click += new System.EventHandler(this.toolStripButtonWeekPrgCancel_Click);
            // 
            // toolStripButtonAddEvent
            // 
            this.toolStripButtonAddEvent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddEvent.Image = global::EnergyControl.Properties.Resources.Add_16;
            this.toolStripButtonAddEvent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddEvent.Name = "toolStripButtonAddEvent";
            this.toolStripButtonAddEvent.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonAddEvent.Text = "toolStripButton6";
            this.toolStripButtonAddEvent.ToolTipText = "Indsæt nyt event";
            this.toolStripButtonAddEvent.Click += new System.EventHandler(this.toolStripButtonAddEvent_Click);
            // 
            // toolStripButtonDeleteEvents
            // 
            this.toolStripButtonDeleteEvents.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteEvents.Image = global::EnergyControl.Properties.Resources.X1476237307_trash_bin_24;
            this.toolStripButtonDeleteEvents.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteEvents.Name = "toolStripButtonDeleteEvents";
            this.toolStripButtonDeleteEvents.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonDeleteEvents.Text = "toolStripButton8";
            this.toolStripButtonDeleteEvents.ToolTipText = "Slet event";
            this.toolStripButtonDeleteEvents.Click += new System.EventHandler(this.toolStripButtonDeleteEvents_Click);
            // 
            // toolStripButtonCopyPrg
            // 
            this.toolStripButtonCopyPrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCopyPrg.Image = global::EnergyControl.Properties.Resources.copy_16;
            this.toolStripButtonCopyPrg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopyPrg.Name = "toolStripButtonCopyPrg";
            this.toolStripButtonCopyPrg.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonCopyPrg.Text = "toolStripButton9";
            this.toolStripButtonCopyPrg.ToolTipText = "Kopier hele programmet";
            this.toolStripButtonCopyPrg.Click += new System.EventHandler(this.toolStripButtonCopyPrg_Click);
            // 
            // toolStripButtonCopyEvents
            // 
            this.toolStripButtonCopyEvents.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCopyEvents.Image = global::EnergyControl.Properties.Resources.copy_icon_16;
            this.toolStripButtonCopyEvents.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopyEvents.Name = "toolStripButtonCopyEvents";
            this.toolStripButtonCopyEvents.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonCopyEvents.Text = "toolStripButton11";
            this.toolStripButtonCopyEvents.ToolTipText = "Kopier events";
            this.toolStripButtonCopyEvents.Click += new System.EventHandler(this.toolStripButtonCopyEvents_Click);
            // 
            // toolStripButtonDeselectAll
            // 
            this.toolStripButtonDeselectAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeselectAll.Enabled = false;
            this.toolStripButtonDeselectAll.Image = global::EnergyControl.Properties.Resources.X1476272996_unchecked_checkbox_48;
            this.toolStripButtonDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeselectAll.Name = "toolStripButtonDeselectAll";
            this.toolStripButtonDeselectAll.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonDeselectAll.Text = "toolStripButton7";
            this.toolStripButtonDeselectAll.ToolTipText = "Ingen valgte";
            this.toolStripButtonDeselectAll.Click += new System.EventHandler(this.toolStripButtonDeselectAll_Click);
            // 
            // toolStripButtonSelectAll
            // 
            this.toolStripButtonSelectAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSelectAll.Enabled = false;
            this.toolStripButtonSelectAll.Image = global::EnergyControl.Properties.Resources.X1476273000_checked_checkbox_48;
            this.toolStripButtonSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSelectAll.Name = "toolStripButtonSelectAll";
            this.toolStripButtonSelectAll.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonSelectAll.Text = "Vælg alle";
            this.toolStripButtonSelectAll.Click += new System.EventHandler(this.toolStripButtonSelectAll_Click);
            // 
            // flowLayoutPanelWeekPrg
            // 
            this.flowLayoutPanelWeekPrg.AutoScroll = true;
            this.flowLayoutPanelWeekPrg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanelWeekPrg.Controls.Add(this.weekPrgPanel1);
            this.flowLayoutPanelWeekPrg.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelWeekPrg.Location = new System.Drawing.Point(17, 22);
            this.flowLayoutPanelWeekPrg.Name = "flowLayoutPanelWeekPrg";
            this.flowLayoutPanelWeekPrg.Size = new System.Drawing.Size(186, 290);
            this.flowLayoutPanelWeekPrg.TabIndex = 3;
            this.flowLayoutPanelWeekPrg.WrapContents = false;
            // 
            // weekPrgPanel1
            // 
            this.weekPrgPanel1.BackColor = System.Drawing.Color.LimeGreen;
            this.weekPrgPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.weekPrgPanel1.Location = new System.Drawing.Point(1, 1);
            this.weekPrgPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.weekPrgPanel1.Name = "weekPrgPanel1";
            this.weekPrgPanel1.Size = new System.Drawing.Size(160, 35);
            this.weekPrgPanel1.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.toolStrip6);
            this.groupBox6.Controls.Add(this.radioButtonNoWeekPrg);
            this.groupBox6.Controls.Add(this.radioButtonWeekPrg1);
            this.groupBox6.Location = new System.Drawing.Point(24, 18);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(122, 98);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Valgt ugeprogram";
            // 
            // toolStrip6
            // 
            this.toolStrip6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip6.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonWeepPrgSelectApply,
            this.toolStripButtonWeepPrgSelectCancel,
            this.toolStripCopyValgtugeprogram});
            this.toolStrip6.Location = new System.Drawing.Point(3, 68);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.Size = new System.Drawing.Size(116, 27);
            this.toolStrip6.TabIndex = 34;
            this.toolStrip6.Text = "toolStrip6";
            // 
            // toolStripButtonWeepPrgSelectApply
            // 
            this.toolStripButtonWeepPrgSelectApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWeepPrgSelectApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonWeepPrgSelectApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWeepPrgSelectApply.Name = "toolStripButtonWeepPrgSelectApply";
            this.toolStripButtonWeepPrgSelectApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonWeepPrgSelectApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonWeepPrgSelectApply.ToolTipText = "Gem ændring";
            this.toolStripButtonWeepPrgSelectApply.Click += new System.EventHandler(this.toolStripButtonWeepPrgSelectApply_Click);
            // 
            // toolStripButtonWeepPrgSelectCancel
            // 
            this.toolStripButtonWeepPrgSelectCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWeepPrgSelectCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonWeepPrgSelectCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWeepPrgSelectCancel.Name = "toolStripButtonWeepPrgSelectCancel";
            this.toolStripButtonWeepPrgSelectCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonWeepPrgSelectCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonWeepPrgSelectCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonWeepPrgSelectCancel.Click += new System.EventHandler(this.toolStripButtonWeepPrgSelectCancel_Click);
            // 
            // toolStripCopyValgtugeprogram
            // 
            this.toolStripCopyValgtugeprogram.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCopyValgtugeprogram.Image = global::EnergyControl.Properties.Resources.copy_16;
            this.toolStripCopyValgtugeprogram.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCopyValgtugeprogram.Name = "toolStripCopyValgtugeprogram";
            this.toolStripCopyValgtugeprogram.Size = new System.Drawing.Size(24, 24);
            this.toolStripCopyValgtugeprogram.Text = "Copy Valgt ugeprogram";
            this.toolStripCopyValgtugeprogram.Click += new System.EventHandler(this.toolStripCopyValgtugeprogram_Click);
            // 
            // radioButtonNoWeekPrg
            // 
            this.radioButtonNoWeekPrg.AutoSize = true;
            this.radioButtonNoWeekPrg.Location = new System.Drawing.Point(15, 19);
            this.radioButtonNoWeekPrg.Name = "radioButtonNoWeekPrg";
            this.radioButtonNoWeekPrg.Size = new System.Drawing.Size(46, 17);
            this.radioButtonNoWeekPrg.TabIndex = 0;
            this.radioButtonNoWeekPrg.Text = "Intet";
            this.radioButtonNoWeekPrg.UseVisualStyleBackColor = true;
            this.radioButtonNoWeekPrg.CheckedChanged += new System.EventHandler(this.radioButtonNoWeekPrg_CheckedChanged);
            // 
            // radioButtonWeekPrg1
            // 
            this.radioButtonWeekPrg1.AutoSize = true;
            this.radioButtonWeekPrg1.Checked = true;
            this.radioButtonWeekPrg1.Location = new System.Drawing.Point(15, 41);
            this.radioButtonWeekPrg1.Name = "radioButtonWeekPrg1";
            this.radioButtonWeekPrg1.Size = new System.Drawing.Size(64, 17);
            this.radioButtonWeekPrg1.TabIndex = 0;
            this.radioButtonWeekPrg1.TabStop = true;
            this.radioButtonWeekPrg1.Text = "Program";
            this.radioButtonWeekPrg1.UseVisualStyleBackColor = true;
            this.radioButtonWeekPrg1.CheckedChanged += new System.EventHandler(this.radioButtonWeekPrg1_CheckedChanged);
            // 
            // tabPageConfig
            // 
            this.tabPageConfig.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageConfig.Controls.Add(this.groupBox2);
            this.tabPageConfig.Controls.Add(this.groupBox4);
            this.tabPageConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfig.Name = "tabPageConfig";
            this.tabPageConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfig.Size = new System.Drawing.Size(721, 385);
            this.tabPageConfig.TabIndex = 1;
            this.tabPageConfig.Text = "Konfiguration";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxConditionDirection);
            this.groupBox2.Controls.Add(this.comboBoxConditionSelection);
            this.groupBox2.Controls.Add(this.toolStrip3);
            this.groupBox2.Controls.Add(this.labelConditionUnit);
            this.groupBox2.Controls.Add(this.numericUpDownConditionLimit);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(253, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(377, 151);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Betingelse";
            this.groupBox2.Visible = false;
            // 
            // comboBoxConditionDirection
            // 
            this.comboBoxConditionDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConditionDirection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxConditionDirection.FormattingEnabled = true;
            this.comboBoxConditionDirection.Items.AddRange(new object[] {
            "Mindre end",
            "Større end"});
            this.comboBoxConditionDirection.Location = new System.Drawing.Point(161, 21);
            this.comboBoxConditionDirection.Name = "comboBoxConditionDirection";
            this.comboBoxConditionDirection.Size = new System.Drawing.Size(85, 21);
            this.comboBoxConditionDirection.TabIndex = 8;
            // 
            // comboBoxConditionSelection
            // 
            this.comboBoxConditionSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConditionSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxConditionSelection.FormattingEnabled = true;
            this.comboBoxConditionSelection.Items.AddRange(new object[] {
            "Ingen",
            "Udelys",
            "Udendørstemperatur",
            "Vindhastighed"});
            this.comboBoxConditionSelection.Location = new System.Drawing.Point(6, 21);
            this.comboBoxConditionSelection.Name = "comboBoxConditionSelection";
            this.comboBoxConditionSelection.Size = new System.Drawing.Size(149, 21);
            this.comboBoxConditionSelection.TabIndex = 8;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonConditionApply,
            this.toolStripButtonConditionCancel});
            this.toolStrip3.Location = new System.Drawing.Point(3, 121);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(371, 27);
            this.toolStrip3.TabIndex = 3;
            this.toolStrip3.Text = "toolStrip9";
            // 
            // toolStripButtonConditionApply
            // 
            this.toolStripButtonConditionApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConditionApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonConditionApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConditionApply.Name = "toolStripButtonConditionApply";
            this.toolStripButtonConditionApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonConditionApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonConditionApply.ToolTipText = "Gem ændring";
            // 
            // toolStripButtonConditionCancel
            // 
            this.toolStripButtonConditionCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConditionCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonConditionCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConditionCancel.Name = "toolStripButtonConditionCancel";
            this.toolStripButtonConditionCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonConditionCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonConditionCancel.ToolTipText = "Fortryd ændring";
            // 
            // labelConditionUnit
            // 
            this.labelConditionUnit.AutoSize = true;
            this.labelConditionUnit.Location = new System.Drawing.Point(334, 25);
            this.labelConditionUnit.Name = "labelConditionUnit";
            this.labelConditionUnit.Size = new System.Drawing.Size(18, 13);
            this.labelConditionUnit.TabIndex = 1;
            this.labelConditionUnit.Text = "°C";
            // 
            // numericUpDownConditionLimit
            // 
            this.numericUpDownConditionLimit.Location = new System.Drawing.Point(252, 22);
            this.numericUpDownConditionLimit.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownConditionLimit.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numericUpDownConditionLimit.Name = "numericUpDownConditionLimit";
            this.numericUpDownConditionLimit.Size = new System.Drawing.Size(76, 20);
            this.numericUpDownConditionLimit.TabIndex = 0;
            this.numericUpDownConditionLimit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.toolStrip9);
            this.groupBox4.Controls.Add(this.textBoxName);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Location = new System.Drawing.Point(26, 25);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(221, 151);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Identifikation";
            // 
            // toolStrip9
            // 
            this.toolStrip9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip9.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonIdentifikationApply,
            this.toolStripButtonIdentifikationCancel});
            this.toolStrip9.Location = new System.Drawing.Point(3, 121);
            this.toolStrip9.Name = "toolStrip9";
            this.toolStrip9.Size = new System.Drawing.Size(215, 27);
            this.toolStrip9.TabIndex = 3;
            this.toolStrip9.Text = "toolStrip9";
            // 
            // toolStripButtonIdentifikationApply
            // 
            this.toolStripButtonIdentifikationApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonIdentifikationApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonIdentifikationApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonIdentifikationApply.Name = "toolStripButtonIdentifikationApply";
            this.toolStripButtonIdentifikationApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonIdentifikationApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonIdentifikationApply.ToolTipText = "Gem ændring";
            this.toolStripButtonIdentifikationApply.Click += new System.EventHandler(this.toolStripButtonIdentifikationApply_Click);
            // 
            // toolStripButtonIdentifikationCancel
            // 
            this.toolStripButtonIdentifikationCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonIdentifikationCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonIdentifikationCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonIdentifikationCancel.Name = "toolStripButtonIdentifikationCancel";
            this.toolStripButtonIdentifikationCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonIdentifikationCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonIdentifikationCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonIdentifikationCancel.Click += new System.EventHandler(this.toolStripButtonIdentifikationCancel_Click);
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(67, 34);
            this.textBoxName.MaxLength = 50;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.ReadOnly = true;
            this.textBoxName.Size = new System.Drawing.Size(141, 20);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.Text = "Lærerværelse";
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(28, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Navn";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.toolStrip10);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(721, 385);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Nøgler";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.flowLayoutPanelKeyInaktive);
            this.groupBox7.Location = new System.Drawing.Point(342, 35);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(316, 304);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Inaktive nøgler";
            // 
            // flowLayoutPanelKeyInaktive
            // 
            this.flowLayoutPanelKeyInaktive.AutoScroll = true;
            this.flowLayoutPanelKeyInaktive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanelKeyInaktive.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelKeyInaktive.Location = new System.Drawing.Point(6, 19);
            this.flowLayoutPanelKeyInaktive.Name = "flowLayoutPanelKeyInaktive";
            this.flowLayoutPanelKeyInaktive.Size = new System.Drawing.Size(296, 279);
            this.flowLayoutPanelKeyInaktive.TabIndex = 4;
            this.flowLayoutPanelKeyInaktive.WrapContents = false;
            // 
            // toolStrip10
            // 
            this.toolStrip10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip10.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonDelete,
            this.toolStripButtonSelectAllKeys,
            this.toolStripButtonDeselectAllKeys,
            this.toolStripButtonRevertKeys,
            this.toolStripButtonAcceptKeys});
            this.toolStrip10.Location = new System.Drawing.Point(3, 355);
            this.toolStrip10.Name = "toolStrip10";
            this.toolStrip10.Size = new System.Drawing.Size(715, 27);
            this.toolStrip10.TabIndex = 4;
            this.toolStrip10.Text = "toolStrip10";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAdd.Image = global::EnergyControl.Properties.Resources.Add_16;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonAdd.Text = "toolStripButton6";
            this.toolStripButtonAdd.ToolTipText = "Tilføj ny nøgle";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Image = global::EnergyControl.Properties.Resources.X1476237307_trash_bin_24;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonDelete.Text = "toolStripButton8";
            this.toolStripButtonDelete.ToolTipText = "Slet nøgle";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonSelectAllKeys
            // 
            this.toolStripButtonSelectAllKeys.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSelectAllKeys.Enabled = false;
            this.toolStripButtonSelectAllKeys.Image = global::EnergyControl.Properties.Resources.X1476273000_checked_checkbox_48;
            this.toolStripButtonSelectAllKeys.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSelectAllKeys.Name = "toolStripButtonSelectAllKeys";
            this.toolStripButtonSelectAllKeys.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonSelectAllKeys.Text = "Vælg alle";
            this.toolStripButtonSelectAllKeys.Click += new System.EventHandler(this.toolStripButtonSelectAllKeys_Click);
            // 
            // toolStripButtonDeselectAllKeys
            // 
            this.toolStripButtonDeselectAllKeys.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeselectAllKeys.Enabled = false;
            this.toolStripButtonDeselectAllKeys.Image = global::EnergyControl.Properties.Resources.X1476272996_unchecked_checkbox_48;
            this.toolStripButtonDeselectAllKeys.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeselectAllKeys.Name = "toolStripButtonDeselectAllKeys";
            this.toolStripButtonDeselectAllKeys.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonDeselectAllKeys.Text = "toolStripButton7";
            this.toolStripButtonDeselectAllKeys.ToolTipText = "Ingen valgte";
            this.toolStripButtonDeselectAllKeys.Click += new System.EventHandler(this.toolStripButtonDeselectAllKeys_Click);
            // 
            // toolStripButtonRevertKeys
            // 
            this.toolStripButtonRevertKeys.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRevertKeys.Enabled = false;
            this.toolStripButtonRevertKeys.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonRevertKeys.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRevertKeys.Name = "toolStripButtonRevertKeys";
            this.toolStripButtonRevertKeys.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonRevertKeys.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonRevertKeys.ToolTipText = "Fortryd";
            this.toolStripButtonRevertKeys.Click += new System.EventHandler(this.toolStripButtonRevertKeys_Click);
            // 
            // toolStripButtonAcceptKeys
            // 
            this.toolStripButtonAcceptKeys.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAcceptKeys.Enabled = false;
            this.toolStripButtonAcceptKeys.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonAcceptKeys.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAcceptKeys.Name = "toolStripButtonAcceptKeys";
            this.toolStripButtonAcceptKeys.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonAcceptKeys.Text = "Udfør";
            this.toolStripButtonAcceptKeys.ToolTipText = "Gem ændring";
            this.toolStripButtonAcceptKeys.Click += new System.EventHandler(this.toolStripButtonAcceptKeys_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.flowLayoutPanelKeysActive);
            this.groupBox3.Location = new System.Drawing.Point(20, 35);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(316, 304);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Aktive Nøgler";
            // 
            // flowLayoutPanelKeysActive
            // 
            this.flowLayoutPanelKeysActive.AutoScroll = true;
            this.flowLayoutPanelKeysActive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanelKeysActive.Controls.Add(this.keyLockCtrlCodesPanel1);
            this.flowLayoutPanelKeysActive.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelKeysActive.Location = new System.Drawing.Point(6, 19);
            this.flowLayoutPanelKeysActive.Name = "flowLayoutPanelKeysActive";
            this.flowLayoutPanelKeysActive.Size = new System.Drawing.Size(296, 279);
            this.flowLayoutPanelKeysActive.TabIndex = 4;
            this.flowLayoutPanelKeysActive.WrapContents = false;
            // 
            // keyLockCtrlCodesPanel1
            // 
            this.keyLockCtrlCodesPanel1.BackColor = System.Drawing.Color.LimeGreen;
            this.keyLockCtrlCodesPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.keyLockCtrlCodesPanel1.Location = new System.Drawing.Point(1, 1);
            this.keyLockCtrlCodesPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.keyLockCtrlCodesPanel1.Name = "keyLockCtrlCodesPanel1";
            this.keyLockCtrlCodesPanel1.Size = new System.Drawing.Size(241, 75);
            this.keyLockCtrlCodesPanel1.TabIndex = 5;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormKeyLockCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(764, 462);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormKeyLockCtrl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dørlås-styring";
            this.Load += new System.EventHandler(this.FormKeyLockCtrl_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.groupBoxAlarms.ResumeLayout(false);
            this.groupBoxAlarms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabPagePrg.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            this.flowLayoutPanelOnetimeEvents.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.flowLayoutPanelWeekPrg.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.tabPageConfig.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownConditionLimit)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.toolStrip10.ResumeLayout(false);
            this.toolStrip10.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.flowLayoutPanelKeysActive.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxKeyLockCtrl;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageStatus;
        private System.Windows.Forms.GroupBox groupBoxAlarms;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.Label labelActualAlarms;
        private System.Windows.Forms.DataGridView dataGridViewActualAlarms;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmsTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmsText;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonManOn;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButtonReferenceApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonReferenceCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripCopychosenprogrm;
        private System.Windows.Forms.Label labelRefSource;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPagePrg;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ToolStrip toolStrip8;
        private System.Windows.Forms.ToolStripButton toolStripButtonOeWeekPrgApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonOeWeekPrgCancel;
        private System.Windows.Forms.ToolStripButton toolStripButtonOneTimeEventAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonOneTimeEventDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonOeCopyPrg;
        private System.Windows.Forms.ToolStripButton toolStripButtonOeCopyEvents;
        private System.Windows.Forms.ToolStripButton toolStripButtonOeDeselectAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonOeSelectAll;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOnetimeEvents;
        private GuiComponents.OneTimeEventPanel oneTimeEventPanel1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ToolStrip toolStrip7;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeekPrgApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeekPrgCancel;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddEvent;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteEvents;
        private System.Windows.Forms.ToolStripButton toolStripButtonCopyPrg;
        private System.Windows.Forms.ToolStripButton toolStripButtonCopyEvents;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeselectAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonSelectAll;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelWeekPrg;
        private GuiComponents.WeekPrgPanel weekPrgPanel1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeepPrgSelectApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeepPrgSelectCancel;
        private System.Windows.Forms.ToolStripButton toolStripCopyValgtugeprogram;
        private System.Windows.Forms.RadioButton radioButtonNoWeekPrg;
        private System.Windows.Forms.RadioButton radioButtonWeekPrg1;
        private System.Windows.Forms.TabPage tabPageConfig;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBoxConditionDirection;
        private System.Windows.Forms.ComboBox comboBoxConditionSelection;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButtonConditionApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonConditionCancel;
        private System.Windows.Forms.Label labelConditionUnit;
        private System.Windows.Forms.NumericUpDown numericUpDownConditionLimit;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ToolStrip toolStrip9;
        private System.Windows.Forms.ToolStripButton toolStripButtonIdentifikationApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonIdentifikationCancel;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button buttonManOff;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolStrip toolStrip10;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelKeyInaktive;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelKeysActive;
        private GuiComponents.KeyLockCtrlCodesPanel keyLockCtrlCodesPanel1;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeselectAllKeys;
        private System.Windows.Forms.ToolStripButton toolStripButtonRevertKeys;
        private System.Windows.Forms.ToolStripButton toolStripButtonAcceptKeys;
        private System.Windows.Forms.ToolStripButton toolStripButtonSelectAllKeys;
    }
}
