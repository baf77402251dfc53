namespace EnergyControl.ComponentModules
{
    partial class FormComponentEasyAirSns210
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComponentEasyAirSns210));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0006944444444444445D, 1D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.001388888888888889D, 2D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0020833333333333333D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.002777777777777778D, 4D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.003472222222222222D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004166666666666667D, 6D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004861111111111111D, 7D);
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint9 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint10 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0006944444444444445D, 1D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint11 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.001388888888888889D, 2D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint12 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0020833333333333333D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint13 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.002777777777777778D, 4D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint14 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.003472222222222222D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint15 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004166666666666667D, 6D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint16 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004861111111111111D, 7D);
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.panelCopyChosenProgramSetpoint = new System.Windows.Forms.Panel();
            this.labelInstallation = new System.Windows.Forms.Label();
            this.labelInfoInstallation = new System.Windows.Forms.Label();
            this.pictureBoxNoSignal = new System.Windows.Forms.PictureBox();
            this.pictureBoxHardwareFault = new System.Windows.Forms.PictureBox();
            this.pictureBoxAlarm = new System.Windows.Forms.PictureBox();
            this.panelDpLampLevel = new System.Windows.Forms.Panel();
            this.panelDpLight = new System.Windows.Forms.Panel();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonApplyChanges = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCancelChanges = new System.Windows.Forms.ToolStripButton();
            this.numericUpDownSetpoint = new System.Windows.Forms.NumericUpDown();
            this.labelInfoSetpoint = new System.Windows.Forms.Label();
            this.labelLight = new System.Windows.Forms.Label();
            this.labelInfoLight = new System.Windows.Forms.Label();
            this.labelEui = new System.Windows.Forms.Label();
            this.labelError = new System.Windows.Forms.Label();
            this.labelOccupied = new System.Windows.Forms.Label();
            this.labelLampLevel = new System.Windows.Forms.Label();
            this.labelSignalStrength = new System.Windows.Forms.Label();
            this.labelInfoError = new System.Windows.Forms.Label();
            this.labelInfoEui = new System.Windows.Forms.Label();
            this.labelInfoOccupied = new System.Windows.Forms.Label();
            this.labelInfoLampLevel = new System.Windows.Forms.Label();
            this.labelInfoSignalStrength = new System.Windows.Forms.Label();
            this.labelDevType = new System.Windows.Forms.Label();
            this.labelDevName = new System.Windows.Forms.Label();
            this.labelInfoDevType = new System.Windows.Forms.Label();
            this.labelInfoDevName = new System.Windows.Forms.Label();
            this.groupBoxGraph = new System.Windows.Forms.GroupBox();
            this.labelLoadingLampLevel = new System.Windows.Forms.Label();
            this.labelLoadingLight = new System.Windows.Forms.Label();
            this.chartLampLevel = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartLight = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.backgroundWorkerGetLight = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGetLampLevel = new System.ComponentModel.BackgroundWorker();
            this.groupBoxInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm)).BeginInit();
            this.toolStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetpoint)).BeginInit();
            this.groupBoxGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartLampLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLight)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.panelCopyChosenProgramSetpoint);
            this.groupBoxInfo.Controls.Add(this.labelInstallation);
            this.groupBoxInfo.Controls.Add(this.labelInfoInstallation);
            this.groupBoxInfo.Controls.Add(this.pictureBoxNoSignal);
            this.groupBoxInfo.Controls.Add(this.pictureBoxHardwareFault);
            this.groupBoxInfo.Controls.Add(this.pictureBoxAlarm);
            this.groupBoxInfo.Controls.Add(this.panelDpLampLevel);
            this.groupBoxInfo.Controls.Add(this.panelDpLight);
            this.groupBoxInfo.Controls.Add(this.toolStrip4);
            this.groupBoxInfo.Controls.Add(this.numericUpDownSetpoint);
            this.groupBoxInfo.Controls.Add(this.labelInfoSetpoint);
            this.groupBoxInfo.Controls.Add(this.labelLight);
            this.groupBoxInfo.Controls.Add(this.labelInfoLight);
            this.groupBoxInfo.Controls.Add(this.labelEui);
            this.groupBoxInfo.Controls.Add(this.labelError);
            this.groupBoxInfo.Controls.Add(this.labelOccupied);
            this.groupBoxInfo.Controls.Add(this.labelLampLevel);
            this.groupBoxInfo.Controls.Add(this.labelSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelInfoError);
            this.groupBoxInfo.Controls.Add(this.labelInfoEui);
            this.groupBoxInfo.Controls.Add(this.labelInfoOccupied);
            this.groupBoxInfo.Controls.Add(this.labelInfoLampLevel);
            this.groupBoxInfo.Controls.Add(this.labelInfoSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelDevType);
            this.groupBoxInfo.Controls.Add(this.labelDevName);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevType);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevName);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(427, 437);
            this.groupBoxInfo.TabIndex = 78;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info";
            // 
            // panelCopyChosenProgramSetpoint
            // 
            this.panelCopyChosenProgramSetpoint.BackgroundImage = global::EnergyControl.Properties.Resources.copy_16;
            this.panelCopyChosenProgramSetpoint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelCopyChosenProgramSetpoint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelCopyChosenProgramSetpoint.Location = new System.Drawing.Point(266, 203);
            this.panelCopyChosenProgramSetpoint.Name = "panelCopyChosenProgramSetpoint";
            this.panelCopyChosenProgramSetpoint.Size = new System.Drawing.Size(20, 20);
            this.panelCopyChosenProgramSetpoint.TabIndex = 112;
            this.panelCopyChosenProgramSetpoint.Click += new System.EventHandler(this.panelCopyChosenProgramSetpoint_Click);
            // 
            // labelInstallation
            // 
            this.labelInstallation.AutoSize = true;
            this.labelInstallation.Location = new System.Drawing.Point(180, 90);
            this.labelInstallation.Name = "labelInstallation";
            this.labelInstallation.Size = new System.Drawing.Size(57, 13);
            this.labelInstallation.TabIndex = 111;
            this.labelInstallation.Text = "Installation";
            // 
            // labelInfoInstallation
            // 
            this.labelInfoInstallation.AutoSize = true;
            this.labelInfoInstallation.Location = new System.Drawing.Point(15, 90);
            this.labelInfoInstallation.Name = "labelInfoInstallation";
            this.labelInfoInstallation.Size = new System.Drawing.Size(57, 13);
            this.labelInfoInstallation.TabIndex = 110;
            this.labelInfoInstallation.Text = "Installation";
            // 
            // pictureBoxNoSignal
            // 
            this.pictureBoxNoSignal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNoSignal.Image")));
            this.pictureBoxNoSignal.Location = new System.Drawing.Point(270, 117);
            this.pictureBoxNoSignal.Name = "pictureBoxNoSignal";
            this.pictureBoxNoSignal.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxNoSignal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxNoSignal.TabIndex = 104;
            this.pictureBoxNoSignal.TabStop = false;
            // 
            // pictureBoxHardwareFault
            // 
            this.pictureBoxHardwareFault.Image = global::EnergyControl.Properties.Resources.HardwareFault;
            this.pictureBoxHardwareFault.Location = new System.Drawing.Point(248, 297);
            this.pictureBoxHardwareFault.Name = "pictureBoxHardwareFault";
            this.pictureBoxHardwareFault.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHardwareFault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHardwareFault.TabIndex = 103;
            this.pictureBoxHardwareFault.TabStop = false;
            // 
            // pictureBoxAlarm
            // 
            this.pictureBoxAlarm.Image = global::EnergyControl.Properties.Resources.BellRed_32;
            this.pictureBoxAlarm.Location = new System.Drawing.Point(270, 297);
            this.pictureBoxAlarm.Name = "pictureBoxAlarm";
            this.pictureBoxAlarm.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxAlarm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm.TabIndex = 102;
            this.pictureBoxAlarm.TabStop = false;
            // 
            // panelDpLampLevel
            // 
            this.panelDpLampLevel.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpLampLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpLampLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpLampLevel.Location = new System.Drawing.Point(270, 177);
            this.panelDpLampLevel.Name = "panelDpLampLevel";
            this.panelDpLampLevel.Size = new System.Drawing.Size(16, 16);
            this.panelDpLampLevel.TabIndex = 90;
            this.panelDpLampLevel.Click += new System.EventHandler(this.panelDpLampLevel_Click);
            // 
            // panelDpLight
            // 
            this.panelDpLight.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpLight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpLight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpLight.Location = new System.Drawing.Point(270, 147);
            this.panelDpLight.Name = "panelDpLight";
            this.panelDpLight.Size = new System.Drawing.Size(16, 16);
            this.panelDpLight.TabIndex = 100;
            this.panelDpLight.Click += new System.EventHandler(this.panelDpLight_Click);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonApplyChanges,
            this.toolStripButtonCancelChanges});
            this.toolStrip4.Location = new System.Drawing.Point(3, 407);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(421, 27);
            this.toolStrip4.TabIndex = 98;
            this.toolStrip4.Text = "toolStripInfo";
            // 
            // toolStripButtonApplyChanges
            // 
            this.toolStripButtonApplyChanges.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonApplyChanges.Enabled = false;
            this.toolStripButtonApplyChanges.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonApplyChanges.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonApplyChanges.Name = "toolStripButtonApplyChanges";
            this.toolStripButtonApplyChanges.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonApplyChanges.Text = "Gem ændret konfiguration";
            this.toolStripButtonApplyChanges.ToolTipText = "Gem ændring";
            this.toolStripButtonApplyChanges.Click += new System.EventHandler(this.toolStripButtonApplyChanges_Click);
            // 
            // toolStripButtonCancelChanges
            // 
            this.toolStripButtonCancelChanges.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCancelChanges.Enabled = false;
            this.toolStripButtonCancelChanges.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonCancelChanges.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCancelChanges.Name = "toolStripButtonCancelChanges";
            this.toolStripButtonCancelChanges.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonCancelChanges.Text = "Fortryd ændret konfiguration";
            this.toolStripButtonCancelChanges.ToolTipText = "Fortryd ændring";
            this.toolStripButtonCancelChanges.Click += new System.EventHandler(this.toolStripButtonCancelChanges_Click);
            // 
            // numericUpDownSetpoint
            // 
            this.numericUpDownSetpoint.Location = new System.Drawing.Point(183, 203);
            this.numericUpDownSetpoint.Name = "numericUpDownSetpoint";
            this.numericUpDownSetpoint.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownSetpoint.TabIndex = 97;
            this.numericUpDownSetpoint.ValueChanged += new System.EventHandler(this.numericUpDownSetpoint_ValueChanged);
            this.numericUpDownSetpoint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyPress);
            this.numericUpDownSetpoint.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyPress);
            // 
            // labelInfoSetpoint
            // 
            this.labelInfoSetpoint.AutoSize = true;
            this.labelInfoSetpoint.Location = new System.Drawing.Point(15, 210);
            this.labelInfoSetpoint.Name = "labelInfoSetpoint";
            this.labelInfoSetpoint.Size = new System.Drawing.Size(135, 13);
            this.labelInfoSetpoint.TabIndex = 96;
            this.labelInfoSetpoint.Text = "Dagslysstyring setpunkt [%]";
            // 
            // labelLight
            // 
            this.labelLight.AutoSize = true;
            this.labelLight.Location = new System.Drawing.Point(180, 150);
            this.labelLight.Name = "labelLight";
            this.labelLight.Size = new System.Drawing.Size(37, 13);
            this.labelLight.TabIndex = 95;
            this.labelLight.Text = "0 LUX";
            // 
            // labelInfoLight
            // 
            this.labelInfoLight.AutoSize = true;
            this.labelInfoLight.Location = new System.Drawing.Point(15, 150);
            this.labelInfoLight.Name = "labelInfoLight";
            this.labelInfoLight.Size = new System.Drawing.Size(23, 13);
            this.labelInfoLight.TabIndex = 94;
            this.labelInfoLight.Text = "Lys";
            // 
            // labelEui
            // 
            this.labelEui.AutoSize = true;
            this.labelEui.Location = new System.Drawing.Point(180, 270);
            this.labelEui.Name = "labelEui";
            this.labelEui.Size = new System.Drawing.Size(73, 13);
            this.labelEui.TabIndex = 93;
            this.labelEui.Text = "12345678910";
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Location = new System.Drawing.Point(180, 300);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(29, 13);
            this.labelError.TabIndex = 92;
            this.labelError.Text = "Fejl?";
            // 
            // labelOccupied
            // 
            this.labelOccupied.AutoSize = true;
            this.labelOccupied.Location = new System.Drawing.Point(180, 240);
            this.labelOccupied.Name = "labelOccupied";
            this.labelOccupied.Size = new System.Drawing.Size(23, 13);
            this.labelOccupied.TabIndex = 91;
            this.labelOccupied.Text = "Nej";
            // 
            // labelLampLevel
            // 
            this.labelLampLevel.AutoSize = true;
            this.labelLampLevel.Location = new System.Drawing.Point(180, 180);
            this.labelLampLevel.Name = "labelLampLevel";
            this.labelLampLevel.Size = new System.Drawing.Size(27, 13);
            this.labelLampLevel.TabIndex = 90;
            this.labelLampLevel.Text = "17%";
            // 
            // labelSignalStrength
            // 
            this.labelSignalStrength.AutoSize = true;
            this.labelSignalStrength.Location = new System.Drawing.Point(180, 120);
            this.labelSignalStrength.Name = "labelSignalStrength";
            this.labelSignalStrength.Size = new System.Drawing.Size(29, 13);
            this.labelSignalStrength.TabIndex = 88;
            this.labelSignalStrength.Text = "0 dB";
            // 
            // labelInfoError
            // 
            this.labelInfoError.AutoSize = true;
            this.labelInfoError.Location = new System.Drawing.Point(15, 300);
            this.labelInfoError.Name = "labelInfoError";
            this.labelInfoError.Size = new System.Drawing.Size(23, 13);
            this.labelInfoError.TabIndex = 87;
            this.labelInfoError.Text = "Fejl";
            // 
            // labelInfoEui
            // 
            this.labelInfoEui.AutoSize = true;
            this.labelInfoEui.Location = new System.Drawing.Point(15, 270);
            this.labelInfoEui.Name = "labelInfoEui";
            this.labelInfoEui.Size = new System.Drawing.Size(22, 13);
            this.labelInfoEui.TabIndex = 86;
            this.labelInfoEui.Text = "Eui";
            // 
            // labelInfoOccupied
            // 
            this.labelInfoOccupied.AutoSize = true;
            this.labelInfoOccupied.Location = new System.Drawing.Point(15, 240);
            this.labelInfoOccupied.Name = "labelInfoOccupied";
            this.labelInfoOccupied.Size = new System.Drawing.Size(45, 13);
            this.labelInfoOccupied.TabIndex = 85;
            this.labelInfoOccupied.Text = "Optaget";
            // 
            // labelInfoLampLevel
            // 
            this.labelInfoLampLevel.AutoSize = true;
            this.labelInfoLampLevel.Location = new System.Drawing.Point(15, 180);
            this.labelInfoLampLevel.Name = "labelInfoLampLevel";
            this.labelInfoLampLevel.Size = new System.Drawing.Size(67, 13);
            this.labelInfoLampLevel.TabIndex = 84;
            this.labelInfoLampLevel.Text = "Lampestyrke";
            // 
            // labelInfoSignalStrength
            // 
            this.labelInfoSignalStrength.AutoSize = true;
            this.labelInfoSignalStrength.Location = new System.Drawing.Point(15, 120);
            this.labelInfoSignalStrength.Name = "labelInfoSignalStrength";
            this.labelInfoSignalStrength.Size = new System.Drawing.Size(64, 13);
            this.labelInfoSignalStrength.TabIndex = 82;
            this.labelInfoSignalStrength.Text = "Signalstyrke";
            // 
            // labelDevType
            // 
            this.labelDevType.AutoSize = true;
            this.labelDevType.Location = new System.Drawing.Point(180, 60);
            this.labelDevType.Name = "labelDevType";
            this.labelDevType.Size = new System.Drawing.Size(81, 13);
            this.labelDevType.TabIndex = 81;
            this.labelDevType.Text = "EasyAir Sns210";
            // 
            // labelDevName
            // 
            this.labelDevName.AutoSize = true;
            this.labelDevName.Location = new System.Drawing.Point(180, 30);
            this.labelDevName.Name = "labelDevName";
            this.labelDevName.Size = new System.Drawing.Size(57, 13);
            this.labelDevName.TabIndex = 80;
            this.labelDevName.Text = "Min enhed";
            // 
            // labelInfoDevType
            // 
            this.labelInfoDevType.AutoSize = true;
            this.labelInfoDevType.Location = new System.Drawing.Point(15, 60);
            this.labelInfoDevType.Name = "labelInfoDevType";
            this.labelInfoDevType.Size = new System.Drawing.Size(31, 13);
            this.labelInfoDevType.TabIndex = 79;
            this.labelInfoDevType.Text = "Type";
            // 
            // labelInfoDevName
            // 
            this.labelInfoDevName.AutoSize = true;
            this.labelInfoDevName.Location = new System.Drawing.Point(15, 30);
            this.labelInfoDevName.Name = "labelInfoDevName";
            this.labelInfoDevName.Size = new System.Drawing.Size(33, 13);
            this.labelInfoDevName.TabIndex = 78;
            this.labelInfoDevName.Text = "Navn";
            // 
            // groupBoxGraph
            // 
            this.groupBoxGraph.Controls.Add(this.labelLoadingLampLevel);
            this.groupBoxGraph.Controls.Add(this.labelLoadingLight);
            this.groupBoxGraph.Controls.Add(this.chartLampLevel);
            this.groupBoxGraph.Controls.Add(this.chartLight);
            this.groupBoxGraph.Location = new System.Drawing.Point(445, 12);
            this.groupBoxGraph.Name = "groupBoxGraph";
            this.groupBoxGraph.Size = new System.Drawing.Size(427, 437);
            this.groupBoxGraph.TabIndex = 79;
            this.groupBoxGraph.TabStop = false;
            this.groupBoxGraph.Text = "Grafer";
            // 
            // labelLoadingLampLevel
            // 
            this.labelLoadingLampLevel.AutoSize = true;
            this.labelLoadingLampLevel.BackColor = System.Drawing.Color.White;
            this.labelLoadingLampLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingLampLevel.Location = new System.Drawing.Point(142, 300);
            this.labelLoadingLampLevel.Name = "labelLoadingLampLevel";
            this.labelLoadingLampLevel.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingLampLevel.TabIndex = 77;
            this.labelLoadingLampLevel.Text = "Indlæser data";
            // 
            // labelLoadingLight
            // 
            this.labelLoadingLight.AutoSize = true;
            this.labelLoadingLight.BackColor = System.Drawing.Color.White;
            this.labelLoadingLight.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingLight.Location = new System.Drawing.Point(142, 91);
            this.labelLoadingLight.Name = "labelLoadingLight";
            this.labelLoadingLight.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingLight.TabIndex = 76;
            this.labelLoadingLight.Text = "Indlæser data";
            // 
            // chartLampLevel
            // 
            chartArea1.AxisX.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea1.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisX.IsStartedFromZero = false;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.Interval = 0D;
            chartArea1.AxisX.ScaleView.SmallScrollSize = 1D;
            chartArea1.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScaleView.Zoomable = false;
            chartArea1.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea1.AxisX.Title = "Tidspunkt";
            chartArea1.AxisY.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea1.AxisY.Title = "%";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.BorderWidth = 2;
            chartArea1.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea1.Name = "ChartArea1";
            this.chartLampLevel.ChartAreas.Add(chartArea1);
            this.chartLampLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            legend1.Name = "Legend1";
            this.chartLampLevel.Legends.Add(legend1);
            this.chartLampLevel.Location = new System.Drawing.Point(6, 229);
            this.chartLampLevel.Name = "chartLampLevel";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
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
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chartLampLevel.Series.Add(series1);
            this.chartLampLevel.Size = new System.Drawing.Size(415, 202);
            this.chartLampLevel.TabIndex = 5;
            this.chartLampLevel.Text = "chart3";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title1.Name = "Title1";
            title1.Text = "Graf over lampestyrke";
            this.chartLampLevel.Titles.Add(title1);
            this.chartLampLevel.DoubleClick += new System.EventHandler(this.chartLampLevel_DoubleClick);
            // 
            // chartLight
            // 
            chartArea2.AxisX.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea2.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
            chartArea2.AxisX.IsMarginVisible = false;
            chartArea2.AxisX.IsStartedFromZero = false;
            chartArea2.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisX.MajorTickMark.Interval = 0D;
            chartArea2.AxisX.ScaleView.SmallScrollSize = 1D;
            chartArea2.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.ScaleView.Zoomable = false;
            chartArea2.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea2.AxisX.Title = "Tidspunkt";
            chartArea2.AxisY.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea2.AxisY.IsStartedFromZero = false;
            chartArea2.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea2.AxisY.Title = "LUX";
            chartArea2.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.BorderWidth = 2;
            chartArea2.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea2.Name = "ChartArea1";
            this.chartLight.ChartAreas.Add(chartArea2);
            this.chartLight.Cursor = System.Windows.Forms.Cursors.Hand;
            legend2.Name = "Legend1";
            this.chartLight.Legends.Add(legend2);
            this.chartLight.Location = new System.Drawing.Point(6, 20);
            this.chartLight.Name = "chartLight";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series2.IsVisibleInLegend = false;
            series2.Legend = "Legend1";
            series2.LegendText = "Status";
            series2.Name = "Data";
            series2.Points.Add(dataPoint9);
            series2.Points.Add(dataPoint10);
            series2.Points.Add(dataPoint11);
            series2.Points.Add(dataPoint12);
            series2.Points.Add(dataPoint13);
            series2.Points.Add(dataPoint14);
            series2.Points.Add(dataPoint15);
            series2.Points.Add(dataPoint16);
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chartLight.Series.Add(series2);
            this.chartLight.Size = new System.Drawing.Size(415, 202);
            this.chartLight.TabIndex = 3;
            this.chartLight.Text = "chart1";
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title2.Name = "Title1";
            title2.Text = "Graf over lysstyrke";
            this.chartLight.Titles.Add(title2);
            this.chartLight.DoubleClick += new System.EventHandler(this.chartLight_DoubleClick);
            // 
            // backgroundWorkerGetLight
            // 
            this.backgroundWorkerGetLight.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetLight_DoWork);
            this.backgroundWorkerGetLight.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetLight_RunWorkerCompleted);
            // 
            // backgroundWorkerGetLampLevel
            // 
            this.backgroundWorkerGetLampLevel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetLampLevel_DoWork);
            this.backgroundWorkerGetLampLevel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetLampLevel_RunWorkerCompleted);
            // 
            // FormComponentEasyAirSns210
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.groupBoxGraph);
            this.Controls.Add(this.groupBoxInfo);
            this.Name = "FormComponentEasyAirSns210";
            this.Text = "EasyAir Sns210";
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetpoint)).EndInit();
            this.groupBoxGraph.ResumeLayout(false);
            this.groupBoxGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartLampLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.NumericUpDown numericUpDownSetpoint;
        private System.Windows.Forms.Label labelInfoSetpoint;
        private System.Windows.Forms.Label labelLight;
        private System.Windows.Forms.Label labelInfoLight;
        private System.Windows.Forms.Label labelEui;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Label labelOccupied;
        private System.Windows.Forms.Label labelLampLevel;
        private System.Windows.Forms.Label labelSignalStrength;
        private System.Windows.Forms.Label labelInfoError;
        private System.Windows.Forms.Label labelInfoEui;
        private System.Windows.Forms.Label labelInfoOccupied;
        private System.Windows.Forms.Label labelInfoLampLevel;
        private System.Windows.Forms.Label labelInfoSignalStrength;
        private System.Windows.Forms.Label labelDevType;
        private System.Windows.Forms.Label labelDevName;
        private System.Windows.Forms.Label labelInfoDevType;
        private System.Windows.Forms.Label labelInfoDevName;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButtonApplyChanges;
        private System.Windows.Forms.ToolStripButton toolStripButtonCancelChanges;
        private System.Windows.Forms.Panel panelDpLampLevel;
        private System.Windows.Forms.Panel panelDpLight;
        private System.Windows.Forms.PictureBox pictureBoxHardwareFault;
        private System.Windows.Forms.PictureBox pictureBoxAlarm;
        private System.Windows.Forms.PictureBox pictureBoxNoSignal;
        private System.Windows.Forms.Label labelInstallation;
        private System.Windows.Forms.Label labelInfoInstallation;
        private System.Windows.Forms.GroupBox groupBoxGraph;
        private System.Windows.Forms.Label labelLoadingLampLevel;
        private System.Windows.Forms.Label labelLoadingLight;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartLampLevel;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartLight;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetLight;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetLampLevel;
        private System.Windows.Forms.Panel panelCopyChosenProgramSetpoint;
    }
}
