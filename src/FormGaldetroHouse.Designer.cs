namespace EnergyControl
{
    partial class FormGaldetroHouse
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGaldetroHouse));
            this.groupBoxAlarms = new System.Windows.Forms.GroupBox();
            this.toolStrip10 = new System.Windows.Forms.ToolStrip();
            this.labelActualAlarms = new System.Windows.Forms.Label();
            this.dataGridViewActualAlarms = new System.Windows.Forms.DataGridView();
            this.groupBoxTemperaturCtrl = new System.Windows.Forms.GroupBox();
            this.numericUpDownGuest5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGuest4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGuest3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGuest2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGuest1 = new System.Windows.Forms.NumericUpDown();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.labelTcName5 = new System.Windows.Forms.Label();
            this.labelTcName4 = new System.Windows.Forms.Label();
            this.labelTcValue5 = new System.Windows.Forms.Label();
            this.labelTcName3 = new System.Windows.Forms.Label();
            this.labelTcValue4 = new System.Windows.Forms.Label();
            this.labelTcName2 = new System.Windows.Forms.Label();
            this.labelTcValue3 = new System.Windows.Forms.Label();
            this.labelTcValue2 = new System.Windows.Forms.Label();
            this.labelTcValue1 = new System.Windows.Forms.Label();
            this.labelTcName1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.groupBoxPowerPri = new System.Windows.Forms.GroupBox();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.labelPowerPriWinterClosed = new System.Windows.Forms.Label();
            this.labelPowerPriAntiFreeze = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.labelPowerPriInhabited = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labelPowerPriTotal = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBoxPowerSec = new System.Windows.Forms.GroupBox();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.labelPowerSecWinterClosed = new System.Windows.Forms.Label();
            this.labelPowerSecAntiFreeze = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelPowerSecInhabited = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labelPowerSecTotal = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBoxGuestConsumption = new System.Windows.Forms.GroupBox();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.labelGuestPowerSec = new System.Windows.Forms.Label();
            this.labelGuestPowerPri = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.labelCheckOut = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.labelCheckIn = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.groupBoxHeatPump = new System.Windows.Forms.GroupBox();
            this.pictureBoxHeatPumpRadiatorReleased = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeatPumpRunning = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeatPumpReleased = new System.Windows.Forms.PictureBox();
            this.labelHeatPumpRadiatorReleased = new System.Windows.Forms.Label();
            this.labelHeatPumpTemperature = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.labelHeatPumpRunning = new System.Windows.Forms.Label();
            this.labelHeatPumpReleased = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBoxSmokeAlarm = new System.Windows.Forms.GroupBox();
            this.checkBoxSmokeAlarmEnabled = new System.Windows.Forms.CheckBox();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.groupBoxHouseState = new System.Windows.Forms.GroupBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.labelHouseState = new System.Windows.Forms.Label();
            this.groupBoxPowerRelease = new System.Windows.Forms.GroupBox();
            this.pictureBoxPowerIn = new System.Windows.Forms.PictureBox();
            this.pictureBoxPowerOut = new System.Windows.Forms.PictureBox();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.labelPowerOutState = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.labelPowerInState = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.groupBoxElHeat = new System.Windows.Forms.GroupBox();
            this.pictureBoxElHeatState = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip11 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.labelElHeatState = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxTemperatures = new System.Windows.Forms.GroupBox();
            this.labelTemp10Val = new System.Windows.Forms.Label();
            this.labelTemp5Val = new System.Windows.Forms.Label();
            this.labelTemp9Val = new System.Windows.Forms.Label();
            this.labelTemp4Val = new System.Windows.Forms.Label();
            this.labelTemp8Val = new System.Windows.Forms.Label();
            this.labelTemp3Val = new System.Windows.Forms.Label();
            this.labelTemp7Val = new System.Windows.Forms.Label();
            this.labelTemp2Val = new System.Windows.Forms.Label();
            this.labelTemp6Val = new System.Windows.Forms.Label();
            this.labelTemp1Val = new System.Windows.Forms.Label();
            this.labelTemp10Name = new System.Windows.Forms.Label();
            this.labelTemp5Name = new System.Windows.Forms.Label();
            this.labelTemp9Name = new System.Windows.Forms.Label();
            this.labelTemp4Name = new System.Windows.Forms.Label();
            this.labelTemp8Name = new System.Windows.Forms.Label();
            this.labelTemp3Name = new System.Windows.Forms.Label();
            this.labelTemp7Name = new System.Windows.Forms.Label();
            this.labelTemp2Name = new System.Windows.Forms.Label();
            this.labelTemp6Name = new System.Windows.Forms.Label();
            this.labelTemp1Name = new System.Windows.Forms.Label();
            this.toolStrip12 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.groupBoxCarCharger = new System.Windows.Forms.GroupBox();
            this.toolStrip13 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCarChargerGraph = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExcelSheet = new System.Windows.Forms.ToolStripButton();
            this.labelTotalCarChargePower = new System.Windows.Forms.Label();
            this.labelTotalCarPowerLabel = new System.Windows.Forms.Label();
            this.ColumnAlarmsTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAlarmsText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxAlarms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).BeginInit();
            this.groupBoxTemperaturCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGuest5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGuest4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGuest3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGuest2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGuest1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBoxPowerPri.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.groupBoxPowerSec.SuspendLayout();
            this.toolStrip8.SuspendLayout();
            this.groupBoxGuestConsumption.SuspendLayout();
            this.toolStrip9.SuspendLayout();
            this.groupBoxHeatPump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeatPumpRadiatorReleased)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeatPumpRunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeatPumpReleased)).BeginInit();
            this.toolStrip5.SuspendLayout();
            this.groupBoxSmokeAlarm.SuspendLayout();
            this.groupBoxHouseState.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.groupBoxPowerRelease.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPowerIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPowerOut)).BeginInit();
            this.toolStrip6.SuspendLayout();
            this.groupBoxElHeat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxElHeatState)).BeginInit();
            this.toolStrip11.SuspendLayout();
            this.groupBoxTemperatures.SuspendLayout();
            this.toolStrip12.SuspendLayout();
            this.groupBoxCarCharger.SuspendLayout();
            this.toolStrip13.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAlarms
            // 
            this.groupBoxAlarms.Controls.Add(this.toolStrip10);
            this.groupBoxAlarms.Controls.Add(this.labelActualAlarms);
            this.groupBoxAlarms.Controls.Add(this.dataGridViewActualAlarms);
            this.groupBoxAlarms.Location = new System.Drawing.Point(177, 44);
            this.groupBoxAlarms.Name = "groupBoxAlarms";
            this.groupBoxAlarms.Size = new System.Drawing.Size(506, 150);
            this.groupBoxAlarms.TabIndex = 0;
            this.groupBoxAlarms.TabStop = false;
            this.groupBoxAlarms.Text = "Nuværende alarmer";
            // 
            // toolStrip10
            // 
            this.toolStrip10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip10.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip10.Location = new System.Drawing.Point(3, 122);
            this.toolStrip10.Name = "toolStrip10";
            this.toolStrip10.Size = new System.Drawing.Size(500, 25);
            this.toolStrip10.TabIndex = 9;
            this.toolStrip10.Text = "toolStrip10";
            // 
            // labelActualAlarms
            // 
            this.labelActualAlarms.AutoSize = true;
            this.labelActualAlarms.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActualAlarms.Location = new System.Drawing.Point(122, 53);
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
            this.dataGridViewActualAlarms.Size = new System.Drawing.Size(476, 94);
            this.dataGridViewActualAlarms.TabIndex = 7;
            // 
            // groupBoxTemperaturCtrl
            // 
            this.groupBoxTemperaturCtrl.Controls.Add(this.numericUpDownGuest5);
            this.groupBoxTemperaturCtrl.Controls.Add(this.numericUpDownGuest4);
            this.groupBoxTemperaturCtrl.Controls.Add(this.numericUpDownGuest3);
            this.groupBoxTemperaturCtrl.Controls.Add(this.numericUpDownGuest2);
            this.groupBoxTemperaturCtrl.Controls.Add(this.numericUpDownGuest1);
            this.groupBoxTemperaturCtrl.Controls.Add(this.toolStrip2);
            this.groupBoxTemperaturCtrl.Controls.Add(this.labelTcName5);
            this.groupBoxTemperaturCtrl.Controls.Add(this.labelTcName4);
            this.groupBoxTemperaturCtrl.Controls.Add(this.labelTcValue5);
            this.groupBoxTemperaturCtrl.Controls.Add(this.labelTcName3);
            this.groupBoxTemperaturCtrl.Controls.Add(this.labelTcValue4);
            this.groupBoxTemperaturCtrl.Controls.Add(this.labelTcName2);
            this.groupBoxTemperaturCtrl.Controls.Add(this.labelTcValue3);
            this.groupBoxTemperaturCtrl.Controls.Add(this.labelTcValue2);
            this.groupBoxTemperaturCtrl.Controls.Add(this.labelTcValue1);
            this.groupBoxTemperaturCtrl.Controls.Add(this.labelTcName1);
            this.groupBoxTemperaturCtrl.Location = new System.Drawing.Point(15, 214);
            this.groupBoxTemperaturCtrl.Name = "groupBoxTemperaturCtrl";
            this.groupBoxTemperaturCtrl.Size = new System.Drawing.Size(322, 188);
            this.groupBoxTemperaturCtrl.TabIndex = 5;
            this.groupBoxTemperaturCtrl.TabStop = false;
            this.groupBoxTemperaturCtrl.Text = "Temperaturstyring";
            // 
            // numericUpDownGuest5
            // 
            this.numericUpDownGuest5.Location = new System.Drawing.Point(254, 131);
            this.numericUpDownGuest5.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownGuest5.Name = "numericUpDownGuest5";
            this.numericUpDownGuest5.Size = new System.Drawing.Size(34, 20);
            this.numericUpDownGuest5.TabIndex = 6;
            this.numericUpDownGuest5.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.numericUpDownGuest5.ValueChanged += new System.EventHandler(this.numericUpDownGuest5_ValueChanged);
            // 
            // numericUpDownGuest4
            // 
            this.numericUpDownGuest4.Location = new System.Drawing.Point(254, 104);
            this.numericUpDownGuest4.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownGuest4.Name = "numericUpDownGuest4";
            this.numericUpDownGuest4.Size = new System.Drawing.Size(34, 20);
            this.numericUpDownGuest4.TabIndex = 6;
            this.numericUpDownGuest4.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.numericUpDownGuest4.ValueChanged += new System.EventHandler(this.numericUpDownGuest4_ValueChanged);
            // 
            // numericUpDownGuest3
            // 
            this.numericUpDownGuest3.Location = new System.Drawing.Point(254, 77);
            this.numericUpDownGuest3.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownGuest3.Name = "numericUpDownGuest3";
            this.numericUpDownGuest3.Size = new System.Drawing.Size(34, 20);
            this.numericUpDownGuest3.TabIndex = 6;
            this.numericUpDownGuest3.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.numericUpDownGuest3.ValueChanged += new System.EventHandler(this.numericUpDownGuest3_ValueChanged);
            // 
            // numericUpDownGuest2
            // 
            this.numericUpDownGuest2.Location = new System.Drawing.Point(254, 50);
            this.numericUpDownGuest2.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownGuest2.Name = "numericUpDownGuest2";
            this.numericUpDownGuest2.Size = new System.Drawing.Size(34, 20);
            this.numericUpDownGuest2.TabIndex = 6;
            this.numericUpDownGuest2.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.numericUpDownGuest2.ValueChanged += new System.EventHandler(this.numericUpDownGuest2_ValueChanged);
            // 
            // numericUpDownGuest1
            // 
            this.numericUpDownGuest1.Location = new System.Drawing.Point(254, 23);
            this.numericUpDownGuest1.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownGuest1.Name = "numericUpDownGuest1";
            this.numericUpDownGuest1.Size = new System.Drawing.Size(34, 20);
            this.numericUpDownGuest1.TabIndex = 6;
            this.numericUpDownGuest1.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.numericUpDownGuest1.ValueChanged += new System.EventHandler(this.numericUpDownGuest1_ValueChanged);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton13});
            this.toolStrip2.Location = new System.Drawing.Point(3, 158);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(316, 27);
            this.toolStrip2.TabIndex = 2;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::EnergyControl.Properties.Resources.Tool_16;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton1.Text = "Opsætning";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton13.Text = "Graf";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // labelTcName5
            // 
            this.labelTcName5.AutoSize = true;
            this.labelTcName5.Location = new System.Drawing.Point(17, 133);
            this.labelTcName5.Name = "labelTcName5";
            this.labelTcName5.Size = new System.Drawing.Size(99, 13);
            this.labelTcName5.TabIndex = 0;
            this.labelTcName5.Text = "Gulv, soveværelse:";
            // 
            // labelTcName4
            // 
            this.labelTcName4.AutoSize = true;
            this.labelTcName4.Location = new System.Drawing.Point(17, 106);
            this.labelTcName4.Name = "labelTcName4";
            this.labelTcName4.Size = new System.Drawing.Size(99, 13);
            this.labelTcName4.TabIndex = 0;
            this.labelTcName4.Text = "Gulv, soveværelse:";
            // 
            // labelTcValue5
            // 
            this.labelTcValue5.AutoSize = true;
            this.labelTcValue5.Location = new System.Drawing.Point(138, 133);
            this.labelTcValue5.Name = "labelTcValue5";
            this.labelTcValue5.Size = new System.Drawing.Size(80, 13);
            this.labelTcValue5.TabIndex = 0;
            this.labelTcValue5.Text = "20,0°C (19,5°C)";
            this.labelTcValue5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTcValue5.DoubleClick += new System.EventHandler(this.labelTcValue5_DoubleClick);
            // 
            // labelTcName3
            // 
            this.labelTcName3.AutoSize = true;
            this.labelTcName3.Location = new System.Drawing.Point(17, 79);
            this.labelTcName3.Name = "labelTcName3";
            this.labelTcName3.Size = new System.Drawing.Size(99, 13);
            this.labelTcName3.TabIndex = 0;
            this.labelTcName3.Text = "Gulv, soveværelse:";
            // 
            // labelTcValue4
            // 
            this.labelTcValue4.AutoSize = true;
            this.labelTcValue4.Location = new System.Drawing.Point(138, 106);
            this.labelTcValue4.Name = "labelTcValue4";
            this.labelTcValue4.Size = new System.Drawing.Size(80, 13);
            this.labelTcValue4.TabIndex = 0;
            this.labelTcValue4.Text = "20,0°C (19,5°C)";
            this.labelTcValue4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTcValue4.DoubleClick += new System.EventHandler(this.labelTcValue4_DoubleClick);
            // 
            // labelTcName2
            // 
            this.labelTcName2.AutoSize = true;
            this.labelTcName2.Location = new System.Drawing.Point(17, 52);
            this.labelTcName2.Name = "labelTcName2";
            this.labelTcName2.Size = new System.Drawing.Size(70, 13);
            this.labelTcName2.TabIndex = 0;
            this.labelTcName2.Text = "Gulv, ophold:";
            // 
            // labelTcValue3
            // 
            this.labelTcValue3.AutoSize = true;
            this.labelTcValue3.Location = new System.Drawing.Point(138, 79);
            this.labelTcValue3.Name = "labelTcValue3";
            this.labelTcValue3.Size = new System.Drawing.Size(80, 13);
            this.labelTcValue3.TabIndex = 0;
            this.labelTcValue3.Text = "20,0°C (19,5°C)";
            this.labelTcValue3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTcValue3.DoubleClick += new System.EventHandler(this.labelTcValue3_DoubleClick);
            // 
            // labelTcValue2
            // 
            this.labelTcValue2.AutoSize = true;
            this.labelTcValue2.Location = new System.Drawing.Point(138, 52);
            this.labelTcValue2.Name = "labelTcValue2";
            this.labelTcValue2.Size = new System.Drawing.Size(80, 13);
            this.labelTcValue2.TabIndex = 0;
            this.labelTcValue2.Text = "20,0°C (19,5°C)";
            this.labelTcValue2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTcValue2.DoubleClick += new System.EventHandler(this.labelTcValue2_DoubleClick);
            // 
            // labelTcValue1
            // 
            this.labelTcValue1.AutoSize = true;
            this.labelTcValue1.Location = new System.Drawing.Point(138, 25);
            this.labelTcValue1.Name = "labelTcValue1";
            this.labelTcValue1.Size = new System.Drawing.Size(80, 13);
            this.labelTcValue1.TabIndex = 0;
            this.labelTcValue1.Text = "20,0°C (19,5°C)";
            this.labelTcValue1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTcValue1.DoubleClick += new System.EventHandler(this.labelTcValue1_DoubleClick);
            // 
            // labelTcName1
            // 
            this.labelTcName1.AutoSize = true;
            this.labelTcName1.Location = new System.Drawing.Point(17, 25);
            this.labelTcName1.Name = "labelTcName1";
            this.labelTcName1.Size = new System.Drawing.Size(56, 13);
            this.labelTcName1.TabIndex = 0;
            this.labelTcName1.Text = "Gulv, bad:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripComboBox1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(906, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(55, 22);
            this.toolStripLabel1.Text = "Vælg hus";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "201",
            "202",
            "203",
            "204",
            "205",
            "206",
            "207",
            "208",
            "209"});
            this.toolStripComboBox1.MaxDropDownItems = 25;
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBox1.Sorted = true;
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            this.toolStripComboBox1.TextChanged += new System.EventHandler(this.toolStripComboBox1_TextChanged);
            // 
            // groupBoxPowerPri
            // 
            this.groupBoxPowerPri.Controls.Add(this.toolStrip7);
            this.groupBoxPowerPri.Controls.Add(this.labelPowerPriWinterClosed);
            this.groupBoxPowerPri.Controls.Add(this.labelPowerPriAntiFreeze);
            this.groupBoxPowerPri.Controls.Add(this.label17);
            this.groupBoxPowerPri.Controls.Add(this.label15);
            this.groupBoxPowerPri.Controls.Add(this.labelPowerPriInhabited);
            this.groupBoxPowerPri.Controls.Add(this.label13);
            this.groupBoxPowerPri.Controls.Add(this.labelPowerPriTotal);
            this.groupBoxPowerPri.Controls.Add(this.label12);
            this.groupBoxPowerPri.Location = new System.Drawing.Point(177, 424);
            this.groupBoxPowerPri.Name = "groupBoxPowerPri";
            this.groupBoxPowerPri.Size = new System.Drawing.Size(160, 150);
            this.groupBoxPowerPri.TabIndex = 7;
            this.groupBoxPowerPri.TabStop = false;
            this.groupBoxPowerPri.Text = "El - Hovedmåler";
            // 
            // toolStrip7
            // 
            this.toolStrip7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip7.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripButton9,
            this.toolStripButton17});
            this.toolStrip7.Location = new System.Drawing.Point(3, 120);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.Size = new System.Drawing.Size(154, 27);
            this.toolStrip7.TabIndex = 7;
            this.toolStrip7.Text = "toolStrip7";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::EnergyControl.Properties.Resources.Tool_16;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton6.Text = "Opsætning";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton9.Text = "Graf";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = global::EnergyControl.Properties.Resources.Excel_16;
            this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton17.Text = "Rapport over el-forbrug";
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
            // 
            // labelPowerPriWinterClosed
            // 
            this.labelPowerPriWinterClosed.AutoSize = true;
            this.labelPowerPriWinterClosed.Location = new System.Drawing.Point(80, 92);
            this.labelPowerPriWinterClosed.Name = "labelPowerPriWinterClosed";
            this.labelPowerPriWinterClosed.Size = new System.Drawing.Size(57, 13);
            this.labelPowerPriWinterClosed.TabIndex = 0;
            this.labelPowerPriWinterClosed.Text = "5.123kWh";
            // 
            // labelPowerPriAntiFreeze
            // 
            this.labelPowerPriAntiFreeze.AutoSize = true;
            this.labelPowerPriAntiFreeze.Location = new System.Drawing.Point(80, 69);
            this.labelPowerPriAntiFreeze.Name = "labelPowerPriAntiFreeze";
            this.labelPowerPriAntiFreeze.Size = new System.Drawing.Size(57, 13);
            this.labelPowerPriAntiFreeze.TabIndex = 0;
            this.labelPowerPriAntiFreeze.Text = "5.123kWh";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 92);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Vinterluk:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 69);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Frostsikret:";
            // 
            // labelPowerPriInhabited
            // 
            this.labelPowerPriInhabited.AutoSize = true;
            this.labelPowerPriInhabited.Location = new System.Drawing.Point(80, 47);
            this.labelPowerPriInhabited.Name = "labelPowerPriInhabited";
            this.labelPowerPriInhabited.Size = new System.Drawing.Size(57, 13);
            this.labelPowerPriInhabited.TabIndex = 0;
            this.labelPowerPriInhabited.Text = "5.123kWh";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(11, 47);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Beboet:";
            // 
            // labelPowerPriTotal
            // 
            this.labelPowerPriTotal.AutoSize = true;
            this.labelPowerPriTotal.Location = new System.Drawing.Point(80, 25);
            this.labelPowerPriTotal.Name = "labelPowerPriTotal";
            this.labelPowerPriTotal.Size = new System.Drawing.Size(57, 13);
            this.labelPowerPriTotal.TabIndex = 0;
            this.labelPowerPriTotal.Text = "5.123kWh";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Total:";
            // 
            // groupBoxPowerSec
            // 
            this.groupBoxPowerSec.Controls.Add(this.toolStrip8);
            this.groupBoxPowerSec.Controls.Add(this.labelPowerSecWinterClosed);
            this.groupBoxPowerSec.Controls.Add(this.labelPowerSecAntiFreeze);
            this.groupBoxPowerSec.Controls.Add(this.label21);
            this.groupBoxPowerSec.Controls.Add(this.label22);
            this.groupBoxPowerSec.Controls.Add(this.labelPowerSecInhabited);
            this.groupBoxPowerSec.Controls.Add(this.label24);
            this.groupBoxPowerSec.Controls.Add(this.labelPowerSecTotal);
            this.groupBoxPowerSec.Controls.Add(this.label26);
            this.groupBoxPowerSec.Location = new System.Drawing.Point(353, 424);
            this.groupBoxPowerSec.Name = "groupBoxPowerSec";
            this.groupBoxPowerSec.Size = new System.Drawing.Size(168, 150);
            this.groupBoxPowerSec.TabIndex = 7;
            this.groupBoxPowerSec.TabStop = false;
            this.groupBoxPowerSec.Text = "El - Bimåler";
            // 
            // toolStrip8
            // 
            this.toolStrip8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip8.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripButton8});
            this.toolStrip8.Location = new System.Drawing.Point(3, 120);
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.Size = new System.Drawing.Size(162, 27);
            this.toolStrip8.TabIndex = 8;
            this.toolStrip8.Text = "toolStrip8";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::EnergyControl.Properties.Resources.Tool_16;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton7.Text = "Opsætning";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton8.Text = "Graf";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // labelPowerSecWinterClosed
            // 
            this.labelPowerSecWinterClosed.AutoSize = true;
            this.labelPowerSecWinterClosed.Location = new System.Drawing.Point(80, 92);
            this.labelPowerSecWinterClosed.Name = "labelPowerSecWinterClosed";
            this.labelPowerSecWinterClosed.Size = new System.Drawing.Size(57, 13);
            this.labelPowerSecWinterClosed.TabIndex = 0;
            this.labelPowerSecWinterClosed.Text = "5.123kWh";
            // 
            // labelPowerSecAntiFreeze
            // 
            this.labelPowerSecAntiFreeze.AutoSize = true;
            this.labelPowerSecAntiFreeze.Location = new System.Drawing.Point(80, 69);
            this.labelPowerSecAntiFreeze.Name = "labelPowerSecAntiFreeze";
            this.labelPowerSecAntiFreeze.Size = new System.Drawing.Size(57, 13);
            this.labelPowerSecAntiFreeze.TabIndex = 0;
            this.labelPowerSecAntiFreeze.Text = "5.123kWh";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 92);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(51, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Vinterluk:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 69);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(58, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Frostsikret:";
            // 
            // labelPowerSecInhabited
            // 
            this.labelPowerSecInhabited.AutoSize = true;
            this.labelPowerSecInhabited.Location = new System.Drawing.Point(80, 47);
            this.labelPowerSecInhabited.Name = "labelPowerSecInhabited";
            this.labelPowerSecInhabited.Size = new System.Drawing.Size(57, 13);
            this.labelPowerSecInhabited.TabIndex = 0;
            this.labelPowerSecInhabited.Text = "5.123kWh";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(11, 47);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Beboet:";
            // 
            // labelPowerSecTotal
            // 
            this.labelPowerSecTotal.AutoSize = true;
            this.labelPowerSecTotal.Location = new System.Drawing.Point(80, 25);
            this.labelPowerSecTotal.Name = "labelPowerSecTotal";
            this.labelPowerSecTotal.Size = new System.Drawing.Size(57, 13);
            this.labelPowerSecTotal.TabIndex = 0;
            this.labelPowerSecTotal.Text = "5.123kWh";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(11, 25);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(34, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Total:";
            // 
            // groupBoxGuestConsumption
            // 
            this.groupBoxGuestConsumption.Controls.Add(this.toolStrip9);
            this.groupBoxGuestConsumption.Controls.Add(this.labelGuestPowerSec);
            this.groupBoxGuestConsumption.Controls.Add(this.labelGuestPowerPri);
            this.groupBoxGuestConsumption.Controls.Add(this.label29);
            this.groupBoxGuestConsumption.Controls.Add(this.label30);
            this.groupBoxGuestConsumption.Controls.Add(this.labelCheckOut);
            this.groupBoxGuestConsumption.Controls.Add(this.label32);
            this.groupBoxGuestConsumption.Controls.Add(this.labelCheckIn);
            this.groupBoxGuestConsumption.Controls.Add(this.label34);
            this.groupBoxGuestConsumption.Location = new System.Drawing.Point(699, 424);
            this.groupBoxGuestConsumption.Name = "groupBoxGuestConsumption";
            this.groupBoxGuestConsumption.Size = new System.Drawing.Size(188, 150);
            this.groupBoxGuestConsumption.TabIndex = 7;
            this.groupBoxGuestConsumption.TabStop = false;
            this.groupBoxGuestConsumption.Text = "Gæst";
            // 
            // toolStrip9
            // 
            this.toolStrip9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip9.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton10,
            this.toolStripButton11,
            this.toolStripButton14});
            this.toolStrip9.Location = new System.Drawing.Point(3, 120);
            this.toolStrip9.Name = "toolStrip9";
            this.toolStrip9.Size = new System.Drawing.Size(182, 27);
            this.toolStrip9.TabIndex = 8;
            this.toolStrip9.Text = "toolStrip9";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Image = global::EnergyControl.Properties.Resources.Tool_16;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton10.Text = "Opsætning";
            this.toolStripButton10.Visible = false;
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Image = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton11.Text = "Graf";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = global::EnergyControl.Properties.Resources.print_16;
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton14.Text = "Udskrift";
            this.toolStripButton14.Visible = false;
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // labelGuestPowerSec
            // 
            this.labelGuestPowerSec.AutoSize = true;
            this.labelGuestPowerSec.Location = new System.Drawing.Point(84, 92);
            this.labelGuestPowerSec.Name = "labelGuestPowerSec";
            this.labelGuestPowerSec.Size = new System.Drawing.Size(57, 13);
            this.labelGuestPowerSec.TabIndex = 0;
            this.labelGuestPowerSec.Text = "5.123kWh";
            // 
            // labelGuestPowerPri
            // 
            this.labelGuestPowerPri.AutoSize = true;
            this.labelGuestPowerPri.Location = new System.Drawing.Point(84, 69);
            this.labelGuestPowerPri.Name = "labelGuestPowerPri";
            this.labelGuestPowerPri.Size = new System.Drawing.Size(57, 13);
            this.labelGuestPowerPri.TabIndex = 0;
            this.labelGuestPowerPri.Text = "5.123kWh";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(11, 92);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(44, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "Bimåler:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(11, 69);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(67, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Hovedmåler:";
            // 
            // labelCheckOut
            // 
            this.labelCheckOut.AutoSize = true;
            this.labelCheckOut.Location = new System.Drawing.Point(84, 47);
            this.labelCheckOut.Name = "labelCheckOut";
            this.labelCheckOut.Size = new System.Drawing.Size(16, 13);
            this.labelCheckOut.TabIndex = 0;
            this.labelCheckOut.Text = "---";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(11, 47);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "Check out:";
            // 
            // labelCheckIn
            // 
            this.labelCheckIn.AutoSize = true;
            this.labelCheckIn.Location = new System.Drawing.Point(84, 25);
            this.labelCheckIn.Name = "labelCheckIn";
            this.labelCheckIn.Size = new System.Drawing.Size(91, 13);
            this.labelCheckIn.TabIndex = 0;
            this.labelCheckIn.Text = "23-06-2013 20:23";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(11, 25);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(52, 13);
            this.label34.TabIndex = 0;
            this.label34.Text = "Check in:";
            // 
            // groupBoxHeatPump
            // 
            this.groupBoxHeatPump.BackColor = System.Drawing.Color.Red;
            this.groupBoxHeatPump.Controls.Add(this.pictureBoxHeatPumpRadiatorReleased);
            this.groupBoxHeatPump.Controls.Add(this.pictureBoxHeatPumpRunning);
            this.groupBoxHeatPump.Controls.Add(this.pictureBoxHeatPumpReleased);
            this.groupBoxHeatPump.Controls.Add(this.labelHeatPumpRadiatorReleased);
            this.groupBoxHeatPump.Controls.Add(this.labelHeatPumpTemperature);
            this.groupBoxHeatPump.Controls.Add(this.label45);
            this.groupBoxHeatPump.Controls.Add(this.label53);
            this.groupBoxHeatPump.Controls.Add(this.toolStrip5);
            this.groupBoxHeatPump.Controls.Add(this.labelHeatPumpRunning);
            this.groupBoxHeatPump.Controls.Add(this.labelHeatPumpReleased);
            this.groupBoxHeatPump.Controls.Add(this.label37);
            this.groupBoxHeatPump.Controls.Add(this.label35);
            this.groupBoxHeatPump.Location = new System.Drawing.Point(699, 218);
            this.groupBoxHeatPump.Name = "groupBoxHeatPump";
            this.groupBoxHeatPump.Size = new System.Drawing.Size(188, 184);
            this.groupBoxHeatPump.TabIndex = 8;
            this.groupBoxHeatPump.TabStop = false;
            this.groupBoxHeatPump.Text = "Varmepumpe";
            // 
            // pictureBoxHeatPumpRadiatorReleased
            // 
            this.pictureBoxHeatPumpRadiatorReleased.Image = global::EnergyControl.Properties.Resources.OnIndicator_16;
            this.pictureBoxHeatPumpRadiatorReleased.Location = new System.Drawing.Point(96, 91);
            this.pictureBoxHeatPumpRadiatorReleased.Name = "pictureBoxHeatPumpRadiatorReleased";
            this.pictureBoxHeatPumpRadiatorReleased.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHeatPumpRadiatorReleased.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxHeatPumpRadiatorReleased.TabIndex = 10;
            this.pictureBoxHeatPumpRadiatorReleased.TabStop = false;
            // 
            // pictureBoxHeatPumpRunning
            // 
            this.pictureBoxHeatPumpRunning.Image = global::EnergyControl.Properties.Resources.OnIndicator_16;
            this.pictureBoxHeatPumpRunning.Location = new System.Drawing.Point(96, 44);
            this.pictureBoxHeatPumpRunning.Name = "pictureBoxHeatPumpRunning";
            this.pictureBoxHeatPumpRunning.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHeatPumpRunning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxHeatPumpRunning.TabIndex = 10;
            this.pictureBoxHeatPumpRunning.TabStop = false;
            // 
            // pictureBoxHeatPumpReleased
            // 
            this.pictureBoxHeatPumpReleased.Image = global::EnergyControl.Properties.Resources.OnIndicator_16;
            this.pictureBoxHeatPumpReleased.Location = new System.Drawing.Point(96, 25);
            this.pictureBoxHeatPumpReleased.Name = "pictureBoxHeatPumpReleased";
            this.pictureBoxHeatPumpReleased.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHeatPumpReleased.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxHeatPumpReleased.TabIndex = 10;
            this.pictureBoxHeatPumpReleased.TabStop = false;
            // 
            // labelHeatPumpRadiatorReleased
            // 
            this.labelHeatPumpRadiatorReleased.AutoSize = true;
            this.labelHeatPumpRadiatorReleased.Location = new System.Drawing.Point(115, 91);
            this.labelHeatPumpRadiatorReleased.Name = "labelHeatPumpRadiatorReleased";
            this.labelHeatPumpRadiatorReleased.Size = new System.Drawing.Size(43, 13);
            this.labelHeatPumpRadiatorReleased.TabIndex = 6;
            this.labelHeatPumpRadiatorReleased.Text = "Slukket";
            // 
            // labelHeatPumpTemperature
            // 
            this.labelHeatPumpTemperature.AutoSize = true;
            this.labelHeatPumpTemperature.Location = new System.Drawing.Point(115, 69);
            this.labelHeatPumpTemperature.Name = "labelHeatPumpTemperature";
            this.labelHeatPumpTemperature.Size = new System.Drawing.Size(30, 13);
            this.labelHeatPumpTemperature.TabIndex = 6;
            this.labelHeatPumpTemperature.Text = "25°C";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(8, 91);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(50, 13);
            this.label45.TabIndex = 7;
            this.label45.Text = "Radiator:";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(8, 69);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(37, 13);
            this.label53.TabIndex = 7;
            this.label53.Text = "Temp:";
            // 
            // toolStrip5
            // 
            this.toolStrip5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip5.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton15});
            this.toolStrip5.Location = new System.Drawing.Point(3, 154);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(182, 27);
            this.toolStrip5.TabIndex = 3;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::EnergyControl.Properties.Resources.Tool_16;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton4.Text = "Opsætning";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Image = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton15.Text = "toolStripButton9";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // labelHeatPumpRunning
            // 
            this.labelHeatPumpRunning.AutoSize = true;
            this.labelHeatPumpRunning.Location = new System.Drawing.Point(115, 47);
            this.labelHeatPumpRunning.Name = "labelHeatPumpRunning";
            this.labelHeatPumpRunning.Size = new System.Drawing.Size(18, 13);
            this.labelHeatPumpRunning.TabIndex = 0;
            this.labelHeatPumpRunning.Text = "Ja";
            // 
            // labelHeatPumpReleased
            // 
            this.labelHeatPumpReleased.AutoSize = true;
            this.labelHeatPumpReleased.Location = new System.Drawing.Point(115, 26);
            this.labelHeatPumpReleased.Name = "labelHeatPumpReleased";
            this.labelHeatPumpReleased.Size = new System.Drawing.Size(18, 13);
            this.labelHeatPumpReleased.TabIndex = 0;
            this.labelHeatPumpReleased.Text = "Ja";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 47);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(35, 13);
            this.label37.TabIndex = 0;
            this.label37.Text = "Kører:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 25);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(44, 13);
            this.label35.TabIndex = 0;
            this.label35.Text = "Frigivet:";
            // 
            // groupBoxSmokeAlarm
            // 
            this.groupBoxSmokeAlarm.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBoxSmokeAlarm.Controls.Add(this.checkBoxSmokeAlarmEnabled);
            this.groupBoxSmokeAlarm.Controls.Add(this.toolStrip4);
            this.groupBoxSmokeAlarm.Location = new System.Drawing.Point(699, 41);
            this.groupBoxSmokeAlarm.Name = "groupBoxSmokeAlarm";
            this.groupBoxSmokeAlarm.Size = new System.Drawing.Size(188, 153);
            this.groupBoxSmokeAlarm.TabIndex = 8;
            this.groupBoxSmokeAlarm.TabStop = false;
            this.groupBoxSmokeAlarm.Text = "Røgalarm";
            // 
            // checkBoxSmokeAlarmEnabled
            // 
            this.checkBoxSmokeAlarmEnabled.AutoSize = true;
            this.checkBoxSmokeAlarmEnabled.Location = new System.Drawing.Point(6, 18);
            this.checkBoxSmokeAlarmEnabled.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxSmokeAlarmEnabled.Name = "checkBoxSmokeAlarmEnabled";
            this.checkBoxSmokeAlarmEnabled.Size = new System.Drawing.Size(60, 17);
            this.checkBoxSmokeAlarmEnabled.TabIndex = 4;
            this.checkBoxSmokeAlarmEnabled.Text = "Slået til";
            this.checkBoxSmokeAlarmEnabled.UseVisualStyleBackColor = true;
            this.checkBoxSmokeAlarmEnabled.CheckedChanged += new System.EventHandler(this.checkBoxSmokeAlarmEnabled_CheckedChanged);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip4.Location = new System.Drawing.Point(3, 125);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(182, 25);
            this.toolStrip4.TabIndex = 3;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // groupBoxHouseState
            // 
            this.groupBoxHouseState.Controls.Add(this.toolStrip3);
            this.groupBoxHouseState.Controls.Add(this.labelHouseState);
            this.groupBoxHouseState.Location = new System.Drawing.Point(12, 44);
            this.groupBoxHouseState.Name = "groupBoxHouseState";
            this.groupBoxHouseState.Size = new System.Drawing.Size(148, 150);
            this.groupBoxHouseState.TabIndex = 8;
            this.groupBoxHouseState.TabStop = false;
            this.groupBoxHouseState.Text = "Hustilstand";
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2});
            this.toolStrip3.Location = new System.Drawing.Point(3, 120);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(142, 27);
            this.toolStrip3.TabIndex = 2;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::EnergyControl.Properties.Resources.Tool_16;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton2.Text = "Opsætning";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // labelHouseState
            // 
            this.labelHouseState.Location = new System.Drawing.Point(3, 34);
            this.labelHouseState.Name = "labelHouseState";
            this.labelHouseState.Size = new System.Drawing.Size(110, 13);
            this.labelHouseState.TabIndex = 0;
            this.labelHouseState.Text = "Vinterlukket";
            this.labelHouseState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxPowerRelease
            // 
            this.groupBoxPowerRelease.Controls.Add(this.pictureBoxPowerIn);
            this.groupBoxPowerRelease.Controls.Add(this.pictureBoxPowerOut);
            this.groupBoxPowerRelease.Controls.Add(this.toolStrip6);
            this.groupBoxPowerRelease.Controls.Add(this.labelPowerOutState);
            this.groupBoxPowerRelease.Controls.Add(this.label40);
            this.groupBoxPowerRelease.Controls.Add(this.labelPowerInState);
            this.groupBoxPowerRelease.Controls.Add(this.label41);
            this.groupBoxPowerRelease.Location = new System.Drawing.Point(12, 424);
            this.groupBoxPowerRelease.Name = "groupBoxPowerRelease";
            this.groupBoxPowerRelease.Size = new System.Drawing.Size(148, 150);
            this.groupBoxPowerRelease.TabIndex = 8;
            this.groupBoxPowerRelease.TabStop = false;
            this.groupBoxPowerRelease.Text = "El";
            // 
            // pictureBoxPowerIn
            // 
            this.pictureBoxPowerIn.Image = global::EnergyControl.Properties.Resources.OnIndicator_16;
            this.pictureBoxPowerIn.Location = new System.Drawing.Point(57, 25);
            this.pictureBoxPowerIn.Name = "pictureBoxPowerIn";
            this.pictureBoxPowerIn.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxPowerIn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxPowerIn.TabIndex = 4;
            this.pictureBoxPowerIn.TabStop = false;
            // 
            // pictureBoxPowerOut
            // 
            this.pictureBoxPowerOut.Image = global::EnergyControl.Properties.Resources.OffIndicator_16;
            this.pictureBoxPowerOut.Location = new System.Drawing.Point(57, 51);
            this.pictureBoxPowerOut.Name = "pictureBoxPowerOut";
            this.pictureBoxPowerOut.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxPowerOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxPowerOut.TabIndex = 4;
            this.pictureBoxPowerOut.TabStop = false;
            // 
            // toolStrip6
            // 
            this.toolStrip6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip6.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5});
            this.toolStrip6.Location = new System.Drawing.Point(3, 120);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.Size = new System.Drawing.Size(142, 27);
            this.toolStrip6.TabIndex = 3;
            this.toolStrip6.Text = "toolStrip6";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::EnergyControl.Properties.Resources.Tool_16;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton5.Text = "Opsætning";
            this.toolStripButton5.Click += new System.EventHandler(this.button5_Click);
            // 
            // labelPowerOutState
            // 
            this.labelPowerOutState.AutoSize = true;
            this.labelPowerOutState.Location = new System.Drawing.Point(80, 51);
            this.labelPowerOutState.Name = "labelPowerOutState";
            this.labelPowerOutState.Size = new System.Drawing.Size(43, 13);
            this.labelPowerOutState.TabIndex = 0;
            this.labelPowerOutState.Text = "Slukket";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(11, 27);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(31, 13);
            this.label40.TabIndex = 0;
            this.label40.Text = "Inde:";
            // 
            // labelPowerInState
            // 
            this.labelPowerInState.AutoSize = true;
            this.labelPowerInState.Location = new System.Drawing.Point(80, 27);
            this.labelPowerInState.Name = "labelPowerInState";
            this.labelPowerInState.Size = new System.Drawing.Size(39, 13);
            this.labelPowerInState.TabIndex = 0;
            this.labelPowerInState.Text = "Tændt";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(11, 51);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(30, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "Ude:";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // groupBoxElHeat
            // 
            this.groupBoxElHeat.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBoxElHeat.Controls.Add(this.pictureBoxElHeatState);
            this.groupBoxElHeat.Controls.Add(this.label6);
            this.groupBoxElHeat.Controls.Add(this.toolStrip11);
            this.groupBoxElHeat.Controls.Add(this.labelElHeatState);
            this.groupBoxElHeat.Location = new System.Drawing.Point(962, 41);
            this.groupBoxElHeat.Name = "groupBoxElHeat";
            this.groupBoxElHeat.Size = new System.Drawing.Size(188, 184);
            this.groupBoxElHeat.TabIndex = 8;
            this.groupBoxElHeat.TabStop = false;
            this.groupBoxElHeat.Text = "Elvarme";
            // 
            // pictureBoxElHeatState
            // 
            this.pictureBoxElHeatState.Image = global::EnergyControl.Properties.Resources.OnIndicator_16;
            this.pictureBoxElHeatState.Location = new System.Drawing.Point(96, 25);
            this.pictureBoxElHeatState.Name = "pictureBoxElHeatState";
            this.pictureBoxElHeatState.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxElHeatState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxElHeatState.TabIndex = 9;
            this.pictureBoxElHeatState.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Frigivet:";
            // 
            // toolStrip11
            // 
            this.toolStrip11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip11.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip11.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton16});
            this.toolStrip11.Location = new System.Drawing.Point(3, 154);
            this.toolStrip11.Name = "toolStrip11";
            this.toolStrip11.Size = new System.Drawing.Size(182, 27);
            this.toolStrip11.TabIndex = 3;
            this.toolStrip11.Text = "toolStrip5";
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Image = global::EnergyControl.Properties.Resources.Tool_16;
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton16.Text = "Opsætning";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // labelElHeatState
            // 
            this.labelElHeatState.AutoSize = true;
            this.labelElHeatState.Location = new System.Drawing.Point(115, 26);
            this.labelElHeatState.Name = "labelElHeatState";
            this.labelElHeatState.Size = new System.Drawing.Size(43, 13);
            this.labelElHeatState.TabIndex = 0;
            this.labelElHeatState.Text = "Slukket";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBoxTemperatures
            // 
            this.groupBoxTemperatures.Controls.Add(this.labelTemp10Val);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp5Val);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp9Val);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp4Val);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp8Val);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp3Val);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp7Val);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp2Val);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp6Val);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp1Val);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp10Name);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp5Name);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp9Name);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp4Name);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp8Name);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp3Name);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp7Name);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp2Name);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp6Name);
            this.groupBoxTemperatures.Controls.Add(this.labelTemp1Name);
            this.groupBoxTemperatures.Controls.Add(this.toolStrip12);
            this.groupBoxTemperatures.Location = new System.Drawing.Point(353, 216);
            this.groupBoxTemperatures.Name = "groupBoxTemperatures";
            this.groupBoxTemperatures.Size = new System.Drawing.Size(330, 186);
            this.groupBoxTemperatures.TabIndex = 9;
            this.groupBoxTemperatures.TabStop = false;
            this.groupBoxTemperatures.Text = "Temperaturer";
            this.groupBoxTemperatures.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBoxTemperatures_Paint);
            // 
            // labelTemp10Val
            // 
            this.labelTemp10Val.AutoSize = true;
            this.labelTemp10Val.Location = new System.Drawing.Point(277, 133);
            this.labelTemp10Val.Name = "labelTemp10Val";
            this.labelTemp10Val.Size = new System.Drawing.Size(39, 13);
            this.labelTemp10Val.TabIndex = 3;
            this.labelTemp10Val.Text = "20,0°C";
            this.labelTemp10Val.DoubleClick += new System.EventHandler(this.labelTemp10Val_DoubleClick);
            // 
            // labelTemp5Val
            // 
            this.labelTemp5Val.AutoSize = true;
            this.labelTemp5Val.Location = new System.Drawing.Point(107, 133);
            this.labelTemp5Val.Name = "labelTemp5Val";
            this.labelTemp5Val.Size = new System.Drawing.Size(39, 13);
            this.labelTemp5Val.TabIndex = 3;
            this.labelTemp5Val.Text = "20,0°C";
            this.labelTemp5Val.DoubleClick += new System.EventHandler(this.labelTemp5Val_DoubleClick);
            // 
            // labelTemp9Val
            // 
            this.labelTemp9Val.AutoSize = true;
            this.labelTemp9Val.Location = new System.Drawing.Point(277, 106);
            this.labelTemp9Val.Name = "labelTemp9Val";
            this.labelTemp9Val.Size = new System.Drawing.Size(39, 13);
            this.labelTemp9Val.TabIndex = 3;
            this.labelTemp9Val.Text = "20,0°C";
            this.labelTemp9Val.DoubleClick += new System.EventHandler(this.labelTemp9Val_DoubleClick);
            // 
            // labelTemp4Val
            // 
            this.labelTemp4Val.AutoSize = true;
            this.labelTemp4Val.Location = new System.Drawing.Point(107, 106);
            this.labelTemp4Val.Name = "labelTemp4Val";
            this.labelTemp4Val.Size = new System.Drawing.Size(39, 13);
            this.labelTemp4Val.TabIndex = 3;
            this.labelTemp4Val.Text = "20,0°C";
            this.labelTemp4Val.DoubleClick += new System.EventHandler(this.labelTemp4Val_DoubleClick);
            // 
            // labelTemp8Val
            // 
            this.labelTemp8Val.AutoSize = true;
            this.labelTemp8Val.Location = new System.Drawing.Point(277, 79);
            this.labelTemp8Val.Name = "labelTemp8Val";
            this.labelTemp8Val.Size = new System.Drawing.Size(39, 13);
            this.labelTemp8Val.TabIndex = 3;
            this.labelTemp8Val.Text = "20,0°C";
            this.labelTemp8Val.DoubleClick += new System.EventHandler(this.labelTemp8Val_DoubleClick);
            // 
            // labelTemp3Val
            // 
            this.labelTemp3Val.AutoSize = true;
            this.labelTemp3Val.Location = new System.Drawing.Point(107, 79);
            this.labelTemp3Val.Name = "labelTemp3Val";
            this.labelTemp3Val.Size = new System.Drawing.Size(39, 13);
            this.labelTemp3Val.TabIndex = 3;
            this.labelTemp3Val.Text = "20,0°C";
            this.labelTemp3Val.DoubleClick += new System.EventHandler(this.labelTemp3Val_DoubleClick);
            // 
            // labelTemp7Val
            // 
            this.labelTemp7Val.AutoSize = true;
            this.labelTemp7Val.Location = new System.Drawing.Point(277, 52);
            this.labelTemp7Val.Name = "labelTemp7Val";
            this.labelTemp7Val.Size = new System.Drawing.Size(39, 13);
            this.labelTemp7Val.TabIndex = 3;
            this.labelTemp7Val.Text = "20,0°C";
            this.labelTemp7Val.DoubleClick += new System.EventHandler(this.labelTemp7Val_DoubleClick);
            // 
            // labelTemp2Val
            // 
            this.labelTemp2Val.AutoSize = true;
            this.labelTemp2Val.Location = new System.Drawing.Point(107, 52);
            this.labelTemp2Val.Name = "labelTemp2Val";
            this.labelTemp2Val.Size = new System.Drawing.Size(39, 13);
            this.labelTemp2Val.TabIndex = 3;
            this.labelTemp2Val.Text = "20,0°C";
            this.labelTemp2Val.DoubleClick += new System.EventHandler(this.labelTemp2Val_DoubleClick);
            // 
            // labelTemp6Val
            // 
            this.labelTemp6Val.AutoSize = true;
            this.labelTemp6Val.Location = new System.Drawing.Point(277, 25);
            this.labelTemp6Val.Name = "labelTemp6Val";
            this.labelTemp6Val.Size = new System.Drawing.Size(39, 13);
            this.labelTemp6Val.TabIndex = 3;
            this.labelTemp6Val.Text = "20,0°C";
            this.labelTemp6Val.DoubleClick += new System.EventHandler(this.labelTemp6Val_DoubleClick);
            // 
            // labelTemp1Val
            // 
            this.labelTemp1Val.AutoSize = true;
            this.labelTemp1Val.Location = new System.Drawing.Point(107, 25);
            this.labelTemp1Val.Name = "labelTemp1Val";
            this.labelTemp1Val.Size = new System.Drawing.Size(39, 13);
            this.labelTemp1Val.TabIndex = 3;
            this.labelTemp1Val.Text = "20,0°C";
            this.labelTemp1Val.DoubleClick += new System.EventHandler(this.labelTemp1Val_DoubleClick);
            // 
            // labelTemp10Name
            // 
            this.labelTemp10Name.AutoSize = true;
            this.labelTemp10Name.Location = new System.Drawing.Point(181, 133);
            this.labelTemp10Name.Name = "labelTemp10Name";
            this.labelTemp10Name.Size = new System.Drawing.Size(77, 13);
            this.labelTemp10Name.TabIndex = 4;
            this.labelTemp10Name.Text = "Køjerum v stue";
            // 
            // labelTemp5Name
            // 
            this.labelTemp5Name.AutoSize = true;
            this.labelTemp5Name.Location = new System.Drawing.Point(6, 133);
            this.labelTemp5Name.Name = "labelTemp5Name";
            this.labelTemp5Name.Size = new System.Drawing.Size(77, 13);
            this.labelTemp5Name.TabIndex = 4;
            this.labelTemp5Name.Text = "Køjerum v stue";
            // 
            // labelTemp9Name
            // 
            this.labelTemp9Name.AutoSize = true;
            this.labelTemp9Name.Location = new System.Drawing.Point(181, 106);
            this.labelTemp9Name.Name = "labelTemp9Name";
            this.labelTemp9Name.Size = new System.Drawing.Size(77, 13);
            this.labelTemp9Name.TabIndex = 4;
            this.labelTemp9Name.Text = "Køjerum v stue";
            // 
            // labelTemp4Name
            // 
            this.labelTemp4Name.AutoSize = true;
            this.labelTemp4Name.Location = new System.Drawing.Point(6, 106);
            this.labelTemp4Name.Name = "labelTemp4Name";
            this.labelTemp4Name.Size = new System.Drawing.Size(77, 13);
            this.labelTemp4Name.TabIndex = 4;
            this.labelTemp4Name.Text = "Køjerum v stue";
            // 
            // labelTemp8Name
            // 
            this.labelTemp8Name.AutoSize = true;
            this.labelTemp8Name.Location = new System.Drawing.Point(181, 79);
            this.labelTemp8Name.Name = "labelTemp8Name";
            this.labelTemp8Name.Size = new System.Drawing.Size(77, 13);
            this.labelTemp8Name.TabIndex = 4;
            this.labelTemp8Name.Text = "Køjerum v stue";
            // 
            // labelTemp3Name
            // 
            this.labelTemp3Name.AutoSize = true;
            this.labelTemp3Name.Location = new System.Drawing.Point(6, 79);
            this.labelTemp3Name.Name = "labelTemp3Name";
            this.labelTemp3Name.Size = new System.Drawing.Size(77, 13);
            this.labelTemp3Name.TabIndex = 4;
            this.labelTemp3Name.Text = "Køjerum v stue";
            // 
            // labelTemp7Name
            // 
            this.labelTemp7Name.AutoSize = true;
            this.labelTemp7Name.Location = new System.Drawing.Point(181, 52);
            this.labelTemp7Name.Name = "labelTemp7Name";
            this.labelTemp7Name.Size = new System.Drawing.Size(77, 13);
            this.labelTemp7Name.TabIndex = 4;
            this.labelTemp7Name.Text = "Køjerum v stue";
            // 
            // labelTemp2Name
            // 
            this.labelTemp2Name.AutoSize = true;
            this.labelTemp2Name.Location = new System.Drawing.Point(6, 52);
            this.labelTemp2Name.Name = "labelTemp2Name";
            this.labelTemp2Name.Size = new System.Drawing.Size(77, 13);
            this.labelTemp2Name.TabIndex = 4;
            this.labelTemp2Name.Text = "Køjerum v stue";
            // 
            // labelTemp6Name
            // 
            this.labelTemp6Name.AutoSize = true;
            this.labelTemp6Name.Location = new System.Drawing.Point(181, 25);
            this.labelTemp6Name.Name = "labelTemp6Name";
            this.labelTemp6Name.Size = new System.Drawing.Size(77, 13);
            this.labelTemp6Name.TabIndex = 4;
            this.labelTemp6Name.Text = "Køjerum v stue";
            // 
            // labelTemp1Name
            // 
            this.labelTemp1Name.AutoSize = true;
            this.labelTemp1Name.Location = new System.Drawing.Point(6, 25);
            this.labelTemp1Name.Name = "labelTemp1Name";
            this.labelTemp1Name.Size = new System.Drawing.Size(77, 13);
            this.labelTemp1Name.TabIndex = 4;
            this.labelTemp1Name.Text = "Køjerum v stue";
            // 
            // toolStrip12
            // 
            this.toolStrip12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip12.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip12.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton18,
            this.toolStripButton19});
            this.toolStrip12.Location = new System.Drawing.Point(3, 156);
            this.toolStrip12.Name = "toolStrip12";
            this.toolStrip12.Size = new System.Drawing.Size(324, 27);
            this.toolStrip12.TabIndex = 2;
            this.toolStrip12.Text = "toolStrip12";
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Image = global::EnergyControl.Properties.Resources.Tool_16;
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton18.Text = "Opsætning";
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton19.Image = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton19.Text = "Graf over temperatur";
            this.toolStripButton19.Click += new System.EventHandler(this.button3_Click);
            // 
            // groupBoxCarCharger
            // 
            this.groupBoxCarCharger.Controls.Add(this.toolStrip13);
            this.groupBoxCarCharger.Controls.Add(this.labelTotalCarChargePower);
            this.groupBoxCarCharger.Controls.Add(this.labelTotalCarPowerLabel);
            this.groupBoxCarCharger.Location = new System.Drawing.Point(537, 424);
            this.groupBoxCarCharger.Name = "groupBoxCarCharger";
            this.groupBoxCarCharger.Size = new System.Drawing.Size(146, 150);
            this.groupBoxCarCharger.TabIndex = 9;
            this.groupBoxCarCharger.TabStop = false;
            this.groupBoxCarCharger.Text = "Billader";
            // 
            // toolStrip13
            // 
            this.toolStrip13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip13.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip13.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButtonCarChargerGraph,
            this.toolStripButton20,
            this.toolStripButtonExcelSheet});
            this.toolStrip13.Location = new System.Drawing.Point(3, 120);
            this.toolStrip13.Name = "toolStrip13";
            this.toolStrip13.Size = new System.Drawing.Size(140, 27);
            this.toolStrip13.TabIndex = 8;
            this.toolStrip13.Text = "toolStrip13";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::EnergyControl.Properties.Resources.Tool_16;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton3.Text = "Opsætning";
            this.toolStripButton3.Visible = false;
            // 
            // toolStripButtonCarChargerGraph
            // 
            this.toolStripButtonCarChargerGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCarChargerGraph.Image = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.toolStripButtonCarChargerGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCarChargerGraph.Name = "toolStripButtonCarChargerGraph";
            this.toolStripButtonCarChargerGraph.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonCarChargerGraph.Text = "Graf";
            this.toolStripButtonCarChargerGraph.Click += new System.EventHandler(this.toolStripButtonCarChargerGraph_Click);
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton20.Image = global::EnergyControl.Properties.Resources.print_16;
            this.toolStripButton20.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton20.Text = "Udskrift";
            this.toolStripButton20.Visible = false;
            // 
            // toolStripButtonExcelSheet
            // 
            this.toolStripButtonExcelSheet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonExcelSheet.Image = global::EnergyControl.Properties.Resources.Excel_16;
            this.toolStripButtonExcelSheet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExcelSheet.Name = "toolStripButtonExcelSheet";
            this.toolStripButtonExcelSheet.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonExcelSheet.Text = "Rapport over el-forbrug";
            this.toolStripButtonExcelSheet.Click += new System.EventHandler(this.toolStripButtonExcelSheet_Click);
            // 
            // labelTotalCarChargePower
            // 
            this.labelTotalCarChargePower.AutoSize = true;
            this.labelTotalCarChargePower.Location = new System.Drawing.Point(53, 25);
            this.labelTotalCarChargePower.Name = "labelTotalCarChargePower";
            this.labelTotalCarChargePower.Size = new System.Drawing.Size(60, 13);
            this.labelTotalCarChargePower.TabIndex = 0;
            this.labelTotalCarChargePower.Text = "1.234 kWh";
            // 
            // labelTotalCarPowerLabel
            // 
            this.labelTotalCarPowerLabel.AutoSize = true;
            this.labelTotalCarPowerLabel.Location = new System.Drawing.Point(11, 25);
            this.labelTotalCarPowerLabel.Name = "labelTotalCarPowerLabel";
            this.labelTotalCarPowerLabel.Size = new System.Drawing.Size(34, 13);
            this.labelTotalCarPowerLabel.TabIndex = 0;
            this.labelTotalCarPowerLabel.Text = "Total:";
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
            this.ColumnAlarmsText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnAlarmsText.HeaderText = "Alarm";
            this.ColumnAlarmsText.Name = "ColumnAlarmsText";
            this.ColumnAlarmsText.ReadOnly = true;
            // 
            // FormGaldetroHouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(906, 586);
            this.Controls.Add(this.groupBoxCarCharger);
            this.Controls.Add(this.groupBoxTemperatures);
            this.Controls.Add(this.groupBoxTemperaturCtrl);
            this.Controls.Add(this.groupBoxAlarms);
            this.Controls.Add(this.groupBoxHouseState);
            this.Controls.Add(this.groupBoxElHeat);
            this.Controls.Add(this.groupBoxHeatPump);
            this.Controls.Add(this.groupBoxPowerPri);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBoxPowerSec);
            this.Controls.Add(this.groupBoxGuestConsumption);
            this.Controls.Add(this.groupBoxPowerRelease);
            this.Controls.Add(this.groupBoxSmokeAlarm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGaldetroHouse";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Hus - 201";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.groupBoxAlarms.ResumeLayout(false);
            this.groupBoxAlarms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).EndInit();
            this.groupBoxTemperaturCtrl.ResumeLayout(false);
            this.groupBoxTemperaturCtrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGuest5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGuest4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGuest3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGuest2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGuest1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBoxPowerPri.ResumeLayout(false);
            this.groupBoxPowerPri.PerformLayout();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.groupBoxPowerSec.ResumeLayout(false);
            this.groupBoxPowerSec.PerformLayout();
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            this.groupBoxGuestConsumption.ResumeLayout(false);
            this.groupBoxGuestConsumption.PerformLayout();
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            this.groupBoxHeatPump.ResumeLayout(false);
            this.groupBoxHeatPump.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeatPumpRadiatorReleased)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeatPumpRunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeatPumpReleased)).EndInit();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.groupBoxSmokeAlarm.ResumeLayout(false);
            this.groupBoxSmokeAlarm.PerformLayout();
            this.groupBoxHouseState.ResumeLayout(false);
            this.groupBoxHouseState.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.groupBoxPowerRelease.ResumeLayout(false);
            this.groupBoxPowerRelease.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPowerIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPowerOut)).EndInit();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.groupBoxElHeat.ResumeLayout(false);
            this.groupBoxElHeat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxElHeatState)).EndInit();
            this.toolStrip11.ResumeLayout(false);
            this.toolStrip11.PerformLayout();
            this.groupBoxTemperatures.ResumeLayout(false);
            this.groupBoxTemperatures.PerformLayout();
            this.toolStrip12.ResumeLayout(false);
            this.toolStrip12.PerformLayout();
            this.groupBoxCarCharger.ResumeLayout(false);
            this.groupBoxCarCharger.PerformLayout();
            this.toolStrip13.ResumeLayout(false);
            this.toolStrip13.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAlarms;
        private System.Windows.Forms.GroupBox groupBoxTemperaturCtrl;
        private System.Windows.Forms.Label labelTcName3;
        private System.Windows.Forms.Label labelTcName2;
        private System.Windows.Forms.Label labelTcName1;
        private System.Windows.Forms.Label labelTcValue3;
        private System.Windows.Forms.Label labelTcValue2;
        private System.Windows.Forms.Label labelTcValue1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridView dataGridViewActualAlarms;
        private System.Windows.Forms.GroupBox groupBoxPowerPri;
        private System.Windows.Forms.Label labelPowerPriTotal;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelPowerPriWinterClosed;
        private System.Windows.Forms.Label labelPowerPriAntiFreeze;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label labelPowerPriInhabited;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBoxPowerSec;
        private System.Windows.Forms.Label labelPowerSecWinterClosed;
        private System.Windows.Forms.Label labelPowerSecAntiFreeze;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelPowerSecInhabited;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labelPowerSecTotal;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBoxGuestConsumption;
        private System.Windows.Forms.Label labelGuestPowerSec;
        private System.Windows.Forms.Label labelGuestPowerPri;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label labelCheckOut;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label labelCheckIn;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.GroupBox groupBoxHouseState;
        private System.Windows.Forms.Label labelHouseState;
        private System.Windows.Forms.GroupBox groupBoxSmokeAlarm;
        private System.Windows.Forms.GroupBox groupBoxHeatPump;
        private System.Windows.Forms.Label labelHeatPumpRunning;
        private System.Windows.Forms.Label labelHeatPumpReleased;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBoxPowerRelease;
        private System.Windows.Forms.Label labelPowerOutState;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label labelPowerInState;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStrip toolStrip7;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStrip toolStrip8;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStrip toolStrip9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PictureBox pictureBoxPowerIn;
        private System.Windows.Forms.PictureBox pictureBoxPowerOut;
        private System.Windows.Forms.GroupBox groupBoxElHeat;
        private System.Windows.Forms.ToolStrip toolStrip11;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.Label labelElHeatState;
        private System.Windows.Forms.Label labelHeatPumpRadiatorReleased;
        private System.Windows.Forms.Label labelHeatPumpTemperature;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labelActualAlarms;
        private System.Windows.Forms.ToolStrip toolStrip10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBoxElHeatState;
        private System.Windows.Forms.PictureBox pictureBoxHeatPumpRadiatorReleased;
        private System.Windows.Forms.PictureBox pictureBoxHeatPumpRunning;
        private System.Windows.Forms.PictureBox pictureBoxHeatPumpReleased;
        private System.Windows.Forms.NumericUpDown numericUpDownGuest3;
        private System.Windows.Forms.NumericUpDown numericUpDownGuest2;
        private System.Windows.Forms.NumericUpDown numericUpDownGuest1;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.NumericUpDown numericUpDownGuest5;
        private System.Windows.Forms.NumericUpDown numericUpDownGuest4;
        private System.Windows.Forms.Label labelTcName5;
        private System.Windows.Forms.Label labelTcName4;
        private System.Windows.Forms.Label labelTcValue5;
        private System.Windows.Forms.Label labelTcValue4;
        private System.Windows.Forms.GroupBox groupBoxTemperatures;
        private System.Windows.Forms.Label labelTemp1Val;
        private System.Windows.Forms.Label labelTemp1Name;
        private System.Windows.Forms.ToolStrip toolStrip12;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.Label labelTemp10Val;
        private System.Windows.Forms.Label labelTemp5Val;
        private System.Windows.Forms.Label labelTemp9Val;
        private System.Windows.Forms.Label labelTemp4Val;
        private System.Windows.Forms.Label labelTemp8Val;
        private System.Windows.Forms.Label labelTemp3Val;
        private System.Windows.Forms.Label labelTemp7Val;
        private System.Windows.Forms.Label labelTemp2Val;
        private System.Windows.Forms.Label labelTemp6Val;
        private System.Windows.Forms.Label labelTemp10Name;
        private System.Windows.Forms.Label labelTemp5Name;
        private System.Windows.Forms.Label labelTemp9Name;
        private System.Windows.Forms.Label labelTemp4Name;
        private System.Windows.Forms.Label labelTemp8Name;
        private System.Windows.Forms.Label labelTemp3Name;
        private System.Windows.Forms.Label labelTemp7Name;
        private System.Windows.Forms.Label labelTemp2Name;
        private System.Windows.Forms.Label labelTemp6Name;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.CheckBox checkBoxSmokeAlarmEnabled;
        private System.Windows.Forms.GroupBox groupBoxCarCharger;
        private System.Windows.Forms.ToolStrip toolStrip13;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButtonCarChargerGraph;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripButton toolStripButtonExcelSheet;
        private System.Windows.Forms.Label labelTotalCarChargePower;
        private System.Windows.Forms.Label labelTotalCarPowerLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmsTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmsText;
    }
}
