using System.ComponentModel;
using System.Windows.Forms;

namespace EnergyControl.DeviceForms
{
    partial class FormVentilation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVentilation));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.groupBoxManual1 = new System.Windows.Forms.GroupBox();
            this.buttonManOff = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonManOn = new System.Windows.Forms.Button();
            this.groupBoxManual2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonBoost = new System.Windows.Forms.Button();
            this.comboBoxVentMode = new System.Windows.Forms.ComboBox();
            this.groupBoxManual3 = new System.Windows.Forms.GroupBox();
            this.toolStripManual3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonManualSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonManualCancel = new System.Windows.Forms.ToolStripButton();
            this.numericUpDownManualPercentage = new System.Windows.Forms.NumericUpDown();
            this.labelManualPercentage = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxMotorRotation = new System.Windows.Forms.PictureBox();
            this.labelTempOutdoor = new System.Windows.Forms.Label();
            this.labelMotorSupply = new System.Windows.Forms.Label();
            this.labelHeaterPump = new System.Windows.Forms.Label();
            this.labelMotorExhaust = new System.Windows.Forms.Label();
            this.labelMotorRotor = new System.Windows.Forms.Label();
            this.labelFlowSupply = new System.Windows.Forms.Label();
            this.labelFlowExhaust = new System.Windows.Forms.Label();
            this.labelHeatLevel = new System.Windows.Forms.Label();
            this.labelHumidity = new System.Windows.Forms.Label();
            this.labelCO2 = new System.Windows.Forms.Label();
            this.labelTempExtract = new System.Windows.Forms.Label();
            this.labelTempExhaust = new System.Windows.Forms.Label();
            this.labelTempSupply = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelCtrlModeSource = new System.Windows.Forms.Label();
            this.labelCtrlMode = new System.Windows.Forms.Label();
            this.labelTempSupply1 = new System.Windows.Forms.Label();
            this.labelTempSupplyRef = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxAlarms = new System.Windows.Forms.GroupBox();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAlarmReset = new System.Windows.Forms.ToolStripButton();
            this.labelActualAlarms = new System.Windows.Forms.Label();
            this.dataGridViewActualAlarms = new System.Windows.Forms.DataGridView();
            this.ColumnAlarmsTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAlarmsText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageProgrammes = new System.Windows.Forms.TabPage();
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
            this.oneTimeEventPanel4 = new EnergyControl.GuiComponents.OneTimeEventPanel();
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
            this.groupBoxFilterLevels = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.numericUpDownExhaustAlarmLevel = new System.Windows.Forms.NumericUpDown();
            this.labelExhaustAlarmLevel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownExhaustWarningLevel = new System.Windows.Forms.NumericUpDown();
            this.labelExhaustWarningLevel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownSupplyAlarmLevel = new System.Windows.Forms.NumericUpDown();
            this.labelFilterAlarmLevel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelFilterWarningLevel = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFilterLevelApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFilterLevelCancel = new System.Windows.Forms.ToolStripButton();
            this.numericUpDownSupplyWarningLevel = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTemperatures = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.toolStrip12 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonTempApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTempCancel = new System.Windows.Forms.ToolStripButton();
            this.numericUpDownTempSupplyRef = new System.Windows.Forms.NumericUpDown();
            this.groupBoxIndication = new System.Windows.Forms.GroupBox();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddressApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddressCancel = new System.Windows.Forms.ToolStripButton();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownAddress = new System.Windows.Forms.NumericUpDown();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxVentilations = new System.Windows.Forms.ToolStripComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.groupBoxManual1.SuspendLayout();
            this.groupBoxManual2.SuspendLayout();
            this.groupBoxManual3.SuspendLayout();
            this.toolStripManual3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownManualPercentage)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMotorRotation)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBoxAlarms.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).BeginInit();
            this.tabPageProgrammes.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.toolStrip8.SuspendLayout();
            this.flowLayoutPanelOnetimeEvents.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.flowLayoutPanelWeekPrg.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.tabPageConfig.SuspendLayout();
            this.groupBoxFilterLevels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExhaustAlarmLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExhaustWarningLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSupplyAlarmLevel)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSupplyWarningLevel)).BeginInit();
            this.groupBoxTemperatures.SuspendLayout();
            this.toolStrip12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempSupplyRef)).BeginInit();
            this.groupBoxIndication.SuspendLayout();
            this.toolStrip9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddress)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageStatus);
            this.tabControl1.Controls.Add(this.tabPageProgrammes);
            this.tabControl1.Controls.Add(this.tabPageConfig);
            this.tabControl1.Location = new System.Drawing.Point(12, 38);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(791, 496);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageStatus.Controls.Add(this.groupBoxManual1);
            this.tabPageStatus.Controls.Add(this.groupBoxManual2);
            this.tabPageStatus.Controls.Add(this.groupBoxManual3);
            this.tabPageStatus.Controls.Add(this.panel1);
            this.tabPageStatus.Controls.Add(this.groupBox1);
            this.tabPageStatus.Controls.Add(this.groupBoxAlarms);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(783, 470);
            this.tabPageStatus.TabIndex = 0;
            this.tabPageStatus.Text = "Status";
            // 
            // groupBoxManual1
            // 
            this.groupBoxManual1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBoxManual1.Controls.Add(this.buttonManOff);
            this.groupBoxManual1.Controls.Add(this.buttonManOn);
            this.groupBoxManual1.Location = new System.Drawing.Point(540, 22);
            this.groupBoxManual1.Name = "groupBoxManual1";
            this.groupBoxManual1.Size = new System.Drawing.Size(195, 98);
            this.groupBoxManual1.TabIndex = 6;
            this.groupBoxManual1.TabStop = false;
            this.groupBoxManual1.Text = "Manuel";
            // 
            // buttonManOff
            // 
            this.buttonManOff.AutoSize = true;
            this.buttonManOff.ImageKey = "1478807265_button-power_basic_red.png";
            this.buttonManOff.ImageList = this.imageList1;
            this.buttonManOff.Location = new System.Drawing.Point(100, 32);
            this.buttonManOff.Name = "buttonManOff";
            this.buttonManOff.Size = new System.Drawing.Size(85, 44);
            this.buttonManOff.TabIndex = 4;
            this.buttonManOff.Text = "Sluk";
            this.buttonManOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonManOff.UseVisualStyleBackColor = true;
            this.buttonManOff.Click += new System.EventHandler(this.buttonManOff_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // buttonManOn
            // 
            this.buttonManOn.AutoSize = true;
            this.buttonManOn.ImageList = this.imageList1;
            this.buttonManOn.Location = new System.Drawing.Point(6, 31);
            this.buttonManOn.Name = "buttonManOn";
            this.buttonManOn.Size = new System.Drawing.Size(88, 44);
            this.buttonManOn.TabIndex = 4;
            this.buttonManOn.Text = "Tænd";
            this.buttonManOn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonManOn.UseVisualStyleBackColor = true;
            this.buttonManOn.Click += new System.EventHandler(this.buttonManOn_Click);
            // 
            // groupBoxManual2
            // 
            this.groupBoxManual2.Controls.Add(this.label2);
            this.groupBoxManual2.Controls.Add(this.buttonBoost);
            this.groupBoxManual2.Controls.Add(this.comboBoxVentMode);
            this.groupBoxManual2.Location = new System.Drawing.Point(540, 22);
            this.groupBoxManual2.Name = "groupBoxManual2";
            this.groupBoxManual2.Size = new System.Drawing.Size(195, 98);
            this.groupBoxManual2.TabIndex = 7;
            this.groupBoxManual2.TabStop = false;
            this.groupBoxManual2.Text = "Manuel";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // buttonBoost
            // 
            this.buttonBoost.Image = global::EnergyControl.Properties.Resources.iconfinder_ic_wind_5803958__1_;
            this.buttonBoost.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBoost.Location = new System.Drawing.Point(100, 46);
            this.buttonBoost.Name = "buttonBoost";
            this.buttonBoost.Size = new System.Drawing.Size(80, 40);
            this.buttonBoost.TabIndex = 1;
            this.buttonBoost.Text = "Boost";
            this.buttonBoost.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonBoost.UseVisualStyleBackColor = true;
            this.buttonBoost.Click += new System.EventHandler(this.buttonBoost_Click);
            // 
            // comboBoxVentMode
            // 
            this.comboBoxVentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVentMode.FormattingEnabled = true;
            this.comboBoxVentMode.Items.AddRange(new object[] {
            "Sluk",
            "Niveau 1",
            "Niveau 2",
            "Niveau 3",
            "Niveau 4"});
            this.comboBoxVentMode.Location = new System.Drawing.Point(59, 19);
            this.comboBoxVentMode.Name = "comboBoxVentMode";
            this.comboBoxVentMode.Size = new System.Drawing.Size(121, 21);
            this.comboBoxVentMode.TabIndex = 0;
            this.comboBoxVentMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxVentMode_SelectedIndexChanged);
            // 
            // groupBoxManual3
            // 
            this.groupBoxManual3.Controls.Add(this.toolStripManual3);
            this.groupBoxManual3.Controls.Add(this.numericUpDownManualPercentage);
            this.groupBoxManual3.Controls.Add(this.labelManualPercentage);
            this.groupBoxManual3.Location = new System.Drawing.Point(540, 22);
            this.groupBoxManual3.Name = "groupBoxManual3";
            this.groupBoxManual3.Size = new System.Drawing.Size(195, 98);
            this.groupBoxManual3.TabIndex = 8;
            this.groupBoxManual3.TabStop = false;
            this.groupBoxManual3.Text = "Manuel";
            // 
            // toolStripManual3
            // 
            this.toolStripManual3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripManual3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripManual3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonManualSave,
            this.toolStripButtonManualCancel});
            this.toolStripManual3.Location = new System.Drawing.Point(3, 68);
            this.toolStripManual3.Name = "toolStripManual3";
            this.toolStripManual3.Size = new System.Drawing.Size(189, 27);
            this.toolStripManual3.TabIndex = 37;
            this.toolStripManual3.Text = "toolStripManual3";
            // 
            // toolStripButtonManualSave
            // 
            this.toolStripButtonManualSave.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonManualSave.Name = "toolStripButtonManualSave";
            this.toolStripButtonManualSave.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonManualSave.Click += new System.EventHandler(this.toolStripButtonManualSave_Click);
            // 
            // toolStripButtonManualCancel
            // 
            this.toolStripButtonManualCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonManualCancel.Name = "toolStripButtonManualCancel";
            this.toolStripButtonManualCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonManualCancel.Click += new System.EventHandler(this.toolStripButtonManualCancel_Click);
            // 
            // numericUpDownManualPercentage
            // 
            this.numericUpDownManualPercentage.Location = new System.Drawing.Point(56, 19);
            this.numericUpDownManualPercentage.Name = "numericUpDownManualPercentage";
            this.numericUpDownManualPercentage.Size = new System.Drawing.Size(129, 20);
            this.numericUpDownManualPercentage.TabIndex = 3;
            this.numericUpDownManualPercentage.ValueChanged += new System.EventHandler(this.numericUpDownManualPercentage_ValueChanged);
            // 
            // labelManualPercentage
            // 
            this.labelManualPercentage.AutoSize = true;
            this.labelManualPercentage.Location = new System.Drawing.Point(6, 22);
            this.labelManualPercentage.Name = "labelManualPercentage";
            this.labelManualPercentage.Size = new System.Drawing.Size(44, 13);
            this.labelManualPercentage.TabIndex = 2;
            this.labelManualPercentage.Text = "Procent";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.Controls.Add(this.pictureBoxMotorRotation);
            this.panel1.Controls.Add(this.labelTempOutdoor);
            this.panel1.Controls.Add(this.labelMotorSupply);
            this.panel1.Controls.Add(this.labelHeaterPump);
            this.panel1.Controls.Add(this.labelMotorExhaust);
            this.panel1.Controls.Add(this.labelMotorRotor);
            this.panel1.Controls.Add(this.labelFlowSupply);
            this.panel1.Controls.Add(this.labelFlowExhaust);
            this.panel1.Controls.Add(this.labelHeatLevel);
            this.panel1.Controls.Add(this.labelHumidity);
            this.panel1.Controls.Add(this.labelCO2);
            this.panel1.Controls.Add(this.labelTempExtract);
            this.panel1.Controls.Add(this.labelTempExhaust);
            this.panel1.Controls.Add(this.labelTempSupply);
            this.panel1.Location = new System.Drawing.Point(20, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(498, 288);
            this.panel1.TabIndex = 6;
            this.panel1.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            // 
            // pictureBoxMotorRotation
            // 
            this.pictureBoxMotorRotation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxMotorRotation.Image = global::EnergyControl.Properties.Resources.ventilationRotation;
            this.pictureBoxMotorRotation.Location = new System.Drawing.Point(186, 148);
            this.pictureBoxMotorRotation.Name = "pictureBoxMotorRotation";
            this.pictureBoxMotorRotation.Size = new System.Drawing.Size(50, 63);
            this.pictureBoxMotorRotation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMotorRotation.TabIndex = 8;
            this.pictureBoxMotorRotation.TabStop = false;
            // 
            // labelTempOutdoor
            // 
            this.labelTempOutdoor.AutoSize = true;
            this.labelTempOutdoor.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelTempOutdoor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempOutdoor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTempOutdoor.Location = new System.Drawing.Point(44, 170);
            this.labelTempOutdoor.Name = "labelTempOutdoor";
            this.labelTempOutdoor.Size = new System.Drawing.Size(30, 17);
            this.labelTempOutdoor.TabIndex = 5;
            this.labelTempOutdoor.Text = "21°";
            this.labelTempOutdoor.DoubleClick += new System.EventHandler(this.labelTempOutdoor_DoubleClick);
            // 
            // labelMotorSupply
            // 
            this.labelMotorSupply.AutoSize = true;
            this.labelMotorSupply.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelMotorSupply.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorSupply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotorSupply.Location = new System.Drawing.Point(339, 196);
            this.labelMotorSupply.Name = "labelMotorSupply";
            this.labelMotorSupply.Size = new System.Drawing.Size(37, 17);
            this.labelMotorSupply.TabIndex = 5;
            this.labelMotorSupply.Text = "Stop";
            this.labelMotorSupply.DoubleClick += new System.EventHandler(this.labelMotorSupply_DoubleClick);
            // 
            // labelHeaterPump
            // 
            this.labelHeaterPump.AutoSize = true;
            this.labelHeaterPump.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelHeaterPump.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaterPump.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHeaterPump.Location = new System.Drawing.Point(263, 211);
            this.labelHeaterPump.Name = "labelHeaterPump";
            this.labelHeaterPump.Size = new System.Drawing.Size(37, 17);
            this.labelHeaterPump.TabIndex = 5;
            this.labelHeaterPump.Text = "Stop";
            this.labelHeaterPump.DoubleClick += new System.EventHandler(this.labelHeaterPump_DoubleClick);
            // 
            // labelMotorExhaust
            // 
            this.labelMotorExhaust.AutoSize = true;
            this.labelMotorExhaust.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelMotorExhaust.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorExhaust.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotorExhaust.Location = new System.Drawing.Point(120, 46);
            this.labelMotorExhaust.Name = "labelMotorExhaust";
            this.labelMotorExhaust.Size = new System.Drawing.Size(37, 17);
            this.labelMotorExhaust.TabIndex = 5;
            this.labelMotorExhaust.Text = "Stop";
            this.labelMotorExhaust.DoubleClick += new System.EventHandler(this.labelMotorExhaust_DoubleClick);
            // 
            // labelMotorRotor
            // 
            this.labelMotorRotor.AutoSize = true;
            this.labelMotorRotor.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelMotorRotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorRotor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotorRotor.Location = new System.Drawing.Point(209, 112);
            this.labelMotorRotor.Name = "labelMotorRotor";
            this.labelMotorRotor.Size = new System.Drawing.Size(37, 17);
            this.labelMotorRotor.TabIndex = 5;
            this.labelMotorRotor.Text = "Stop";
            this.labelMotorRotor.DoubleClick += new System.EventHandler(this.labelMotorRotor_DoubleClick);
            // 
            // labelFlowSupply
            // 
            this.labelFlowSupply.AutoSize = true;
            this.labelFlowSupply.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelFlowSupply.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFlowSupply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFlowSupply.Location = new System.Drawing.Point(371, 147);
            this.labelFlowSupply.Name = "labelFlowSupply";
            this.labelFlowSupply.Size = new System.Drawing.Size(56, 17);
            this.labelFlowSupply.TabIndex = 5;
            this.labelFlowSupply.Text = "123m³/t";
            this.labelFlowSupply.DoubleClick += new System.EventHandler(this.labelFlowSupply_DoubleClick);
            // 
            // labelFlowExhaust
            // 
            this.labelFlowExhaust.AutoSize = true;
            this.labelFlowExhaust.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelFlowExhaust.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFlowExhaust.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFlowExhaust.Location = new System.Drawing.Point(73, 7);
            this.labelFlowExhaust.Name = "labelFlowExhaust";
            this.labelFlowExhaust.Size = new System.Drawing.Size(56, 17);
            this.labelFlowExhaust.TabIndex = 5;
            this.labelFlowExhaust.Text = "123m³/t";
            this.labelFlowExhaust.DoubleClick += new System.EventHandler(this.labelFlowExhaust_DoubleClick);
            // 
            // labelHeatLevel
            // 
            this.labelHeatLevel.AutoSize = true;
            this.labelHeatLevel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelHeatLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeatLevel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHeatLevel.Location = new System.Drawing.Point(268, 144);
            this.labelHeatLevel.Name = "labelHeatLevel";
            this.labelHeatLevel.Size = new System.Drawing.Size(36, 17);
            this.labelHeatLevel.TabIndex = 5;
            this.labelHeatLevel.Text = "45%";
            this.labelHeatLevel.DoubleClick += new System.EventHandler(this.labelHeatLevel_DoubleClick);
            // 
            // labelHumidity
            // 
            this.labelHumidity.AutoSize = true;
            this.labelHumidity.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelHumidity.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHumidity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHumidity.Location = new System.Drawing.Point(328, 12);
            this.labelHumidity.Name = "labelHumidity";
            this.labelHumidity.Size = new System.Drawing.Size(36, 17);
            this.labelHumidity.TabIndex = 5;
            this.labelHumidity.Text = "45%";
            this.labelHumidity.DoubleClick += new System.EventHandler(this.labelHumidity_DoubleClick);
            // 
            // labelCO2
            // 
            this.labelCO2.AutoSize = true;
            this.labelCO2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelCO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCO2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCO2.Location = new System.Drawing.Point(317, 32);
            this.labelCO2.Name = "labelCO2";
            this.labelCO2.Size = new System.Drawing.Size(59, 17);
            this.labelCO2.TabIndex = 5;
            this.labelCO2.Text = "998ppm";
            this.labelCO2.DoubleClick += new System.EventHandler(this.labelCO2_DoubleClick);
            // 
            // labelTempExtract
            // 
            this.labelTempExtract.AutoSize = true;
            this.labelTempExtract.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelTempExtract.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempExtract.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTempExtract.Location = new System.Drawing.Point(417, 20);
            this.labelTempExtract.Name = "labelTempExtract";
            this.labelTempExtract.Size = new System.Drawing.Size(39, 17);
            this.labelTempExtract.TabIndex = 5;
            this.labelTempExtract.Text = "21°C";
            this.labelTempExtract.DoubleClick += new System.EventHandler(this.labelTempExtract_DoubleClick);
            // 
            // labelTempExhaust
            // 
            this.labelTempExhaust.AutoSize = true;
            this.labelTempExhaust.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelTempExhaust.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempExhaust.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTempExhaust.Location = new System.Drawing.Point(45, 26);
            this.labelTempExhaust.Name = "labelTempExhaust";
            this.labelTempExhaust.Size = new System.Drawing.Size(39, 17);
            this.labelTempExhaust.TabIndex = 5;
            this.labelTempExhaust.Text = "21°C";
            this.labelTempExhaust.DoubleClick += new System.EventHandler(this.labelTempExhaust_DoubleClick);
            // 
            // labelTempSupply
            // 
            this.labelTempSupply.AutoSize = true;
            this.labelTempSupply.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelTempSupply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelTempSupply.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempSupply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTempSupply.Location = new System.Drawing.Point(430, 170);
            this.labelTempSupply.Name = "labelTempSupply";
            this.labelTempSupply.Size = new System.Drawing.Size(30, 17);
            this.labelTempSupply.TabIndex = 5;
            this.labelTempSupply.Text = "21°";
            this.labelTempSupply.DoubleClick += new System.EventHandler(this.labelTempSupply_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox1.Controls.Add(this.labelCtrlModeSource);
            this.groupBox1.Controls.Add(this.labelCtrlMode);
            this.groupBox1.Controls.Add(this.labelTempSupply1);
            this.groupBox1.Controls.Add(this.labelTempSupplyRef);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(540, 143);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(196, 105);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tilstande";
            // 
            // labelCtrlModeSource
            // 
            this.labelCtrlModeSource.AutoSize = true;
            this.labelCtrlModeSource.Location = new System.Drawing.Point(89, 43);
            this.labelCtrlModeSource.Name = "labelCtrlModeSource";
            this.labelCtrlModeSource.Size = new System.Drawing.Size(32, 13);
            this.labelCtrlModeSource.TabIndex = 0;
            this.labelCtrlModeSource.Text = "Kører";
            // 
            // labelCtrlMode
            // 
            this.labelCtrlMode.AutoSize = true;
            this.labelCtrlMode.Location = new System.Drawing.Point(89, 23);
            this.labelCtrlMode.Name = "labelCtrlMode";
            this.labelCtrlMode.Size = new System.Drawing.Size(40, 13);
            this.labelCtrlMode.TabIndex = 0;
            this.labelCtrlMode.Text = "Normal";
            // 
            // labelTempSupply1
            // 
            this.labelTempSupply1.AutoSize = true;
            this.labelTempSupply1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempSupply1.Location = new System.Drawing.Point(89, 61);
            this.labelTempSupply1.Name = "labelTempSupply1";
            this.labelTempSupply1.Size = new System.Drawing.Size(51, 17);
            this.labelTempSupply1.TabIndex = 0;
            this.labelTempSupply1.Text = "21,0°C";
            // 
            // labelTempSupplyRef
            // 
            this.labelTempSupplyRef.AutoSize = true;
            this.labelTempSupplyRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempSupplyRef.Location = new System.Drawing.Point(89, 81);
            this.labelTempSupplyRef.Name = "labelTempSupplyRef";
            this.labelTempSupplyRef.Size = new System.Drawing.Size(51, 17);
            this.labelTempSupplyRef.TabIndex = 0;
            this.labelTempSupplyRef.Text = "21,0°C";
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
            this.label3.Location = new System.Drawing.Point(19, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Kilde";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Indblæsning";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Reference";
            // 
            // groupBoxAlarms
            // 
            this.groupBoxAlarms.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBoxAlarms.Controls.Add(this.toolStrip5);
            this.groupBoxAlarms.Controls.Add(this.labelActualAlarms);
            this.groupBoxAlarms.Controls.Add(this.dataGridViewActualAlarms);
            this.groupBoxAlarms.Location = new System.Drawing.Point(20, 328);
            this.groupBoxAlarms.Name = "groupBoxAlarms";
            this.groupBoxAlarms.Size = new System.Drawing.Size(715, 134);
            this.groupBoxAlarms.TabIndex = 3;
            this.groupBoxAlarms.TabStop = false;
            this.groupBoxAlarms.Text = "Nuværende alarmer";
            // 
            // toolStrip5
            // 
            this.toolStrip5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip5.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAlarmReset});
            this.toolStrip5.Location = new System.Drawing.Point(3, 104);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(709, 27);
            this.toolStrip5.TabIndex = 9;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // toolStripButtonAlarmReset
            // 
            this.toolStripButtonAlarmReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAlarmReset.Image = global::EnergyControl.Properties.Resources.RestartBlue_48;
            this.toolStripButtonAlarmReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAlarmReset.Name = "toolStripButtonAlarmReset";
            this.toolStripButtonAlarmReset.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonAlarmReset.Text = "toolStripButton2";
            this.toolStripButtonAlarmReset.ToolTipText = "Afstil alarmer";
            this.toolStripButtonAlarmReset.Click += new System.EventHandler(this.toolStripButtonAlarmReset_Click);
            // 
            // labelActualAlarms
            // 
            this.labelActualAlarms.AutoSize = true;
            this.labelActualAlarms.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActualAlarms.Location = new System.Drawing.Point(278, 61);
            this.labelActualAlarms.Name = "labelActualAlarms";
            this.labelActualAlarms.Size = new System.Drawing.Size(131, 25);
            this.labelActualAlarms.TabIndex = 8;
            this.labelActualAlarms.Text = "Ingen alarmer";
            // 
            // dataGridViewActualAlarms
            // 
            this.dataGridViewActualAlarms.AllowUserToAddRows = false;
            this.dataGridViewActualAlarms.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewActualAlarms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewActualAlarms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewActualAlarms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnAlarmsTime,
            this.ColumnAlarmsText});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewActualAlarms.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewActualAlarms.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewActualAlarms.Location = new System.Drawing.Point(16, 19);
            this.dataGridViewActualAlarms.MultiSelect = false;
            this.dataGridViewActualAlarms.Name = "dataGridViewActualAlarms";
            this.dataGridViewActualAlarms.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewActualAlarms.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewActualAlarms.RowHeadersVisible = false;
            this.dataGridViewActualAlarms.RowHeadersWidth = 51;
            this.dataGridViewActualAlarms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewActualAlarms.ShowEditingIcon = false;
            this.dataGridViewActualAlarms.Size = new System.Drawing.Size(683, 74);
            this.dataGridViewActualAlarms.TabIndex = 7;
            // 
            // ColumnAlarmsTime
            // 
            dataGridViewCellStyle4.Format = "g";
            dataGridViewCellStyle4.NullValue = null;
            this.ColumnAlarmsTime.DefaultCellStyle = dataGridViewCellStyle4;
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
            // tabPageProgrammes
            // 
            this.tabPageProgrammes.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageProgrammes.Controls.Add(this.groupBox11);
            this.tabPageProgrammes.Controls.Add(this.groupBox9);
            this.tabPageProgrammes.Controls.Add(this.groupBox6);
            this.tabPageProgrammes.Location = new System.Drawing.Point(4, 22);
            this.tabPageProgrammes.Name = "tabPageProgrammes";
            this.tabPageProgrammes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProgrammes.Size = new System.Drawing.Size(783, 470);
            this.tabPageProgrammes.TabIndex = 2;
            this.tabPageProgrammes.Text = "Programmer";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.toolStrip8);
            this.groupBox11.Controls.Add(this.flowLayoutPanelOnetimeEvents);
            this.groupBox11.Location = new System.Drawing.Point(407, 19);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(219, 385);
            this.groupBox11.TabIndex = 14;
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
            this.toolStrip8.Location = new System.Drawing.Point(3, 355);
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
            this.flowLayoutPanelOnetimeEvents.Controls.Add(this.oneTimeEventPanel4);
            this.flowLayoutPanelOnetimeEvents.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelOnetimeEvents.Location = new System.Drawing.Point(17, 19);
            this.flowLayoutPanelOnetimeEvents.Name = "flowLayoutPanelOnetimeEvents";
            this.flowLayoutPanelOnetimeEvents.Size = new System.Drawing.Size(177, 321);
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
            // oneTimeEventPanel4
            // 
            this.oneTimeEventPanel4.BackColor = System.Drawing.Color.LimeGreen;
            this.oneTimeEventPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oneTimeEventPanel4.Location = new System.Drawing.Point(1, 38);
            this.oneTimeEventPanel4.Margin = new System.Windows.Forms.Padding(1);
            this.oneTimeEventPanel4.Name = "oneTimeEventPanel4";
            this.oneTimeEventPanel4.Size = new System.Drawing.Size(120, 38);
            this.oneTimeEventPanel4.TabIndex = 2;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.toolStrip7);
            this.groupBox9.Controls.Add(this.comboBox1);
            this.groupBox9.Controls.Add(this.flowLayoutPanelWeekPrg);
            this.groupBox9.Location = new System.Drawing.Point(166, 19);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(220, 388);
            this.groupBox9.TabIndex = 13;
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
            this.toolStrip7.Location = new System.Drawing.Point(3, 358);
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
            this.flowLayoutPanelWeekPrg.Size = new System.Drawing.Size(186, 295);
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
            this.groupBox6.Location = new System.Drawing.Point(20, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(122, 121);
            this.groupBox6.TabIndex = 12;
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
            this.tabPageConfig.Controls.Add(this.groupBoxFilterLevels);
            this.tabPageConfig.Controls.Add(this.groupBoxTemperatures);
            this.tabPageConfig.Controls.Add(this.groupBoxIndication);
            this.tabPageConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfig.Name = "tabPageConfig";
            this.tabPageConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfig.Size = new System.Drawing.Size(783, 470);
            this.tabPageConfig.TabIndex = 1;
            this.tabPageConfig.Text = "Konfiguration";
            // 
            // groupBoxFilterLevels
            // 
            this.groupBoxFilterLevels.Controls.Add(this.label16);
            this.groupBoxFilterLevels.Controls.Add(this.numericUpDownExhaustAlarmLevel);
            this.groupBoxFilterLevels.Controls.Add(this.labelExhaustAlarmLevel);
            this.groupBoxFilterLevels.Controls.Add(this.label14);
            this.groupBoxFilterLevels.Controls.Add(this.numericUpDownExhaustWarningLevel);
            this.groupBoxFilterLevels.Controls.Add(this.labelExhaustWarningLevel);
            this.groupBoxFilterLevels.Controls.Add(this.label8);
            this.groupBoxFilterLevels.Controls.Add(this.numericUpDownSupplyAlarmLevel);
            this.groupBoxFilterLevels.Controls.Add(this.labelFilterAlarmLevel);
            this.groupBoxFilterLevels.Controls.Add(this.label5);
            this.groupBoxFilterLevels.Controls.Add(this.labelFilterWarningLevel);
            this.groupBoxFilterLevels.Controls.Add(this.toolStrip2);
            this.groupBoxFilterLevels.Controls.Add(this.numericUpDownSupplyWarningLevel);
            this.groupBoxFilterLevels.Location = new System.Drawing.Point(481, 25);
            this.groupBoxFilterLevels.Name = "groupBoxFilterLevels";
            this.groupBoxFilterLevels.Size = new System.Drawing.Size(296, 180);
            this.groupBoxFilterLevels.TabIndex = 5;
            this.groupBoxFilterLevels.TabStop = false;
            this.groupBoxFilterLevels.Text = "Filtergrænser";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(263, 116);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 13);
            this.label16.TabIndex = 13;
            this.label16.Text = "Pa";
            // 
            // numericUpDownExhaustAlarmLevel
            // 
            this.numericUpDownExhaustAlarmLevel.Location = new System.Drawing.Point(206, 114);
            this.numericUpDownExhaustAlarmLevel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownExhaustAlarmLevel.Name = "numericUpDownExhaustAlarmLevel";
            this.numericUpDownExhaustAlarmLevel.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownExhaustAlarmLevel.TabIndex = 12;
            this.numericUpDownExhaustAlarmLevel.ValueChanged += new System.EventHandler(this.VentilationWarningAndAlarmLevel_ValueChanged);
            // 
            // labelExhaustAlarmLevel
            // 
            this.labelExhaustAlarmLevel.AutoSize = true;
            this.labelExhaustAlarmLevel.Location = new System.Drawing.Point(15, 116);
            this.labelExhaustAlarmLevel.Name = "labelExhaustAlarmLevel";
            this.labelExhaustAlarmLevel.Size = new System.Drawing.Size(127, 13);
            this.labelExhaustAlarmLevel.TabIndex = 11;
            this.labelExhaustAlarmLevel.Text = "Udsugnings alarmgrænse";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(263, 87);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 13);
            this.label14.TabIndex = 10;
            this.label14.Text = "Pa";
            // 
            // numericUpDownExhaustWarningLevel
            // 
            this.numericUpDownExhaustWarningLevel.Location = new System.Drawing.Point(206, 85);
            this.numericUpDownExhaustWarningLevel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownExhaustWarningLevel.Name = "numericUpDownExhaustWarningLevel";
            this.numericUpDownExhaustWarningLevel.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownExhaustWarningLevel.TabIndex = 9;
            this.numericUpDownExhaustWarningLevel.ValueChanged += new System.EventHandler(this.VentilationWarningAndAlarmLevel_ValueChanged);
            // 
            // labelExhaustWarningLevel
            // 
            this.labelExhaustWarningLevel.AutoSize = true;
            this.labelExhaustWarningLevel.Location = new System.Drawing.Point(15, 87);
            this.labelExhaustWarningLevel.Name = "labelExhaustWarningLevel";
            this.labelExhaustWarningLevel.Size = new System.Drawing.Size(147, 13);
            this.labelExhaustWarningLevel.TabIndex = 8;
            this.labelExhaustWarningLevel.Text = "Udsugnings advarselsgrænse";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(263, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Pa";
            // 
            // numericUpDownSupplyAlarmLevel
            // 
            this.numericUpDownSupplyAlarmLevel.Location = new System.Drawing.Point(206, 56);
            this.numericUpDownSupplyAlarmLevel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSupplyAlarmLevel.Name = "numericUpDownSupplyAlarmLevel";
            this.numericUpDownSupplyAlarmLevel.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownSupplyAlarmLevel.TabIndex = 6;
            this.numericUpDownSupplyAlarmLevel.ValueChanged += new System.EventHandler(this.VentilationWarningAndAlarmLevel_ValueChanged);
            // 
            // labelFilterAlarmLevel
            // 
            this.labelFilterAlarmLevel.AutoSize = true;
            this.labelFilterAlarmLevel.Location = new System.Drawing.Point(15, 58);
            this.labelFilterAlarmLevel.Name = "labelFilterAlarmLevel";
            this.labelFilterAlarmLevel.Size = new System.Drawing.Size(134, 13);
            this.labelFilterAlarmLevel.TabIndex = 5;
            this.labelFilterAlarmLevel.Text = "Indblæsnings alarmgrænse";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(263, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Pa";
            // 
            // labelFilterWarningLevel
            // 
            this.labelFilterWarningLevel.AutoSize = true;
            this.labelFilterWarningLevel.Location = new System.Drawing.Point(15, 29);
            this.labelFilterWarningLevel.Name = "labelFilterWarningLevel";
            this.labelFilterWarningLevel.Size = new System.Drawing.Size(154, 13);
            this.labelFilterWarningLevel.TabIndex = 1;
            this.labelFilterWarningLevel.Text = "Indblæsnings advarselsgrænse";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFilterLevelApply,
            this.toolStripButtonFilterLevelCancel});
            this.toolStrip2.Location = new System.Drawing.Point(3, 150);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(290, 27);
            this.toolStrip2.TabIndex = 4;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonFilterLevelApply
            // 
            this.toolStripButtonFilterLevelApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFilterLevelApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonFilterLevelApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFilterLevelApply.Name = "toolStripButtonFilterLevelApply";
            this.toolStripButtonFilterLevelApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonFilterLevelApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonFilterLevelApply.ToolTipText = "Gem ændring";
            this.toolStripButtonFilterLevelApply.Click += new System.EventHandler(this.toolStripButtonFilterLevelApply_Click);
            // 
            // toolStripButtonFilterLevelCancel
            // 
            this.toolStripButtonFilterLevelCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFilterLevelCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonFilterLevelCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFilterLevelCancel.Name = "toolStripButtonFilterLevelCancel";
            this.toolStripButtonFilterLevelCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonFilterLevelCancel.Text = "Fortryd ændret konfiguration";
            this.toolStripButtonFilterLevelCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonFilterLevelCancel.Click += new System.EventHandler(this.toolStripButtonFilterLevelCancel_Click);
            // 
            // numericUpDownSupplyWarningLevel
            // 
            this.numericUpDownSupplyWarningLevel.Location = new System.Drawing.Point(206, 26);
            this.numericUpDownSupplyWarningLevel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSupplyWarningLevel.Name = "numericUpDownSupplyWarningLevel";
            this.numericUpDownSupplyWarningLevel.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownSupplyWarningLevel.TabIndex = 0;
            this.numericUpDownSupplyWarningLevel.ValueChanged += new System.EventHandler(this.VentilationWarningAndAlarmLevel_ValueChanged);
            // 
            // groupBoxTemperatures
            // 
            this.groupBoxTemperatures.Controls.Add(this.label13);
            this.groupBoxTemperatures.Controls.Add(this.label4);
            this.groupBoxTemperatures.Controls.Add(this.toolStrip12);
            this.groupBoxTemperatures.Controls.Add(this.numericUpDownTempSupplyRef);
            this.groupBoxTemperatures.Location = new System.Drawing.Point(268, 25);
            this.groupBoxTemperatures.Name = "groupBoxTemperatures";
            this.groupBoxTemperatures.Size = new System.Drawing.Size(188, 177);
            this.groupBoxTemperatures.TabIndex = 3;
            this.groupBoxTemperatures.TabStop = false;
            this.groupBoxTemperatures.Text = "Temperaturer";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(143, 33);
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
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Indblæsning";
            // 
            // toolStrip12
            // 
            this.toolStrip12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip12.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip12.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonTempApply,
            this.toolStripButtonTempCancel});
            this.toolStrip12.Location = new System.Drawing.Point(3, 147);
            this.toolStrip12.Name = "toolStrip12";
            this.toolStrip12.Size = new System.Drawing.Size(182, 27);
            this.toolStrip12.TabIndex = 4;
            this.toolStrip12.Text = "toolStrip12";
            // 
            // toolStripButtonTempApply
            // 
            this.toolStripButtonTempApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTempApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonTempApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTempApply.Name = "toolStripButtonTempApply";
            this.toolStripButtonTempApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonTempApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonTempApply.ToolTipText = "Gem ændring";
            this.toolStripButtonTempApply.Click += new System.EventHandler(this.toolStripButtonTempApply_Click);
            // 
            // toolStripButtonTempCancel
            // 
            this.toolStripButtonTempCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTempCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonTempCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTempCancel.Name = "toolStripButtonTempCancel";
            this.toolStripButtonTempCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonTempCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonTempCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonTempCancel.Click += new System.EventHandler(this.toolStripButtonTempCancel_Click);
            // 
            // numericUpDownTempSupplyRef
            // 
            this.numericUpDownTempSupplyRef.Location = new System.Drawing.Point(86, 29);
            this.numericUpDownTempSupplyRef.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numericUpDownTempSupplyRef.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownTempSupplyRef.Name = "numericUpDownTempSupplyRef";
            this.numericUpDownTempSupplyRef.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownTempSupplyRef.TabIndex = 0;
            this.numericUpDownTempSupplyRef.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.numericUpDownTempSupplyRef.ValueChanged += new System.EventHandler(this.TemperatureLimits_ValueChanged);
            // 
            // groupBoxIndication
            // 
            this.groupBoxIndication.Controls.Add(this.toolStrip9);
            this.groupBoxIndication.Controls.Add(this.textBoxName);
            this.groupBoxIndication.Controls.Add(this.label10);
            this.groupBoxIndication.Controls.Add(this.label9);
            this.groupBoxIndication.Controls.Add(this.numericUpDownAddress);
            this.groupBoxIndication.Location = new System.Drawing.Point(26, 25);
            this.groupBoxIndication.Name = "groupBoxIndication";
            this.groupBoxIndication.Size = new System.Drawing.Size(221, 174);
            this.groupBoxIndication.TabIndex = 2;
            this.groupBoxIndication.TabStop = false;
            this.groupBoxIndication.Text = "Identifikation";
            // 
            // toolStrip9
            // 
            this.toolStrip9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip9.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddressApply,
            this.toolStripButtonAddressCancel});
            this.toolStrip9.Location = new System.Drawing.Point(3, 144);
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
            this.textBoxName.Location = new System.Drawing.Point(67, 53);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(141, 20);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.Text = "Lærerværelse";
            this.textBoxName.TextChanged += new System.EventHandler(this.CfgIdentification_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Navn";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Adresse";
            // 
            // numericUpDownAddress
            // 
            this.numericUpDownAddress.Location = new System.Drawing.Point(67, 26);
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
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripComboBoxVentilations});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(815, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(92, 22);
            this.toolStripLabel1.Text = "Vælg ventilation";
            // 
            // toolStripComboBoxVentilations
            // 
            this.toolStripComboBoxVentilations.Name = "toolStripComboBoxVentilations";
            this.toolStripComboBoxVentilations.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBoxVentilations.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxVentilations_SelectedIndexChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormVentilation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(815, 546);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormVentilation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ventilation - Fløj A";
            this.Load += new System.EventHandler(this.FormVentilation_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.groupBoxManual1.ResumeLayout(false);
            this.groupBoxManual1.PerformLayout();
            this.groupBoxManual2.ResumeLayout(false);
            this.groupBoxManual2.PerformLayout();
            this.groupBoxManual3.ResumeLayout(false);
            this.groupBoxManual3.PerformLayout();
            this.toolStripManual3.ResumeLayout(false);
            this.toolStripManual3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownManualPercentage)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMotorRotation)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxAlarms.ResumeLayout(false);
            this.groupBoxAlarms.PerformLayout();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).EndInit();
            this.tabPageProgrammes.ResumeLayout(false);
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
            this.groupBoxFilterLevels.ResumeLayout(false);
            this.groupBoxFilterLevels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExhaustAlarmLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExhaustWarningLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSupplyAlarmLevel)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSupplyWarningLevel)).EndInit();
            this.groupBoxTemperatures.ResumeLayout(false);
            this.groupBoxTemperatures.PerformLayout();
            this.toolStrip12.ResumeLayout(false);
            this.toolStrip12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempSupplyRef)).EndInit();
            this.groupBoxIndication.ResumeLayout(false);
            this.groupBoxIndication.PerformLayout();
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPageConfig;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.GroupBox groupBoxIndication;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownAddress;
        private System.Windows.Forms.Label labelCtrlMode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBoxTemperatures;
        private System.Windows.Forms.NumericUpDown numericUpDownTempSupplyRef;
        private System.Windows.Forms.GroupBox groupBoxAlarms;
        private System.Windows.Forms.Label labelActualAlarms;
        private System.Windows.Forms.DataGridView dataGridViewActualAlarms;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmsTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlarmsText;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxVentilations;
        private System.Windows.Forms.ToolStrip toolStrip12;
        private System.Windows.Forms.ToolStripButton toolStripButtonTempApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonTempCancel;
        private System.Windows.Forms.ToolStrip toolStrip9;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddressApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddressCancel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelTempSupply;
        private System.Windows.Forms.Label labelTempOutdoor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelMotorSupply;
        private System.Windows.Forms.Label labelMotorRotor;
        private System.Windows.Forms.Label labelFlowSupply;
        private System.Windows.Forms.Label labelFlowExhaust;
        private System.Windows.Forms.Label labelTempExtract;
        private System.Windows.Forms.ToolStripButton toolStripButtonAlarmReset;
        private System.Windows.Forms.TabPage tabPageProgrammes;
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
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelWeekPrg;
        private GuiComponents.WeekPrgPanel weekPrgPanel1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeepPrgSelectApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonWeepPrgSelectCancel;
        private System.Windows.Forms.RadioButton radioButtonNoWeekPrg;
        private System.Windows.Forms.RadioButton radioButtonWeekPrg2;
        private System.Windows.Forms.RadioButton radioButtonWeekPrg1;
        private System.Windows.Forms.ImageList imageList1;
        private Label labelCtrlModeSource;
        private GroupBox groupBoxManual1;
        private Button buttonManOff;
        private Button buttonManOn;
        private Label labelTempSupply1;
        private Label labelTempSupplyRef;
        private Label label11;
        private Label label1;
        private Label labelTempExhaust;
        private Label labelHumidity;
        private Label labelCO2;
        private Label labelHeaterPump;
        private Label labelHeatLevel;
        private Label labelMotorExhaust;
        private GroupBox groupBoxManual2;
        private ComboBox comboBoxVentMode;
        private Label label2;
        private Button buttonBoost;
        private GuiComponents.OneTimeEventPanel oneTimeEventPanel4;
        private GroupBox groupBoxFilterLevels;
        private Label label5;
        private Label labelFilterWarningLevel;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButtonFilterLevelApply;
        private ToolStripButton toolStripButtonFilterLevelCancel;
        private NumericUpDown numericUpDownSupplyWarningLevel;
        private Label label16;
        private NumericUpDown numericUpDownExhaustAlarmLevel;
        private Label labelExhaustAlarmLevel;
        private Label label14;
        private NumericUpDown numericUpDownExhaustWarningLevel;
        private Label labelExhaustWarningLevel;
        private Label label8;
        private NumericUpDown numericUpDownSupplyAlarmLevel;
        private Label labelFilterAlarmLevel;
        private GroupBox groupBoxManual3;
        private Label labelManualPercentage;
        private NumericUpDown numericUpDownManualPercentage;
        private ToolStrip toolStripManual3;
        private ToolStripButton toolStripButtonManualSave;
        private ToolStripButton toolStripButtonManualCancel;
        private PictureBox pictureBoxMotorRotation;
    }
}
