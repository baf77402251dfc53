namespace EnergyControl.DeviceForms
{
    partial class FormHeatCtrl
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonChart = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.labelTemperature = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelReference = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelRefSource = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelCtrlState = new System.Windows.Forms.Label();
            this.groupBoxSensors = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.labelPrimaryTemperatureSensor = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelPrimaryActuator = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labelPrimaryHumidity = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.listBoxTemperatureExtras = new System.Windows.Forms.ListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.listBoxActuatorExtras = new System.Windows.Forms.ListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.listBoxTriggers = new System.Windows.Forms.ListBox();
            this.groupBoxAlarms = new System.Windows.Forms.GroupBox();
            this.labelActualAlarms = new System.Windows.Forms.Label();
            this.dataGridViewActualAlarms = new System.Windows.Forms.DataGridView();
            this.ColumnAlarmsTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAlarmsText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPagePrg = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonWeekPrgSelectApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWeekPrgSelectCancel = new System.Windows.Forms.ToolStripButton();
            this.radioButtonWeekPrg1 = new System.Windows.Forms.RadioButton();
            this.radioButtonWeekPrg2 = new System.Windows.Forms.RadioButton();
            this.radioButtonNoWeekPrg = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonWeekPrgApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWeekPrgCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddEvent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteEvents = new System.Windows.Forms.ToolStripButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanelWeekPrg = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOeApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOeCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOneTimeEventAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOneTimeEventDelete = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanelOnetimeEvents = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPageConfig = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonComfortHeatApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonComfortHeatCancel = new System.Windows.Forms.ToolStripButton();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownComfortHeat = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxMixer = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBoxWinterSummer = new System.Windows.Forms.GroupBox();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.winterSummerAccepttoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.winterSummerReverttoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripCopyWinterSummerAuto = new System.Windows.Forms.ToolStripButton();
            this.label12 = new System.Windows.Forms.Label();
            this.winterSummerComboBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.labelWinterSummer = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.groupBoxSensors.SuspendLayout();
            this.groupBoxAlarms.SuspendLayout();
            this.tabPagePrg.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.flowLayoutPanelWeekPrg.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.toolStrip8.SuspendLayout();
            this.flowLayoutPanelOnetimeEvents.SuspendLayout();
            this.tabPageConfig.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.groupBoxWinterSummer.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownComfortHeat)).BeginInit();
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
            this.tabControl1.Size = new System.Drawing.Size(745, 420);
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageStatus.Controls.Add(this.groupBox1);
            this.tabPageStatus.Controls.Add(this.groupBoxSensors);
            this.tabPageStatus.Controls.Add(this.groupBoxAlarms);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(737, 394);
            this.tabPageStatus.Text = "Status";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toolStrip2);
            this.groupBox1.Controls.Add(this.labelCtrlState);
            this.groupBox1.Controls.Add(this.labelRefSource);
            this.groupBox1.Controls.Add(this.labelReference);
            this.groupBox1.Controls.Add(this.labelTemperature);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(16, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 150);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Temperatur";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonChart});
            this.toolStrip2.Location = new System.Drawing.Point(3, 120);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(254, 27);
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonChart
            // 
            this.toolStripButtonChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonChart.Image = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.toolStripButtonChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonChart.Name = "toolStripButtonChart";
            this.toolStripButtonChart.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonChart.Text = "Vis graf";
            this.toolStripButtonChart.ToolTipText = "Vis graf";
            this.toolStripButtonChart.Click += new System.EventHandler(this.toolStripButtonChart_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.Text = "Temperatur";
            // 
            // labelTemperature
            // 
            this.labelTemperature.AutoSize = true;
            this.labelTemperature.Location = new System.Drawing.Point(130, 25);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.Size = new System.Drawing.Size(60, 13);
            this.labelTemperature.Text = "--";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.Text = "Reference";
            // 
            // labelReference
            // 
            this.labelReference.AutoSize = true;
            this.labelReference.Location = new System.Drawing.Point(130, 47);
            this.labelReference.Name = "labelReference";
            this.labelReference.Size = new System.Drawing.Size(60, 13);
            this.labelReference.Text = "--";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.Text = "Styrekilde";
            // 
            // labelRefSource
            // 
            this.labelRefSource.AutoSize = true;
            this.labelRefSource.Location = new System.Drawing.Point(130, 69);
            this.labelRefSource.Name = "labelRefSource";
            this.labelRefSource.Size = new System.Drawing.Size(60, 13);
            this.labelRefSource.Text = "--";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.Text = "Tilstand";
            // 
            // labelCtrlState
            // 
            this.labelCtrlState.AutoSize = true;
            this.labelCtrlState.Location = new System.Drawing.Point(130, 91);
            this.labelCtrlState.Name = "labelCtrlState";
            this.labelCtrlState.Size = new System.Drawing.Size(60, 13);
            this.labelCtrlState.Text = "--";
            // 
            // groupBoxSensors
            // 
            this.groupBoxSensors.Controls.Add(this.listBoxTriggers);
            this.groupBoxSensors.Controls.Add(this.listBoxActuatorExtras);
            this.groupBoxSensors.Controls.Add(this.listBoxTemperatureExtras);
            this.groupBoxSensors.Controls.Add(this.label9);
            this.groupBoxSensors.Controls.Add(this.label8);
            this.groupBoxSensors.Controls.Add(this.label7);
            this.groupBoxSensors.Controls.Add(this.labelPrimaryHumidity);
            this.groupBoxSensors.Controls.Add(this.labelPrimaryActuator);
            this.groupBoxSensors.Controls.Add(this.labelPrimaryTemperatureSensor);
            this.groupBoxSensors.Controls.Add(this.label6);
            this.groupBoxSensors.Controls.Add(this.label5);
            this.groupBoxSensors.Controls.Add(this.label13);
            this.groupBoxSensors.Location = new System.Drawing.Point(290, 12);
            this.groupBoxSensors.Name = "groupBoxSensors";
            this.groupBoxSensors.Size = new System.Drawing.Size(430, 190);
            this.groupBoxSensors.TabStop = false;
            this.groupBoxSensors.Text = "Komponenter";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.Text = "Temperaturføler";
            // 
            // labelPrimaryTemperatureSensor
            // 
            this.labelPrimaryTemperatureSensor.AutoSize = true;
            this.labelPrimaryTemperatureSensor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPrimaryTemperatureSensor.Location = new System.Drawing.Point(130, 22);
            this.labelPrimaryTemperatureSensor.Name = "labelPrimaryTemperatureSensor";
            this.labelPrimaryTemperatureSensor.Size = new System.Drawing.Size(13, 13);
            this.labelPrimaryTemperatureSensor.Text = "--";
            this.labelPrimaryTemperatureSensor.Click += new System.EventHandler(this.labelPrimaryTemperatureSensor_Click);
            this.labelPrimaryTemperatureSensor.MouseHover += new System.EventHandler(this.Label_MouseHover);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.Text = "Aktuator";
            // 
            // labelPrimaryActuator
            // 
            this.labelPrimaryActuator.AutoSize = true;
            this.labelPrimaryActuator.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPrimaryActuator.Location = new System.Drawing.Point(130, 44);
            this.labelPrimaryActuator.Name = "labelPrimaryActuator";
            this.labelPrimaryActuator.Size = new System.Drawing.Size(13, 13);
            this.labelPrimaryActuator.Text = "--";
            this.labelPrimaryActuator.Click += new System.EventHandler(this.labelPrimaryActuator_Click);
            this.labelPrimaryActuator.MouseHover += new System.EventHandler(this.Label_MouseHover);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 66);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.Text = "Fugtføler";
            // 
            // labelPrimaryHumidity
            // 
            this.labelPrimaryHumidity.AutoSize = true;
            this.labelPrimaryHumidity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPrimaryHumidity.Location = new System.Drawing.Point(130, 66);
            this.labelPrimaryHumidity.Name = "labelPrimaryHumidity";
            this.labelPrimaryHumidity.Size = new System.Drawing.Size(13, 13);
            this.labelPrimaryHumidity.Text = "--";
            this.labelPrimaryHumidity.Click += new System.EventHandler(this.labelPrimaryHumidity_Click);
            this.labelPrimaryHumidity.MouseHover += new System.EventHandler(this.Label_MouseHover);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.Text = "Ekstra følere";
            // 
            // listBoxTemperatureExtras
            // 
            this.listBoxTemperatureExtras.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxTemperatureExtras.FormattingEnabled = true;
            this.listBoxTemperatureExtras.Location = new System.Drawing.Point(15, 110);
            this.listBoxTemperatureExtras.Name = "listBoxTemperatureExtras";
            this.listBoxTemperatureExtras.Size = new System.Drawing.Size(125, 69);
            this.listBoxTemperatureExtras.Click += new System.EventHandler(this.ListBox_Click);
            this.listBoxTemperatureExtras.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListBox_DrawItem);
            this.listBoxTemperatureExtras.SelectedIndexChanged += new System.EventHandler(this.ListBox_SelectedIndexChanged);
            this.listBoxTemperatureExtras.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseMove);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(150, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.Text = "Ekstra aktuatorer";
            // 
            // listBoxActuatorExtras
            // 
            this.listBoxActuatorExtras.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxActuatorExtras.FormattingEnabled = true;
            this.listBoxActuatorExtras.Location = new System.Drawing.Point(150, 110);
            this.listBoxActuatorExtras.Name = "listBoxActuatorExtras";
            this.listBoxActuatorExtras.Size = new System.Drawing.Size(125, 69);
            this.listBoxActuatorExtras.Click += new System.EventHandler(this.ListBox_Click);
            this.listBoxActuatorExtras.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListBox_DrawItem);
            this.listBoxActuatorExtras.SelectedIndexChanged += new System.EventHandler(this.ListBox_SelectedIndexChanged);
            this.listBoxActuatorExtras.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseMove);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(285, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.Text = "Hændelser";
            // 
            // listBoxTriggers
            // 
            this.listBoxTriggers.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxTriggers.FormattingEnabled = true;
            this.listBoxTriggers.Location = new System.Drawing.Point(285, 110);
            this.listBoxTriggers.Name = "listBoxTriggers";
            this.listBoxTriggers.Size = new System.Drawing.Size(125, 69);
            this.listBoxTriggers.Click += new System.EventHandler(this.ListBox_Click);
            this.listBoxTriggers.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListBox_DrawItem);
            this.listBoxTriggers.SelectedIndexChanged += new System.EventHandler(this.ListBox_SelectedIndexChanged);
            this.listBoxTriggers.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListBox_MouseMove);
            // 
            // groupBoxAlarms
            // 
            this.groupBoxAlarms.Controls.Add(this.labelActualAlarms);
            this.groupBoxAlarms.Controls.Add(this.dataGridViewActualAlarms);
            this.groupBoxAlarms.Location = new System.Drawing.Point(16, 215);
            this.groupBoxAlarms.Name = "groupBoxAlarms";
            this.groupBoxAlarms.Size = new System.Drawing.Size(704, 165);
            this.groupBoxAlarms.TabStop = false;
            this.groupBoxAlarms.Text = "Nuværende alarmer";
            // 
            // labelActualAlarms
            // 
            this.labelActualAlarms.AutoSize = true;
            this.labelActualAlarms.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActualAlarms.Location = new System.Drawing.Point(280, 60);
            this.labelActualAlarms.Name = "labelActualAlarms";
            this.labelActualAlarms.Size = new System.Drawing.Size(131, 25);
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
            this.dataGridViewActualAlarms.Size = new System.Drawing.Size(672, 130);
            // 
            // ColumnAlarmsTime
            // 
            dataGridViewCellStyle1.Format = "g";
            this.ColumnAlarmsTime.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnAlarmsTime.HeaderText = "Tidspunkt";
            this.ColumnAlarmsTime.Name = "ColumnAlarmsTime";
            this.ColumnAlarmsTime.ReadOnly = true;
            this.ColumnAlarmsTime.Width = 110;
            // 
            // ColumnAlarmsText
            // 
            this.ColumnAlarmsText.HeaderText = "Alarm";
            this.ColumnAlarmsText.Name = "ColumnAlarmsText";
            this.ColumnAlarmsText.ReadOnly = true;
            this.ColumnAlarmsText.Width = 540;
            // 
            // tabPagePrg
            // 
            this.tabPagePrg.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPagePrg.Controls.Add(this.groupBox11);
            this.tabPagePrg.Controls.Add(this.groupBox9);
            this.tabPagePrg.Controls.Add(this.groupBox6);
            this.tabPagePrg.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrg.Name = "tabPagePrg";
            this.tabPagePrg.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePrg.Size = new System.Drawing.Size(737, 394);
            this.tabPagePrg.Text = "Programmer";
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
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Valgt ugeprogram";
            // 
            // toolStrip6
            // 
            this.toolStrip6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip6.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonWeekPrgSelectApply,
            this.toolStripButtonWeekPrgSelectCancel});
            this.toolStrip6.Location = new System.Drawing.Point(3, 91);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.Size = new System.Drawing.Size(116, 27);
            this.toolStrip6.Text = "toolStrip6";
            // 
            // toolStripButtonWeekPrgSelectApply
            // 
            this.toolStripButtonWeekPrgSelectApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWeekPrgSelectApply.Enabled = false;
            this.toolStripButtonWeekPrgSelectApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonWeekPrgSelectApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWeekPrgSelectApply.Name = "toolStripButtonWeekPrgSelectApply";
            this.toolStripButtonWeekPrgSelectApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonWeekPrgSelectApply.Text = "Gem ændring";
            this.toolStripButtonWeekPrgSelectApply.ToolTipText = "Gem ændring";
            this.toolStripButtonWeekPrgSelectApply.Click += new System.EventHandler(this.toolStripButtonWeekPrgSelectApply_Click);
            // 
            // toolStripButtonWeekPrgSelectCancel
            // 
            this.toolStripButtonWeekPrgSelectCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWeekPrgSelectCancel.Enabled = false;
            this.toolStripButtonWeekPrgSelectCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonWeekPrgSelectCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWeekPrgSelectCancel.Name = "toolStripButtonWeekPrgSelectCancel";
            this.toolStripButtonWeekPrgSelectCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonWeekPrgSelectCancel.Text = "Fortryd ændring";
            this.toolStripButtonWeekPrgSelectCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonWeekPrgSelectCancel.Click += new System.EventHandler(this.toolStripButtonWeekPrgSelectCancel_Click);
            // 
            // radioButtonWeekPrg1
            // 
            this.radioButtonWeekPrg1.AutoSize = true;
            this.radioButtonWeekPrg1.Location = new System.Drawing.Point(16, 19);
            this.radioButtonWeekPrg1.Name = "radioButtonWeekPrg1";
            this.radioButtonWeekPrg1.Size = new System.Drawing.Size(80, 17);
            this.radioButtonWeekPrg1.Text = "Program 1";
            this.radioButtonWeekPrg1.UseVisualStyleBackColor = true;
            this.radioButtonWeekPrg1.CheckedChanged += new System.EventHandler(this.radioButtonWeekPrg_CheckedChanged);
            // 
            // radioButtonWeekPrg2
            // 
            this.radioButtonWeekPrg2.AutoSize = true;
            this.radioButtonWeekPrg2.Location = new System.Drawing.Point(16, 42);
            this.radioButtonWeekPrg2.Name = "radioButtonWeekPrg2";
            this.radioButtonWeekPrg2.Size = new System.Drawing.Size(80, 17);
            this.radioButtonWeekPrg2.Text = "Program 2";
            this.radioButtonWeekPrg2.UseVisualStyleBackColor = true;
            this.radioButtonWeekPrg2.CheckedChanged += new System.EventHandler(this.radioButtonWeekPrg_CheckedChanged);
            // 
            // radioButtonNoWeekPrg
            // 
            this.radioButtonNoWeekPrg.AutoSize = true;
            this.radioButtonNoWeekPrg.Location = new System.Drawing.Point(16, 65);
            this.radioButtonNoWeekPrg.Name = "radioButtonNoWeekPrg";
            this.radioButtonNoWeekPrg.Size = new System.Drawing.Size(80, 17);
            this.radioButtonNoWeekPrg.Text = "Intet";
            this.radioButtonNoWeekPrg.UseVisualStyleBackColor = true;
            this.radioButtonNoWeekPrg.CheckedChanged += new System.EventHandler(this.radioButtonWeekPrg_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.toolStrip7);
            this.groupBox9.Controls.Add(this.comboBox1);
            this.groupBox9.Controls.Add(this.flowLayoutPanelWeekPrg);
            this.groupBox9.Location = new System.Drawing.Point(170, 18);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(220, 355);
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
            this.toolStripButtonDeleteEvents});
            this.toolStrip7.Location = new System.Drawing.Point(3, 325);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.Size = new System.Drawing.Size(214, 27);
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
            this.toolStripButtonWeekPrgApply.Text = "Gem ændring";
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
            this.toolStripButtonWeekPrgCancel.Text = "Fortryd";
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
            this.toolStripButtonAddEvent.Text = "Indsæt nyt event";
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
            this.toolStripButtonDeleteEvents.Text = "Slet event";
            this.toolStripButtonDeleteEvents.ToolTipText = "Slet event";
            this.toolStripButtonDeleteEvents.Click += new System.EventHandler(this.toolStripButtonDeleteEvents_Click);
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
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // flowLayoutPanelWeekPrg
            // 
            this.flowLayoutPanelWeekPrg.AutoScroll = true;
            this.flowLayoutPanelWeekPrg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanelWeekPrg.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelWeekPrg.Location = new System.Drawing.Point(17, 45);
            this.flowLayoutPanelWeekPrg.Name = "flowLayoutPanelWeekPrg";
            this.flowLayoutPanelWeekPrg.Size = new System.Drawing.Size(186, 267);
            this.flowLayoutPanelWeekPrg.WrapContents = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.toolStrip8);
            this.groupBox11.Controls.Add(this.flowLayoutPanelOnetimeEvents);
            this.groupBox11.Location = new System.Drawing.Point(411, 18);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(219, 355);
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Konfigurer engangsprogram";
            // 
            // toolStrip8
            // 
            this.toolStrip8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip8.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOeApply,
            this.toolStripButtonOeCancel,
            this.toolStripButtonOneTimeEventAdd,
            this.toolStripButtonOneTimeEventDelete});
            this.toolStrip8.Location = new System.Drawing.Point(3, 325);
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.Size = new System.Drawing.Size(213, 27);
            this.toolStrip8.Text = "toolStrip8";
            // 
            // toolStripButtonOeApply
            // 
            this.toolStripButtonOeApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonOeApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeApply.Enabled = false;
            this.toolStripButtonOeApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonOeApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeApply.Name = "toolStripButtonOeApply";
            this.toolStripButtonOeApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeApply.Text = "Gem ændring";
            this.toolStripButtonOeApply.ToolTipText = "Gem ændring";
            this.toolStripButtonOeApply.Click += new System.EventHandler(this.toolStripButtonOeApply_Click);
            // 
            // toolStripButtonOeCancel
            // 
            this.toolStripButtonOeCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonOeCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeCancel.Enabled = false;
            this.toolStripButtonOeCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonOeCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeCancel.Name = "toolStripButtonOeCancel";
            this.toolStripButtonOeCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeCancel.Text = "Fortryd";
            this.toolStripButtonOeCancel.ToolTipText = "Fortryd";
            this.toolStripButtonOeCancel.Click += new System.EventHandler(this.toolStripButtonOeCancel_Click);
            // 
            // toolStripButtonOneTimeEventAdd
            // 
            this.toolStripButtonOneTimeEventAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOneTimeEventAdd.Image = global::EnergyControl.Properties.Resources.Add_16;
            this.toolStripButtonOneTimeEventAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOneTimeEventAdd.Name = "toolStripButtonOneTimeEventAdd";
            this.toolStripButtonOneTimeEventAdd.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOneTimeEventAdd.Text = "Indsæt nyt event";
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
            this.toolStripButtonOneTimeEventDelete.Text = "Slet event";
            this.toolStripButtonOneTimeEventDelete.ToolTipText = "Slet event";
            this.toolStripButtonOneTimeEventDelete.Click += new System.EventHandler(this.toolStripButtonOneTimeEventDelete_Click);
            // 
            // flowLayoutPanelOnetimeEvents
            // 
            this.flowLayoutPanelOnetimeEvents.AutoScroll = true;
            this.flowLayoutPanelOnetimeEvents.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanelOnetimeEvents.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelOnetimeEvents.Location = new System.Drawing.Point(17, 19);
            this.flowLayoutPanelOnetimeEvents.Name = "flowLayoutPanelOnetimeEvents";
            this.flowLayoutPanelOnetimeEvents.Size = new System.Drawing.Size(186, 286);
            this.flowLayoutPanelOnetimeEvents.WrapContents = false;
            // 
            // tabPageConfig
            // 
            this.tabPageConfig.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageConfig.Controls.Add(this.groupBoxWinterSummer);
            this.tabPageConfig.Controls.Add(this.groupBox14);
            this.tabPageConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfig.Name = "tabPageConfig";
            this.tabPageConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfig.Size = new System.Drawing.Size(737, 394);
            this.tabPageConfig.Text = "Konfiguration";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.toolStrip3);
            this.groupBox14.Controls.Add(this.button1);
            this.groupBox14.Controls.Add(this.comboBoxMixer);
            this.groupBox14.Controls.Add(this.numericUpDownComfortHeat);
            this.groupBox14.Controls.Add(this.label11);
            this.groupBox14.Controls.Add(this.label10);
            this.groupBox14.Location = new System.Drawing.Point(24, 18);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(300, 140);
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Komfortvarme";
            this.groupBox14.Enter += new System.EventHandler(this.groupBox14_Enter);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonComfortHeatApply,
            this.toolStripButtonComfortHeatCancel});
            this.toolStrip3.Location = new System.Drawing.Point(3, 110);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(294, 27);
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButtonComfortHeatApply
            // 
            this.toolStripButtonComfortHeatApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonComfortHeatApply.Enabled = false;
            this.toolStripButtonComfortHeatApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonComfortHeatApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonComfortHeatApply.Name = "toolStripButtonComfortHeatApply";
            this.toolStripButtonComfortHeatApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonComfortHeatApply.Text = "Gem ændring";
            this.toolStripButtonComfortHeatApply.ToolTipText = "Gem ændring";
            this.toolStripButtonComfortHeatApply.Click += new System.EventHandler(this.toolStripButtonComfortHeatApply_Click);
            // 
            // toolStripButtonComfortHeatCancel
            // 
            this.toolStripButtonComfortHeatCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonComfortHeatCancel.Enabled = false;
            this.toolStripButtonComfortHeatCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonComfortHeatCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonComfortHeatCancel.Name = "toolStripButtonComfortHeatCancel";
            this.toolStripButtonComfortHeatCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonComfortHeatCancel.Text = "Fortryd ændring";
            this.toolStripButtonComfortHeatCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonComfortHeatCancel.Click += new System.EventHandler(this.toolStripButtonComfortHeatCancel_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.Text = "Niveau [%]";
            // 
            // numericUpDownComfortHeat
            // 
            this.numericUpDownComfortHeat.Location = new System.Drawing.Point(130, 25);
            this.numericUpDownComfortHeat.Name = "numericUpDownComfortHeat";
            this.numericUpDownComfortHeat.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownComfortHeat.ValueChanged += new System.EventHandler(this.numericUpDownComfortHeat_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.Text = "Varmekilde";
            // 
            // comboBoxMixer
            // 
            this.comboBoxMixer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMixer.FormattingEnabled = true;
            this.comboBoxMixer.Location = new System.Drawing.Point(130, 54);
            this.comboBoxMixer.Name = "comboBoxMixer";
            this.comboBoxMixer.Size = new System.Drawing.Size(150, 21);
            this.comboBoxMixer.SelectedIndexChanged += new System.EventHandler(this.comboBoxMixer_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(130, 80);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 23);
            this.button1.Text = "Brug valgt blandesløjfe";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // groupBoxWinterSummer
            // 
            this.groupBoxWinterSummer.Controls.Add(this.toolStrip4);
            this.groupBoxWinterSummer.Controls.Add(this.labelWinterSummer);
            this.groupBoxWinterSummer.Controls.Add(this.winterSummerComboBox);
            this.groupBoxWinterSummer.Controls.Add(this.label14);
            this.groupBoxWinterSummer.Controls.Add(this.label12);
            this.groupBoxWinterSummer.Location = new System.Drawing.Point(340, 18);
            this.groupBoxWinterSummer.Name = "groupBoxWinterSummer";
            this.groupBoxWinterSummer.Size = new System.Drawing.Size(260, 140);
            this.groupBoxWinterSummer.TabStop = false;
            this.groupBoxWinterSummer.Text = "Vinter/sommer";
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.winterSummerAccepttoolStripButton,
            this.winterSummerReverttoolStripButton,
            this.toolStripCopyWinterSummerAuto});
            this.toolStrip4.Location = new System.Drawing.Point(3, 110);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(254, 27);
            this.toolStrip4.Text = "toolStrip4";
            // 
            // winterSummerAccepttoolStripButton
            // 
            this.winterSummerAccepttoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.winterSummerAccepttoolStripButton.Enabled = false;
            this.winterSummerAccepttoolStripButton.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.winterSummerAccepttoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.winterSummerAccepttoolStripButton.Name = "winterSummerAccepttoolStripButton";
            this.winterSummerAccepttoolStripButton.Size = new System.Drawing.Size(24, 24);
            this.winterSummerAccepttoolStripButton.Text = "Gem ændring";
            this.winterSummerAccepttoolStripButton.ToolTipText = "Gem ændring";
            this.winterSummerAccepttoolStripButton.Click += new System.EventHandler(this.WinterSummerAccepttoolStripButton_Click);
            // 
            // winterSummerReverttoolStripButton
            // 
            this.winterSummerReverttoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.winterSummerReverttoolStripButton.Enabled = false;
            this.winterSummerReverttoolStripButton.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.winterSummerReverttoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.winterSummerReverttoolStripButton.Name = "winterSummerReverttoolStripButton";
            this.winterSummerReverttoolStripButton.Size = new System.Drawing.Size(24, 24);
            this.winterSummerReverttoolStripButton.Text = "Fortryd ændring";
            this.winterSummerReverttoolStripButton.ToolTipText = "Fortryd ændring";
            this.winterSummerReverttoolStripButton.Click += new System.EventHandler(this.winterSummerReverttoolStripButton_Click);
            // 
            // toolStripCopyWinterSummerAuto
            // 
            this.toolStripCopyWinterSummerAuto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCopyWinterSummerAuto.Image = global::EnergyControl.Properties.Resources.copy_16;
            this.toolStripCopyWinterSummerAuto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCopyWinterSummerAuto.Name = "toolStripCopyWinterSummerAuto";
            this.toolStripCopyWinterSummerAuto.Size = new System.Drawing.Size(24, 24);
            this.toolStripCopyWinterSummerAuto.Text = "Kopier til andre varmestyringer";
            this.toolStripCopyWinterSummerAuto.ToolTipText = "Kopier til andre varmestyringer";
            this.toolStripCopyWinterSummerAuto.Click += new System.EventHandler(this.toolStripCopyWinterSummerAuto_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.Text = "Indstilling";
            // 
            // winterSummerComboBox
            // 
            this.winterSummerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.winterSummerComboBox.FormattingEnabled = true;
            this.winterSummerComboBox.Items.AddRange(new object[] {
            "Auto",
            "Vinter",
            "Sommer"});
            this.winterSummerComboBox.Location = new System.Drawing.Point(110, 24);
            this.winterSummerComboBox.Name = "winterSummerComboBox";
            this.winterSummerComboBox.Size = new System.Drawing.Size(130, 21);
            this.winterSummerComboBox.SelectedIndexChanged += new System.EventHandler(this.winterSummerComboBox_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.Text = "Aktuel";
            // 
            // labelWinterSummer
            // 
            this.labelWinterSummer.AutoSize = true;
            this.labelWinterSummer.Location = new System.Drawing.Point(110, 57);
            this.labelWinterSummer.Name = "labelWinterSummer";
            this.labelWinterSummer.Size = new System.Drawing.Size(60, 13);
            this.labelWinterSummer.Text = "--";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolTip1
            // 
            // 
            // FormHeatCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(745, 420);
            this.Controls.Add(this.tabControl1);
            this.Name = "FormHeatCtrl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Varmestyring";
            this.Load += new System.EventHandler(this.FormHeatCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownComfortHeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.groupBoxWinterSummer.ResumeLayout(false);
            this.groupBoxWinterSummer.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabPageConfig.ResumeLayout(false);
            this.tabPageConfig.PerformLayout();
            this.flowLayoutPanelOnetimeEvents.ResumeLayout(false);
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.flowLayoutPanelWeekPrg.ResumeLayout(false);
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPagePrg.ResumeLayout(false);
            this.tabPagePrg.PerformLayout();
            this.groupBoxAlarms.ResumeLayout(false);
            this.groupBoxAlarms.PerformLayout();
            this.groupBoxSensors.ResumeLayout(false);
            this.groupBoxSensors.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageStatus.ResumeLayout(false);
            this.tabPageStatus.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonChart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelTemperature;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelReference;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelRefSource;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelCtrlState;
        private System.Windows.Forms.GroupBox groupBoxSensors;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelPrimaryTemperatureSensor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelPrimaryActuator;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labelPrimaryHumidity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListBox listBoxTemperatureExtras;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ListBox listBoxActuatorExtras;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListBox listBoxTriggers;
        private System.Windows.Forms.GroupBox groupBoxAlarms;
        private System.Windows.Forms.Label labelActualAlarms;
        private System.Windows.Forms.DataGridView dataGridViewActualAlarms;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmsTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmsText;
        private System.Windows.Forms.TabPage tabPagePrg;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeekPrgSelectApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeekPrgSelectCancel;
        private System.Windows.Forms.RadioButton radioButtonWeekPrg1;
        private System.Windows.Forms.RadioButton radioButtonWeekPrg2;
        private System.Windows.Forms.RadioButton radioButtonNoWeekPrg;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ToolStrip toolStrip7;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeekPrgApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeekPrgCancel;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddEvent;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteEvents;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelWeekPrg;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ToolStrip toolStrip8;
        private System.Windows.Forms.ToolStripButton toolStripButtonOeApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonOeCancel;
        private System.Windows.Forms.ToolStripButton toolStripButtonOneTimeEventAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonOneTimeEventDelete;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOnetimeEvents;
        private System.Windows.Forms.TabPage tabPageConfig;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButtonComfortHeatApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonComfortHeatCancel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownComfortHeat;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBoxMixer;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBoxWinterSummer;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton winterSummerAccepttoolStripButton;
        private System.Windows.Forms.ToolStripButton winterSummerReverttoolStripButton;
        private System.Windows.Forms.ToolStripButton toolStripCopyWinterSummerAuto;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox winterSummerComboBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelWinterSummer;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
