namespace EnergyControl.DeviceForms
{
    partial class FormBellCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBellCtrl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.buttonManRing = new System.Windows.Forms.Button();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.groupBoxAlarms = new System.Windows.Forms.GroupBox();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.labelActualAlarms = new System.Windows.Forms.Label();
            this.dataGridViewActualAlarms = new System.Windows.Forms.DataGridView();
            this.ColumnAlarmsTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAlarmsText = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanelWeekPrg = new System.Windows.Forms.FlowLayoutPanel();
            this.weekPrgPanel1 = new EnergyControl.GuiComponents.WeekPrgPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonWeepPrgSelectApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWeepPrgSelectCancel = new System.Windows.Forms.ToolStripButton();
            this.radioButtonNoWeekPrg = new System.Windows.Forms.RadioButton();
            this.radioButtonWeekPrg2 = new System.Windows.Forms.RadioButton();
            this.radioButtonWeekPrg1 = new System.Windows.Forms.RadioButton();
            this.tabPageConfig = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddressApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddressCancel = new System.Windows.Forms.ToolStripButton();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownAddress = new System.Windows.Forms.NumericUpDown();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxBellCtrl = new System.Windows.Forms.ToolStripComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.groupBoxAlarms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).BeginInit();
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
            this.groupBox4.SuspendLayout();
            this.toolStrip9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddress)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageStatus);
            this.tabControl1.Controls.Add(this.tabPagePrg);
            this.tabControl1.Controls.Add(this.tabPageConfig);
            this.tabControl1.Location = new System.Drawing.Point(12, 38);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(729, 411);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageStatus.Controls.Add(this.groupBox7);
            this.tabPageStatus.Controls.Add(this.groupBoxAlarms);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(721, 385);
            this.tabPageStatus.TabIndex = 0;
            this.tabPageStatus.Text = "Status";
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox7.Controls.Add(this.buttonManRing);
            this.groupBox7.Controls.Add(this.toolStrip3);
            this.groupBox7.Location = new System.Drawing.Point(26, 20);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(193, 123);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Manuel kommando";
            // 
            // buttonManRing
            // 
            this.buttonManRing.AutoSize = true;
            this.buttonManRing.Image = ((System.Drawing.Image)(resources.GetObject("buttonManRing.Image")));
            this.buttonManRing.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonManRing.Location = new System.Drawing.Point(6, 19);
            this.buttonManRing.Name = "buttonManRing";
            this.buttonManRing.Size = new System.Drawing.Size(74, 44);
            this.buttonManRing.TabIndex = 4;
            this.buttonManRing.Text = "Ring";
            this.buttonManRing.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonManRing.UseVisualStyleBackColor = true;
            this.buttonManRing.Click += new System.EventHandler(this.buttonManRing_Click);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3});
            this.toolStrip3.Location = new System.Drawing.Point(3, 93);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(187, 27);
            this.toolStrip3.TabIndex = 33;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton2.Text = "Gem ændret konfiguration";
            this.toolStripButton2.ToolTipText = "Gem ændring";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton3.Text = "toolStripButtonReferenceCancel";
            this.toolStripButton3.ToolTipText = "Fortryd ændring";
            // 
            // groupBoxAlarms
            // 
            this.groupBoxAlarms.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBoxAlarms.Controls.Add(this.toolStrip5);
            this.groupBoxAlarms.Controls.Add(this.labelActualAlarms);
            this.groupBoxAlarms.Controls.Add(this.dataGridViewActualAlarms);
            this.groupBoxAlarms.Location = new System.Drawing.Point(26, 161);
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
            this.dataGridViewActualAlarms.Size = new System.Drawing.Size(434, 107);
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
            this.toolStripButtonOneTimeEventDelete.Click += new System.EventHandler(this.toolStripButtonDeleteEvent_Click);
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
            this.flowLayoutPanelOnetimeEvents.Location = new System.Drawing.Point(17, 19);
            this.flowLayoutPanelOnetimeEvents.Name = "flowLayoutPanelOnetimeEvents";
            this.flowLayoutPanelOnetimeEvents.Size = new System.Drawing.Size(186, 286);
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
            this.groupBox9.Controls.Add(this.comboBox1);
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
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Program 1",
            "Program 2"});
            this.comboBox1.Location = new System.Drawing.Point(17, 18);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(186, 21);
            this.comboBox1.TabIndex = 7;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // flowLayoutPanelWeekPrg
            // 
            this.flowLayoutPanelWeekPrg.AutoScroll = true;
            this.flowLayoutPanelWeekPrg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanelWeekPrg.Controls.Add(this.weekPrgPanel1);
            this.flowLayoutPanelWeekPrg.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelWeekPrg.Location = new System.Drawing.Point(17, 45);
            this.flowLayoutPanelWeekPrg.Name = "flowLayoutPanelWeekPrg";
            this.flowLayoutPanelWeekPrg.Size = new System.Drawing.Size(186, 267);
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
            this.groupBox6.Controls.Add(this.radioButtonWeekPrg2);
            this.groupBox6.Controls.Add(this.radioButtonWeekPrg1);
            this.groupBox6.Location = new System.Drawing.Point(24, 18);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(122, 121);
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
            this.toolStripButtonWeepPrgSelectCancel});
            this.toolStrip6.Location = new System.Drawing.Point(3, 91);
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
            // radioButtonWeekPrg2
            // 
            this.radioButtonWeekPrg2.AutoSize = true;
            this.radioButtonWeekPrg2.Location = new System.Drawing.Point(15, 64);
            this.radioButtonWeekPrg2.Name = "radioButtonWeekPrg2";
            this.radioButtonWeekPrg2.Size = new System.Drawing.Size(73, 17);
            this.radioButtonWeekPrg2.TabIndex = 0;
            this.radioButtonWeekPrg2.Text = "Program 2";
            this.radioButtonWeekPrg2.UseVisualStyleBackColor = true;
            this.radioButtonWeekPrg2.CheckedChanged += new System.EventHandler(this.radioButtonNoWeekPrg_CheckedChanged);
            // 
            // radioButtonWeekPrg1
            // 
            this.radioButtonWeekPrg1.AutoSize = true;
            this.radioButtonWeekPrg1.Checked = true;
            this.radioButtonWeekPrg1.Location = new System.Drawing.Point(15, 41);
            this.radioButtonWeekPrg1.Name = "radioButtonWeekPrg1";
            this.radioButtonWeekPrg1.Size = new System.Drawing.Size(73, 17);
            this.radioButtonWeekPrg1.TabIndex = 0;
            this.radioButtonWeekPrg1.TabStop = true;
            this.radioButtonWeekPrg1.Text = "Program 1";
            this.radioButtonWeekPrg1.UseVisualStyleBackColor = true;
            this.radioButtonWeekPrg1.CheckedChanged += new System.EventHandler(this.radioButtonNoWeekPrg_CheckedChanged);
            // 
            // tabPageConfig
            // 
            this.tabPageConfig.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageConfig.Controls.Add(this.groupBox4);
            this.tabPageConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfig.Name = "tabPageConfig";
            this.tabPageConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfig.Size = new System.Drawing.Size(721, 385);
            this.tabPageConfig.TabIndex = 1;
            this.tabPageConfig.Text = "Konfiguration";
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
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddressApply,
            this.toolStripButtonAddressCancel});
            this.toolStrip9.Location = new System.Drawing.Point(3, 94);
            this.toolStrip9.Name = "toolStrip9";
            this.toolStrip9.Size = new System.Drawing.Size(215, 25);
            this.toolStrip9.TabIndex = 3;
            this.toolStrip9.Text = "toolStrip9";
            // 
            // toolStripButtonAddressApply
            // 
            this.toolStripButtonAddressApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddressApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonAddressApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddressApply.Name = "toolStripButtonAddressApply";
            this.toolStripButtonAddressApply.Size = new System.Drawing.Size(23, 22);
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
            this.toolStripButtonAddressCancel.Size = new System.Drawing.Size(23, 22);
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
            this.textBoxName.TextChanged += new System.EventHandler(this.numericUpDownAddress_ValueChanged);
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
            this.numericUpDownAddress.ValueChanged += new System.EventHandler(this.numericUpDownAddress_ValueChanged);
            this.numericUpDownAddress.Leave += new System.EventHandler(this.numericUpDownAddress_ValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripComboBoxBellCtrl});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(761, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(70, 22);
            this.toolStripLabel1.Text = "Vælg klokke";
            // 
            // toolStripComboBoxBellCtrl
            // 
            this.toolStripComboBoxBellCtrl.Name = "toolStripComboBoxBellCtrl";
            this.toolStripComboBoxBellCtrl.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBoxBellCtrl.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxBellCtrl_SelectedIndexChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormBellCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(761, 475);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormBellCtrl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Klokke - Hovedklokke";
            this.Load += new System.EventHandler(this.FormBellCtrl_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.groupBoxAlarms.ResumeLayout(false);
            this.groupBoxAlarms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).EndInit();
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
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddress)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageStatus;
		private System.Windows.Forms.TabPage tabPageConfig;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numericUpDownAddress;
		private System.Windows.Forms.TabPage tabPagePrg;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButtonWeekPrg2;
        private System.Windows.Forms.RadioButton radioButtonWeekPrg1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelWeekPrg;
		private System.Windows.Forms.GroupBox groupBoxAlarms;
		private System.Windows.Forms.Label labelActualAlarms;
		private System.Windows.Forms.DataGridView dataGridViewActualAlarms;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmsTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmsText;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private EnergyControl.GuiComponents.WeekPrgPanel weekPrgPanel1;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeepPrgSelectApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeepPrgSelectCancel;
        private System.Windows.Forms.RadioButton radioButtonNoWeekPrg;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ToolStrip toolStrip7;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeekPrgApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeekPrgCancel;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddEvent;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteEvents;
        private System.Windows.Forms.ToolStripButton toolStripButtonCopyPrg;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeselectAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonSelectAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonCopyEvents;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxBellCtrl;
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
        private EnergyControl.GuiComponents.OneTimeEventPanel oneTimeEventPanel1;
        private System.Windows.Forms.ToolStrip toolStrip9;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddressApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddressCancel;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button buttonManRing;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
	}
} 
