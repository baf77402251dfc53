namespace EnergyControl.ComponentModules
{
    partial class FormComponentAqaraWindowSensor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComponentAqaraWindowSensor));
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
            this.labelInstallation = new System.Windows.Forms.Label();
            this.labelInfoInstallation = new System.Windows.Forms.Label();
            this.pictureBoxHardwareFault = new System.Windows.Forms.PictureBox();
            this.pictureBoxAlarm2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLowBattery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxNoSignal = new System.Windows.Forms.PictureBox();
            this.pictureBoxAlarm1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLowBattery1 = new System.Windows.Forms.PictureBox();
            this.panelDpBattery = new System.Windows.Forms.Panel();
            this.panelDpAlarm = new System.Windows.Forms.Panel();
            this.labelEui = new System.Windows.Forms.Label();
            this.labelError = new System.Windows.Forms.Label();
            this.labelAlarm = new System.Windows.Forms.Label();
            this.labelBattery = new System.Windows.Forms.Label();
            this.labelSignalStrength = new System.Windows.Forms.Label();
            this.labelInfoError = new System.Windows.Forms.Label();
            this.labelInfoEui = new System.Windows.Forms.Label();
            this.labelInfoBattery = new System.Windows.Forms.Label();
            this.labelInfoAlarm = new System.Windows.Forms.Label();
            this.labelInfoSignalStrength = new System.Windows.Forms.Label();
            this.labelDevType = new System.Windows.Forms.Label();
            this.labelDevName = new System.Windows.Forms.Label();
            this.labelInfoDevType = new System.Windows.Forms.Label();
            this.labelInfoDevName = new System.Windows.Forms.Label();
            this.groupBoxGraph = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelBatteryOk = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelStateClosed = new System.Windows.Forms.Label();
            this.labelLoadingBatteryState = new System.Windows.Forms.Label();
            this.labelStateOpen = new System.Windows.Forms.Label();
            this.labelLoadingAlarm = new System.Windows.Forms.Label();
            this.chartBattery = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartAlarm = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.backgroundWorkerGetAlarm = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGetBattery = new System.ComponentModel.BackgroundWorker();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery1)).BeginInit();
            this.groupBoxGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAlarm)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.labelInstallation);
            this.groupBoxInfo.Controls.Add(this.labelInfoInstallation);
            this.groupBoxInfo.Controls.Add(this.pictureBoxHardwareFault);
            this.groupBoxInfo.Controls.Add(this.pictureBoxAlarm2);
            this.groupBoxInfo.Controls.Add(this.pictureBoxLowBattery2);
            this.groupBoxInfo.Controls.Add(this.pictureBoxNoSignal);
            this.groupBoxInfo.Controls.Add(this.pictureBoxAlarm1);
            this.groupBoxInfo.Controls.Add(this.pictureBoxLowBattery1);
            this.groupBoxInfo.Controls.Add(this.panelDpBattery);
            this.groupBoxInfo.Controls.Add(this.panelDpAlarm);
            this.groupBoxInfo.Controls.Add(this.labelEui);
            this.groupBoxInfo.Controls.Add(this.labelError);
            this.groupBoxInfo.Controls.Add(this.labelAlarm);
            this.groupBoxInfo.Controls.Add(this.labelBattery);
            this.groupBoxInfo.Controls.Add(this.labelSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelInfoError);
            this.groupBoxInfo.Controls.Add(this.labelInfoEui);
            this.groupBoxInfo.Controls.Add(this.labelInfoBattery);
            this.groupBoxInfo.Controls.Add(this.labelInfoAlarm);
            this.groupBoxInfo.Controls.Add(this.labelInfoSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelDevType);
            this.groupBoxInfo.Controls.Add(this.labelDevName);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevType);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevName);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(427, 437);
            this.groupBoxInfo.TabIndex = 73;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info";
            // 
            // labelInstallation
            // 
            this.labelInstallation.AutoSize = true;
            this.labelInstallation.Location = new System.Drawing.Point(180, 90);
            this.labelInstallation.Name = "labelInstallation";
            this.labelInstallation.Size = new System.Drawing.Size(57, 13);
            this.labelInstallation.TabIndex = 104;
            this.labelInstallation.Text = "Installation";
            // 
            // labelInfoInstallation
            // 
            this.labelInfoInstallation.AutoSize = true;
            this.labelInfoInstallation.Location = new System.Drawing.Point(15, 90);
            this.labelInfoInstallation.Name = "labelInfoInstallation";
            this.labelInfoInstallation.Size = new System.Drawing.Size(57, 13);
            this.labelInfoInstallation.TabIndex = 103;
            this.labelInfoInstallation.Text = "Installation";
            // 
            // pictureBoxHardwareFault
            // 
            this.pictureBoxHardwareFault.Image = global::EnergyControl.Properties.Resources.HardwareFault;
            this.pictureBoxHardwareFault.Location = new System.Drawing.Point(226, 237);
            this.pictureBoxHardwareFault.Name = "pictureBoxHardwareFault";
            this.pictureBoxHardwareFault.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHardwareFault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHardwareFault.TabIndex = 102;
            this.pictureBoxHardwareFault.TabStop = false;
            // 
            // pictureBoxAlarm2
            // 
            this.pictureBoxAlarm2.Image = global::EnergyControl.Properties.Resources.BellRed_32;
            this.pictureBoxAlarm2.Location = new System.Drawing.Point(270, 237);
            this.pictureBoxAlarm2.Name = "pictureBoxAlarm2";
            this.pictureBoxAlarm2.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxAlarm2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm2.TabIndex = 101;
            this.pictureBoxAlarm2.TabStop = false;
            // 
            // pictureBoxLowBattery2
            // 
            this.pictureBoxLowBattery2.Image = global::EnergyControl.Properties.Resources.BatteryLow;
            this.pictureBoxLowBattery2.Location = new System.Drawing.Point(248, 237);
            this.pictureBoxLowBattery2.Name = "pictureBoxLowBattery2";
            this.pictureBoxLowBattery2.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxLowBattery2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLowBattery2.TabIndex = 100;
            this.pictureBoxLowBattery2.TabStop = false;
            // 
            // pictureBoxNoSignal
            // 
            this.pictureBoxNoSignal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNoSignal.Image")));
            this.pictureBoxNoSignal.Location = new System.Drawing.Point(270, 117);
            this.pictureBoxNoSignal.Name = "pictureBoxNoSignal";
            this.pictureBoxNoSignal.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxNoSignal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxNoSignal.TabIndex = 99;
            this.pictureBoxNoSignal.TabStop = false;
            // 
            // pictureBoxAlarm1
            // 
            this.pictureBoxAlarm1.Image = global::EnergyControl.Properties.Resources.BellRed_32;
            this.pictureBoxAlarm1.Location = new System.Drawing.Point(248, 177);
            this.pictureBoxAlarm1.Name = "pictureBoxAlarm1";
            this.pictureBoxAlarm1.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxAlarm1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm1.TabIndex = 98;
            this.pictureBoxAlarm1.TabStop = false;
            // 
            // pictureBoxLowBattery1
            // 
            this.pictureBoxLowBattery1.Image = global::EnergyControl.Properties.Resources.BatteryLow;
            this.pictureBoxLowBattery1.Location = new System.Drawing.Point(226, 177);
            this.pictureBoxLowBattery1.Name = "pictureBoxLowBattery1";
            this.pictureBoxLowBattery1.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxLowBattery1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLowBattery1.TabIndex = 97;
            this.pictureBoxLowBattery1.TabStop = false;
            // 
            // panelDpBattery
            // 
            this.panelDpBattery.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpBattery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpBattery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpBattery.Location = new System.Drawing.Point(270, 177);
            this.panelDpBattery.Name = "panelDpBattery";
            this.panelDpBattery.Size = new System.Drawing.Size(16, 16);
            this.panelDpBattery.TabIndex = 96;
            this.panelDpBattery.Click += new System.EventHandler(this.panelDpBattery_Click);
            // 
            // panelDpAlarm
            // 
            this.panelDpAlarm.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpAlarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpAlarm.Location = new System.Drawing.Point(270, 147);
            this.panelDpAlarm.Name = "panelDpAlarm";
            this.panelDpAlarm.Size = new System.Drawing.Size(16, 16);
            this.panelDpAlarm.TabIndex = 95;
            this.panelDpAlarm.Click += new System.EventHandler(this.panelDpAlarm_Click);
            // 
            // labelEui
            // 
            this.labelEui.AutoSize = true;
            this.labelEui.Location = new System.Drawing.Point(180, 210);
            this.labelEui.Name = "labelEui";
            this.labelEui.Size = new System.Drawing.Size(73, 13);
            this.labelEui.TabIndex = 86;
            this.labelEui.Text = "12345678910";
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Location = new System.Drawing.Point(180, 240);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(29, 13);
            this.labelError.TabIndex = 85;
            this.labelError.Text = "Fejl?";
            // 
            // labelAlarm
            // 
            this.labelAlarm.AutoSize = true;
            this.labelAlarm.Location = new System.Drawing.Point(180, 150);
            this.labelAlarm.Name = "labelAlarm";
            this.labelAlarm.Size = new System.Drawing.Size(40, 13);
            this.labelAlarm.TabIndex = 84;
            this.labelAlarm.Text = "Lukket";
            // 
            // labelBattery
            // 
            this.labelBattery.AutoSize = true;
            this.labelBattery.Location = new System.Drawing.Point(180, 180);
            this.labelBattery.Name = "labelBattery";
            this.labelBattery.Size = new System.Drawing.Size(27, 13);
            this.labelBattery.TabIndex = 83;
            this.labelBattery.Text = "12%";
            // 
            // labelSignalStrength
            // 
            this.labelSignalStrength.AutoSize = true;
            this.labelSignalStrength.Location = new System.Drawing.Point(180, 120);
            this.labelSignalStrength.Name = "labelSignalStrength";
            this.labelSignalStrength.Size = new System.Drawing.Size(29, 13);
            this.labelSignalStrength.TabIndex = 82;
            this.labelSignalStrength.Text = "0 dB";
            // 
            // labelInfoError
            // 
            this.labelInfoError.AutoSize = true;
            this.labelInfoError.Location = new System.Drawing.Point(15, 240);
            this.labelInfoError.Name = "labelInfoError";
            this.labelInfoError.Size = new System.Drawing.Size(23, 13);
            this.labelInfoError.TabIndex = 81;
            this.labelInfoError.Text = "Fejl";
            // 
            // labelInfoEui
            // 
            this.labelInfoEui.AutoSize = true;
            this.labelInfoEui.Location = new System.Drawing.Point(15, 210);
            this.labelInfoEui.Name = "labelInfoEui";
            this.labelInfoEui.Size = new System.Drawing.Size(22, 13);
            this.labelInfoEui.TabIndex = 80;
            this.labelInfoEui.Text = "Eui";
            // 
            // labelInfoBattery
            // 
            this.labelInfoBattery.AutoSize = true;
            this.labelInfoBattery.Location = new System.Drawing.Point(15, 180);
            this.labelInfoBattery.Name = "labelInfoBattery";
            this.labelInfoBattery.Size = new System.Drawing.Size(37, 13);
            this.labelInfoBattery.TabIndex = 79;
            this.labelInfoBattery.Text = "Batteri";
            // 
            // labelInfoAlarm
            // 
            this.labelInfoAlarm.AutoSize = true;
            this.labelInfoAlarm.Location = new System.Drawing.Point(15, 150);
            this.labelInfoAlarm.Name = "labelInfoAlarm";
            this.labelInfoAlarm.Size = new System.Drawing.Size(37, 13);
            this.labelInfoAlarm.TabIndex = 78;
            this.labelInfoAlarm.Text = "Status";
            // 
            // labelInfoSignalStrength
            // 
            this.labelInfoSignalStrength.AutoSize = true;
            this.labelInfoSignalStrength.Location = new System.Drawing.Point(15, 120);
            this.labelInfoSignalStrength.Name = "labelInfoSignalStrength";
            this.labelInfoSignalStrength.Size = new System.Drawing.Size(64, 13);
            this.labelInfoSignalStrength.TabIndex = 77;
            this.labelInfoSignalStrength.Text = "Signalstyrke";
            // 
            // labelDevType
            // 
            this.labelDevType.AutoSize = true;
            this.labelDevType.Location = new System.Drawing.Point(180, 60);
            this.labelDevType.Name = "labelDevType";
            this.labelDevType.Size = new System.Drawing.Size(113, 13);
            this.labelDevType.TabIndex = 76;
            this.labelDevType.Text = "Aqara Window Sensor";
            // 
            // labelDevName
            // 
            this.labelDevName.AutoSize = true;
            this.labelDevName.Location = new System.Drawing.Point(180, 30);
            this.labelDevName.Name = "labelDevName";
            this.labelDevName.Size = new System.Drawing.Size(57, 13);
            this.labelDevName.TabIndex = 75;
            this.labelDevName.Text = "Min enhed";
            // 
            // labelInfoDevType
            // 
            this.labelInfoDevType.AutoSize = true;
            this.labelInfoDevType.Location = new System.Drawing.Point(15, 60);
            this.labelInfoDevType.Name = "labelInfoDevType";
            this.labelInfoDevType.Size = new System.Drawing.Size(31, 13);
            this.labelInfoDevType.TabIndex = 74;
            this.labelInfoDevType.Text = "Type";
            // 
            // labelInfoDevName
            // 
            this.labelInfoDevName.AutoSize = true;
            this.labelInfoDevName.Location = new System.Drawing.Point(15, 30);
            this.labelInfoDevName.Name = "labelInfoDevName";
            this.labelInfoDevName.Size = new System.Drawing.Size(33, 13);
            this.labelInfoDevName.TabIndex = 73;
            this.labelInfoDevName.Text = "Navn";
            // 
            // groupBoxGraph
            // 
            this.groupBoxGraph.Controls.Add(this.label6);
            this.groupBoxGraph.Controls.Add(this.label4);
            this.groupBoxGraph.Controls.Add(this.label2);
            this.groupBoxGraph.Controls.Add(this.label1);
            this.groupBoxGraph.Controls.Add(this.labelBatteryOk);
            this.groupBoxGraph.Controls.Add(this.label3);
            this.groupBoxGraph.Controls.Add(this.labelStateClosed);
            this.groupBoxGraph.Controls.Add(this.labelLoadingBatteryState);
            this.groupBoxGraph.Controls.Add(this.labelStateOpen);
            this.groupBoxGraph.Controls.Add(this.labelLoadingAlarm);
            this.groupBoxGraph.Controls.Add(this.chartBattery);
            this.groupBoxGraph.Controls.Add(this.chartAlarm);
            this.groupBoxGraph.Location = new System.Drawing.Point(445, 12);
            this.groupBoxGraph.Name = "groupBoxGraph";
            this.groupBoxGraph.Size = new System.Drawing.Size(427, 437);
            this.groupBoxGraph.TabIndex = 77;
            this.groupBoxGraph.TabStop = false;
            this.groupBoxGraph.Text = "Grafer";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(23, 284);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 113;
            this.label1.Text = "         ";
            // 
            // labelBatteryOk
            // 
            this.labelBatteryOk.AutoSize = true;
            this.labelBatteryOk.BackColor = System.Drawing.Color.White;
            this.labelBatteryOk.Location = new System.Drawing.Point(32, 377);
            this.labelBatteryOk.Name = "labelBatteryOk";
            this.labelBatteryOk.Size = new System.Drawing.Size(40, 13);
            this.labelBatteryOk.TabIndex = 112;
            this.labelBatteryOk.Text = "      OK";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(12, 271);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 111;
            this.label3.Text = "Skift batteri";
            // 
            // labelStateClosed
            // 
            this.labelStateClosed.AutoSize = true;
            this.labelStateClosed.BackColor = System.Drawing.Color.White;
            this.labelStateClosed.Location = new System.Drawing.Point(15, 174);
            this.labelStateClosed.Name = "labelStateClosed";
            this.labelStateClosed.Size = new System.Drawing.Size(40, 13);
            this.labelStateClosed.TabIndex = 108;
            this.labelStateClosed.Text = "Lukket";
            // 
            // labelLoadingBatteryState
            // 
            this.labelLoadingBatteryState.AutoSize = true;
            this.labelLoadingBatteryState.BackColor = System.Drawing.Color.White;
            this.labelLoadingBatteryState.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingBatteryState.Location = new System.Drawing.Point(142, 300);
            this.labelLoadingBatteryState.Name = "labelLoadingBatteryState";
            this.labelLoadingBatteryState.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingBatteryState.TabIndex = 77;
            this.labelLoadingBatteryState.Text = "Indlæser data";
            // 
            // labelStateOpen
            // 
            this.labelStateOpen.AutoSize = true;
            this.labelStateOpen.BackColor = System.Drawing.Color.White;
            this.labelStateOpen.Location = new System.Drawing.Point(23, 63);
            this.labelStateOpen.Name = "labelStateOpen";
            this.labelStateOpen.Size = new System.Drawing.Size(32, 13);
            this.labelStateOpen.TabIndex = 107;
            this.labelStateOpen.Text = "Åben";
            // 
            // labelLoadingAlarm
            // 
            this.labelLoadingAlarm.AutoSize = true;
            this.labelLoadingAlarm.BackColor = System.Drawing.Color.White;
            this.labelLoadingAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingAlarm.Location = new System.Drawing.Point(142, 91);
            this.labelLoadingAlarm.Name = "labelLoadingAlarm";
            this.labelLoadingAlarm.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingAlarm.TabIndex = 76;
            this.labelLoadingAlarm.Text = "Indlæser data";
            // 
            // chartBattery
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
            chartArea1.AxisY.Title = "Batteri-status";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.BorderWidth = 2;
            chartArea1.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea1.Name = "ChartArea1";
            this.chartBattery.ChartAreas.Add(chartArea1);
            this.chartBattery.Cursor = System.Windows.Forms.Cursors.Hand;
            legend1.Name = "Legend1";
            this.chartBattery.Legends.Add(legend1);
            this.chartBattery.Location = new System.Drawing.Point(6, 229);
            this.chartBattery.Name = "chartBattery";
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
            this.chartBattery.Series.Add(series1);
            this.chartBattery.Size = new System.Drawing.Size(415, 202);
            this.chartBattery.TabIndex = 5;
            this.chartBattery.Text = "chart3";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title1.Name = "Title1";
            title1.Text = "Graf over batteristatus";
            this.chartBattery.Titles.Add(title1);
            this.chartBattery.DoubleClick += new System.EventHandler(this.chartBattery_DoubleClick);
            // 
            // chartAlarm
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
            chartArea2.AxisY.Title = "Status";
            chartArea2.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.BorderWidth = 2;
            chartArea2.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea2.Name = "ChartArea1";
            this.chartAlarm.ChartAreas.Add(chartArea2);
            this.chartAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
            legend2.Name = "Legend1";
            this.chartAlarm.Legends.Add(legend2);
            this.chartAlarm.Location = new System.Drawing.Point(6, 20);
            this.chartAlarm.Name = "chartAlarm";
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
            this.chartAlarm.Series.Add(series2);
            this.chartAlarm.Size = new System.Drawing.Size(415, 202);
            this.chartAlarm.TabIndex = 3;
            this.chartAlarm.Text = "chart1";
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title2.Name = "Title1";
            title2.Text = "Graf over status";
            this.chartAlarm.Titles.Add(title2);
            this.chartAlarm.DoubleClick += new System.EventHandler(this.chartAlarm_DoubleClick);
            // 
            // backgroundWorkerGetAlarm
            // 
            this.backgroundWorkerGetAlarm.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetAlarm_DoWork);
            this.backgroundWorkerGetAlarm.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetAlarm_RunWorkerCompleted);
            // 
            // backgroundWorkerGetBattery
            // 
            this.backgroundWorkerGetBattery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetBattery_DoWork);
            this.backgroundWorkerGetBattery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetBattery_RunWorkerCompleted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(32, 364);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 115;
            this.label2.Text = "           ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(15, 163);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 117;
            this.label6.Text = "           ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(35, 390);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 116;
            this.label4.Text = "          ";
            // 
            // FormComponentAqaraWindowSensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.groupBoxGraph);
            this.Controls.Add(this.groupBoxInfo);
            this.Name = "FormComponentAqaraWindowSensor";
            this.Text = "Aqara Window Sensor";
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery1)).EndInit();
            this.groupBoxGraph.ResumeLayout(false);
            this.groupBoxGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartBattery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAlarm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.Label labelEui;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Label labelAlarm;
        private System.Windows.Forms.Label labelBattery;
        private System.Windows.Forms.Label labelSignalStrength;
        private System.Windows.Forms.Label labelInfoError;
        private System.Windows.Forms.Label labelInfoEui;
        private System.Windows.Forms.Label labelInfoBattery;
        private System.Windows.Forms.Label labelInfoAlarm;
        private System.Windows.Forms.Label labelInfoSignalStrength;
        private System.Windows.Forms.Label labelDevType;
        private System.Windows.Forms.Label labelDevName;
        private System.Windows.Forms.Label labelInfoDevType;
        private System.Windows.Forms.Label labelInfoDevName;
        private System.Windows.Forms.Panel panelDpBattery;
        private System.Windows.Forms.Panel panelDpAlarm;
        private System.Windows.Forms.PictureBox pictureBoxAlarm1;
        private System.Windows.Forms.PictureBox pictureBoxLowBattery1;
        private System.Windows.Forms.PictureBox pictureBoxNoSignal;
        private System.Windows.Forms.PictureBox pictureBoxHardwareFault;
        private System.Windows.Forms.PictureBox pictureBoxAlarm2;
        private System.Windows.Forms.PictureBox pictureBoxLowBattery2;
        private System.Windows.Forms.Label labelInstallation;
        private System.Windows.Forms.Label labelInfoInstallation;
        private System.Windows.Forms.GroupBox groupBoxGraph;
        private System.Windows.Forms.Label labelLoadingBatteryState;
        private System.Windows.Forms.Label labelLoadingAlarm;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartBattery;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartAlarm;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetAlarm;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetBattery;
        private System.Windows.Forms.Label labelStateClosed;
        private System.Windows.Forms.Label labelStateOpen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelBatteryOk;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
    }
}
