namespace EnergyControl.DeviceForms
{
    partial class FormSecurityAlarmCtrl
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.groupBoxAlarms = new System.Windows.Forms.GroupBox();
            this.listBoxAlarms = new System.Windows.Forms.ListBox();
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.buttonManOff = new System.Windows.Forms.Button();
            this.buttonManOn = new System.Windows.Forms.Button();
            this.labelRefSource = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPagePrg = new System.Windows.Forms.TabPage();
            this.groupBoxOnetime = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelOnetimeEvents = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStripOnetime = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOneTimeEventAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOneTimeEventDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOeWeekPrgCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOeWeekPrgApply = new System.Windows.Forms.ToolStripButton();
            this.groupBoxWeekPrg = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelWeekPrg = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStripWeekPrg = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddEvent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteEvents = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWeekPrgCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWeekPrgApply = new System.Windows.Forms.ToolStripButton();
            this.groupBoxPrgSelect = new System.Windows.Forms.GroupBox();
            this.radioButtonWeekPrg1 = new System.Windows.Forms.RadioButton();
            this.radioButtonNoWeekPrg = new System.Windows.Forms.RadioButton();
            this.toolStripPrgSelect = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonWeepPrgSelectCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWeepPrgSelectApply = new System.Windows.Forms.ToolStripButton();
            this.tabPageConfig = new System.Windows.Forms.TabPage();
            this.groupBoxIdent = new System.Windows.Forms.GroupBox();
            this.numericUpDownRelayOutputTime = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRelayOutput = new System.Windows.Forms.NumericUpDown();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStripIdent = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonIdentifikationCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonIdentifikationApply = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.groupBoxAlarms.SuspendLayout();
            this.groupBoxStatus.SuspendLayout();
            this.tabPagePrg.SuspendLayout();
            this.groupBoxOnetime.SuspendLayout();
            this.toolStripOnetime.SuspendLayout();
            this.groupBoxWeekPrg.SuspendLayout();
            this.toolStripWeekPrg.SuspendLayout();
            this.groupBoxPrgSelect.SuspendLayout();
            this.toolStripPrgSelect.SuspendLayout();
            this.tabPageConfig.SuspendLayout();
            this.groupBoxIdent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRelayOutputTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRelayOutput)).BeginInit();
            this.toolStripIdent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageStatus);
            this.tabControl1.Controls.Add(this.tabPagePrg);
            this.tabControl1.Controls.Add(this.tabPageConfig);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(554, 441);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageStatus.Controls.Add(this.groupBoxAlarms);
            this.tabPageStatus.Controls.Add(this.groupBoxStatus);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Size = new System.Drawing.Size(546, 415);
            this.tabPageStatus.TabIndex = 0;
            this.tabPageStatus.Text = "Status";
            // 
            // groupBoxAlarms
            // 
            this.groupBoxAlarms.Controls.Add(this.listBoxAlarms);
            this.groupBoxAlarms.Location = new System.Drawing.Point(8, 125);
            this.groupBoxAlarms.Name = "groupBoxAlarms";
            this.groupBoxAlarms.Size = new System.Drawing.Size(530, 280);
            this.groupBoxAlarms.TabIndex = 1;
            this.groupBoxAlarms.TabStop = false;
            this.groupBoxAlarms.Text = "Aktive alarmer";
            // 
            // listBoxAlarms
            // 
            this.listBoxAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxAlarms.IntegralHeight = false;
            this.listBoxAlarms.Name = "listBoxAlarms";
            this.listBoxAlarms.TabIndex = 0;
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.buttonManOff);
            this.groupBoxStatus.Controls.Add(this.buttonManOn);
            this.groupBoxStatus.Controls.Add(this.labelRefSource);
            this.groupBoxStatus.Controls.Add(this.labelState);
            this.groupBoxStatus.Controls.Add(this.label2);
            this.groupBoxStatus.Controls.Add(this.label1);
            this.groupBoxStatus.Location = new System.Drawing.Point(8, 8);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new System.Drawing.Size(530, 110);
            this.groupBoxStatus.TabIndex = 0;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Status";
            // 
            // buttonManOff
            // 
            this.buttonManOff.Location = new System.Drawing.Point(115, 75);
            this.buttonManOff.Name = "buttonManOff";
            this.buttonManOff.Size = new System.Drawing.Size(90, 25);
            this.buttonManOff.TabIndex = 5;
            this.buttonManOff.Text = "Frakobl";
            this.buttonManOff.UseVisualStyleBackColor = true;
            this.buttonManOff.Click += new System.EventHandler(this.buttonManOff_Click);
            // 
            // buttonManOn
            // 
            this.buttonManOn.Location = new System.Drawing.Point(15, 75);
            this.buttonManOn.Name = "buttonManOn";
            this.buttonManOn.Size = new System.Drawing.Size(90, 25);
            this.buttonManOn.TabIndex = 4;
            this.buttonManOn.Text = "Tilkobl";
            this.buttonManOn.UseVisualStyleBackColor = true;
            this.buttonManOn.Click += new System.EventHandler(this.buttonManOn_Click);
            // 
            // labelRefSource
            // 
            this.labelRefSource.AutoSize = true;
            this.labelRefSource.Location = new System.Drawing.Point(130, 50);
            this.labelRefSource.Name = "labelRefSource";
            this.labelRefSource.TabIndex = 3;
            this.labelRefSource.Text = "--";
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelState.Location = new System.Drawing.Point(130, 25);
            this.labelState.Name = "labelState";
            this.labelState.TabIndex = 2;
            this.labelState.Text = "--";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 50);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "Styrekilde:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Tilstand:";
            // 
            // tabPagePrg
            // 
            this.tabPagePrg.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPagePrg.Controls.Add(this.groupBoxOnetime);
            this.tabPagePrg.Controls.Add(this.groupBoxWeekPrg);
            this.tabPagePrg.Controls.Add(this.groupBoxPrgSelect);
            this.tabPagePrg.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrg.Name = "tabPagePrg";
            this.tabPagePrg.Size = new System.Drawing.Size(546, 415);
            this.tabPagePrg.TabIndex = 1;
            this.tabPagePrg.Text = "Programmer";
            // 
            // groupBoxOnetime
            // 
            this.groupBoxOnetime.Controls.Add(this.flowLayoutPanelOnetimeEvents);
            this.groupBoxOnetime.Controls.Add(this.toolStripOnetime);
            this.groupBoxOnetime.Location = new System.Drawing.Point(278, 85);
            this.groupBoxOnetime.Name = "groupBoxOnetime";
            this.groupBoxOnetime.Size = new System.Drawing.Size(260, 320);
            this.groupBoxOnetime.TabIndex = 2;
            this.groupBoxOnetime.TabStop = false;
            this.groupBoxOnetime.Text = "Engangsprogram";
            // 
            // flowLayoutPanelOnetimeEvents
            // 
            this.flowLayoutPanelOnetimeEvents.AutoScroll = true;
            this.flowLayoutPanelOnetimeEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelOnetimeEvents.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelOnetimeEvents.Name = "flowLayoutPanelOnetimeEvents";
            this.flowLayoutPanelOnetimeEvents.TabIndex = 1;
            this.flowLayoutPanelOnetimeEvents.WrapContents = false;
            // 
            // toolStripOnetime
            // 
            this.toolStripOnetime.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripOnetime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOneTimeEventAdd,
            this.toolStripButtonOneTimeEventDelete,
            this.toolStripButtonOeWeekPrgCancel,
            this.toolStripButtonOeWeekPrgApply});
            this.toolStripOnetime.Name = "toolStripOnetime";
            this.toolStripOnetime.TabIndex = 0;
            // 
            // toolStripButtonOneTimeEventAdd
            // 
            this.toolStripButtonOneTimeEventAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOneTimeEventAdd.Name = "toolStripButtonOneTimeEventAdd";
            this.toolStripButtonOneTimeEventAdd.Text = "Tilføj";
            this.toolStripButtonOneTimeEventAdd.ToolTipText = "Indsæt nyt event";
            this.toolStripButtonOneTimeEventAdd.Click += new System.EventHandler(this.toolStripButtonOneTimeEventAdd_Click);
            // 
            // toolStripButtonOneTimeEventDelete
            // 
            this.toolStripButtonOneTimeEventDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOneTimeEventDelete.Name = "toolStripButtonOneTimeEventDelete";
            this.toolStripButtonOneTimeEventDelete.Text = "Slet";
            this.toolStripButtonOneTimeEventDelete.ToolTipText = "Slet event";
            this.toolStripButtonOneTimeEventDelete.Click += new System.EventHandler(this.toolStripButtonOneTimeEventDelete_Click);
            // 
            // toolStripButtonOeWeekPrgCancel
            // 
            this.toolStripButtonOeWeekPrgCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonOeWeekPrgCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOeWeekPrgCancel.Enabled = false;
            this.toolStripButtonOeWeekPrgCancel.Name = "toolStripButtonOeWeekPrgCancel";
            this.toolStripButtonOeWeekPrgCancel.Text = "Fortryd";
            this.toolStripButtonOeWeekPrgCancel.Click += new System.EventHandler(this.toolStripButtonOeWeekPrgCancel_Click);
            // 
            // toolStripButtonOeWeekPrgApply
            // 
            this.toolStripButtonOeWeekPrgApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonOeWeekPrgApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOeWeekPrgApply.Enabled = false;
            this.toolStripButtonOeWeekPrgApply.Name = "toolStripButtonOeWeekPrgApply";
            this.toolStripButtonOeWeekPrgApply.Text = "Udfør";
            this.toolStripButtonOeWeekPrgApply.ToolTipText = "Slet de valgte events";
            this.toolStripButtonOeWeekPrgApply.Click += new System.EventHandler(this.toolStripButtonOeWeekPrgApply_Click);
            // 
            // groupBoxWeekPrg
            // 
            this.groupBoxWeekPrg.Controls.Add(this.flowLayoutPanelWeekPrg);
            this.groupBoxWeekPrg.Controls.Add(this.toolStripWeekPrg);
            this.groupBoxWeekPrg.Location = new System.Drawing.Point(8, 85);
            this.groupBoxWeekPrg.Name = "groupBoxWeekPrg";
            this.groupBoxWeekPrg.Size = new System.Drawing.Size(260, 320);
            this.groupBoxWeekPrg.TabIndex = 1;
            this.groupBoxWeekPrg.TabStop = false;
            this.groupBoxWeekPrg.Text = "Ugeprogram";
            // 
            // flowLayoutPanelWeekPrg
            // 
            this.flowLayoutPanelWeekPrg.AutoScroll = true;
            this.flowLayoutPanelWeekPrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelWeekPrg.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelWeekPrg.Name = "flowLayoutPanelWeekPrg";
            this.flowLayoutPanelWeekPrg.TabIndex = 1;
            this.flowLayoutPanelWeekPrg.WrapContents = false;
            // 
            // toolStripWeekPrg
            // 
            this.toolStripWeekPrg.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripWeekPrg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddEvent,
            this.toolStripButtonDeleteEvents,
            this.toolStripButtonWeekPrgCancel,
            this.toolStripButtonWeekPrgApply});
            this.toolStripWeekPrg.Name = "toolStripWeekPrg";
            this.toolStripWeekPrg.TabIndex = 0;
            // 
            // toolStripButtonAddEvent
            // 
            this.toolStripButtonAddEvent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAddEvent.Name = "toolStripButtonAddEvent";
            this.toolStripButtonAddEvent.Text = "Tilføj";
            this.toolStripButtonAddEvent.ToolTipText = "Indsæt nyt event";
            this.toolStripButtonAddEvent.Click += new System.EventHandler(this.toolStripButtonAddEvent_Click);
            // 
            // toolStripButtonDeleteEvents
            // 
            this.toolStripButtonDeleteEvents.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDeleteEvents.Name = "toolStripButtonDeleteEvents";
            this.toolStripButtonDeleteEvents.Text = "Slet";
            this.toolStripButtonDeleteEvents.ToolTipText = "Slet event";
            this.toolStripButtonDeleteEvents.Click += new System.EventHandler(this.toolStripButtonDeleteEvents_Click);
            // 
            // toolStripButtonWeekPrgCancel
            // 
            this.toolStripButtonWeekPrgCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonWeekPrgCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonWeekPrgCancel.Enabled = false;
            this.toolStripButtonWeekPrgCancel.Name = "toolStripButtonWeekPrgCancel";
            this.toolStripButtonWeekPrgCancel.Text = "Fortryd";
            this.toolStripButtonWeekPrgCancel.Click += new System.EventHandler(this.toolStripButtonWeekPrgCancel_Click);
            // 
            // toolStripButtonWeekPrgApply
            // 
            this.toolStripButtonWeekPrgApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonWeekPrgApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonWeekPrgApply.Enabled = false;
            this.toolStripButtonWeekPrgApply.Name = "toolStripButtonWeekPrgApply";
            this.toolStripButtonWeekPrgApply.Text = "Udfør";
            this.toolStripButtonWeekPrgApply.ToolTipText = "Slet de valgte events";
            this.toolStripButtonWeekPrgApply.Click += new System.EventHandler(this.toolStripButtonWeekPrgApply_Click);
            // 
            // groupBoxPrgSelect
            // 
            this.groupBoxPrgSelect.Controls.Add(this.radioButtonWeekPrg1);
            this.groupBoxPrgSelect.Controls.Add(this.radioButtonNoWeekPrg);
            this.groupBoxPrgSelect.Controls.Add(this.toolStripPrgSelect);
            this.groupBoxPrgSelect.Location = new System.Drawing.Point(8, 8);
            this.groupBoxPrgSelect.Name = "groupBoxPrgSelect";
            this.groupBoxPrgSelect.Size = new System.Drawing.Size(530, 70);
            this.groupBoxPrgSelect.TabIndex = 0;
            this.groupBoxPrgSelect.TabStop = false;
            this.groupBoxPrgSelect.Text = "Aktivt ugeprogram";
            // 
            // radioButtonWeekPrg1
            // 
            this.radioButtonWeekPrg1.AutoSize = true;
            this.radioButtonWeekPrg1.Location = new System.Drawing.Point(200, 45);
            this.radioButtonWeekPrg1.Name = "radioButtonWeekPrg1";
            this.radioButtonWeekPrg1.TabIndex = 2;
            this.radioButtonWeekPrg1.Text = "Ugeprogram";
            this.radioButtonWeekPrg1.UseVisualStyleBackColor = true;
            this.radioButtonWeekPrg1.CheckedChanged += new System.EventHandler(this.radioButtonWeekPrg_CheckedChanged);
            // 
            // radioButtonNoWeekPrg
            // 
            this.radioButtonNoWeekPrg.AutoSize = true;
            this.radioButtonNoWeekPrg.Location = new System.Drawing.Point(15, 45);
            this.radioButtonNoWeekPrg.Name = "radioButtonNoWeekPrg";
            this.radioButtonNoWeekPrg.TabIndex = 1;
            this.radioButtonNoWeekPrg.Text = "Intet ugeprogram";
            this.radioButtonNoWeekPrg.UseVisualStyleBackColor = true;
            this.radioButtonNoWeekPrg.CheckedChanged += new System.EventHandler(this.radioButtonWeekPrg_CheckedChanged);
            // 
            // toolStripPrgSelect
            // 
            this.toolStripPrgSelect.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPrgSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonWeepPrgSelectCancel,
            this.toolStripButtonWeepPrgSelectApply});
            this.toolStripPrgSelect.Name = "toolStripPrgSelect";
            this.toolStripPrgSelect.TabIndex = 0;
            // 
            // toolStripButtonWeepPrgSelectCancel
            // 
            this.toolStripButtonWeepPrgSelectCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonWeepPrgSelectCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonWeepPrgSelectCancel.Enabled = false;
            this.toolStripButtonWeepPrgSelectCancel.Name = "toolStripButtonWeepPrgSelectCancel";
            this.toolStripButtonWeepPrgSelectCancel.Text = "Fortryd";
            this.toolStripButtonWeepPrgSelectCancel.Click += new System.EventHandler(this.toolStripButtonWeepPrgSelectCancel_Click);
            // 
            // toolStripButtonWeepPrgSelectApply
            // 
            this.toolStripButtonWeepPrgSelectApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonWeepPrgSelectApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonWeepPrgSelectApply.Enabled = false;
            this.toolStripButtonWeepPrgSelectApply.Name = "toolStripButtonWeepPrgSelectApply";
            this.toolStripButtonWeepPrgSelectApply.Text = "Udfør";
            this.toolStripButtonWeepPrgSelectApply.ToolTipText = "Gem ændring";
            this.toolStripButtonWeepPrgSelectApply.Click += new System.EventHandler(this.toolStripButtonWeepPrgSelectApply_Click);
            // 
            // tabPageConfig
            // 
            this.tabPageConfig.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageConfig.Controls.Add(this.groupBoxIdent);
            this.tabPageConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfig.Name = "tabPageConfig";
            this.tabPageConfig.Size = new System.Drawing.Size(546, 415);
            this.tabPageConfig.TabIndex = 2;
            this.tabPageConfig.Text = "Konfiguration";
            // 
            // groupBoxIdent
            // 
            this.groupBoxIdent.Controls.Add(this.numericUpDownRelayOutputTime);
            this.groupBoxIdent.Controls.Add(this.numericUpDownRelayOutput);
            this.groupBoxIdent.Controls.Add(this.textBoxName);
            this.groupBoxIdent.Controls.Add(this.label5);
            this.groupBoxIdent.Controls.Add(this.label4);
            this.groupBoxIdent.Controls.Add(this.label3);
            this.groupBoxIdent.Controls.Add(this.toolStripIdent);
            this.groupBoxIdent.Location = new System.Drawing.Point(8, 8);
            this.groupBoxIdent.Name = "groupBoxIdent";
            this.groupBoxIdent.Size = new System.Drawing.Size(530, 140);
            this.groupBoxIdent.TabIndex = 0;
            this.groupBoxIdent.TabStop = false;
            this.groupBoxIdent.Text = "Identifikation";
            // 
            // numericUpDownRelayOutputTime
            // 
            this.numericUpDownRelayOutputTime.Location = new System.Drawing.Point(130, 102);
            this.numericUpDownRelayOutputTime.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.numericUpDownRelayOutputTime.Name = "numericUpDownRelayOutputTime";
            this.numericUpDownRelayOutputTime.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownRelayOutputTime.TabIndex = 6;
            this.numericUpDownRelayOutputTime.ValueChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // numericUpDownRelayOutput
            // 
            this.numericUpDownRelayOutput.Location = new System.Drawing.Point(130, 72);
            this.numericUpDownRelayOutput.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownRelayOutput.Name = "numericUpDownRelayOutput";
            this.numericUpDownRelayOutput.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownRelayOutput.TabIndex = 4;
            this.numericUpDownRelayOutput.ValueChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(130, 42);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(250, 20);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 105);
            this.label5.Name = "label5";
            this.label5.TabIndex = 5;
            this.label5.Text = "Relætid [s]";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 75);
            this.label4.Name = "label4";
            this.label4.TabIndex = 3;
            this.label4.Text = "Relæudgang";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 45);
            this.label3.Name = "label3";
            this.label3.TabIndex = 1;
            this.label3.Text = "Navn";
            // 
            // toolStripIdent
            // 
            this.toolStripIdent.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripIdent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonIdentifikationCancel,
            this.toolStripButtonIdentifikationApply});
            this.toolStripIdent.Name = "toolStripIdent";
            this.toolStripIdent.TabIndex = 0;
            // 
            // toolStripButtonIdentifikationCancel
            // 
            this.toolStripButtonIdentifikationCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonIdentifikationCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonIdentifikationCancel.Enabled = false;
            this.toolStripButtonIdentifikationCancel.Name = "toolStripButtonIdentifikationCancel";
            this.toolStripButtonIdentifikationCancel.Text = "Fortryd";
            this.toolStripButtonIdentifikationCancel.Click += new System.EventHandler(this.toolStripButtonIdentifikationCancel_Click);
            // 
            // toolStripButtonIdentifikationApply
            // 
            this.toolStripButtonIdentifikationApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonIdentifikationApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonIdentifikationApply.Enabled = false;
            this.toolStripButtonIdentifikationApply.Name = "toolStripButtonIdentifikationApply";
            this.toolStripButtonIdentifikationApply.Text = "Udfør";
            this.toolStripButtonIdentifikationApply.ToolTipText = "Gem ændring";
            this.toolStripButtonIdentifikationApply.Click += new System.EventHandler(this.toolStripButtonIdentifikationApply_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormSecurityAlarmCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 441);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSecurityAlarmCtrl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tyverialarm";
            this.Load += new System.EventHandler(this.FormSecurityAlarmCtrl_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.groupBoxAlarms.ResumeLayout(false);
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxStatus.PerformLayout();
            this.tabPagePrg.ResumeLayout(false);
            this.groupBoxOnetime.ResumeLayout(false);
            this.groupBoxOnetime.PerformLayout();
            this.toolStripOnetime.ResumeLayout(false);
            this.toolStripOnetime.PerformLayout();
            this.groupBoxWeekPrg.ResumeLayout(false);
            this.groupBoxWeekPrg.PerformLayout();
            this.toolStripWeekPrg.ResumeLayout(false);
            this.toolStripWeekPrg.PerformLayout();
            this.groupBoxPrgSelect.ResumeLayout(false);
            this.groupBoxPrgSelect.PerformLayout();
            this.toolStripPrgSelect.ResumeLayout(false);
            this.toolStripPrgSelect.PerformLayout();
            this.tabPageConfig.ResumeLayout(false);
            this.groupBoxIdent.ResumeLayout(false);
            this.groupBoxIdent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRelayOutputTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRelayOutput)).EndInit();
            this.toolStripIdent.ResumeLayout(false);
            this.toolStripIdent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageStatus;
        private System.Windows.Forms.GroupBox groupBoxAlarms;
        private System.Windows.Forms.ListBox listBoxAlarms;
        private System.Windows.Forms.GroupBox groupBoxStatus;
        private System.Windows.Forms.Button buttonManOff;
        private System.Windows.Forms.Button buttonManOn;
        private System.Windows.Forms.Label labelRefSource;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPagePrg;
        private System.Windows.Forms.GroupBox groupBoxOnetime;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOnetimeEvents;
        private System.Windows.Forms.ToolStrip toolStripOnetime;
        private System.Windows.Forms.ToolStripButton toolStripButtonOneTimeEventAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonOneTimeEventDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonOeWeekPrgCancel;
        private System.Windows.Forms.ToolStripButton toolStripButtonOeWeekPrgApply;
        private System.Windows.Forms.GroupBox groupBoxWeekPrg;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelWeekPrg;
        private System.Windows.Forms.ToolStrip toolStripWeekPrg;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddEvent;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteEvents;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeekPrgCancel;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeekPrgApply;
        private System.Windows.Forms.GroupBox groupBoxPrgSelect;
        private System.Windows.Forms.RadioButton radioButtonWeekPrg1;
        private System.Windows.Forms.RadioButton radioButtonNoWeekPrg;
        private System.Windows.Forms.ToolStrip toolStripPrgSelect;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeepPrgSelectCancel;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeepPrgSelectApply;
        private System.Windows.Forms.TabPage tabPageConfig;
        private System.Windows.Forms.GroupBox groupBoxIdent;
        private System.Windows.Forms.NumericUpDown numericUpDownRelayOutputTime;
        private System.Windows.Forms.NumericUpDown numericUpDownRelayOutput;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStrip toolStripIdent;
        private System.Windows.Forms.ToolStripButton toolStripButtonIdentifikationCancel;
        private System.Windows.Forms.ToolStripButton toolStripButtonIdentifikationApply;
        private System.Windows.Forms.Timer timer1;
    }
}
