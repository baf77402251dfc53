namespace EnergyControl.ComponentModules
{
    partial class FormComponentDevelcoMotionSensor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComponentDevelcoMotionSensor));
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint17 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint18 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0006944444444444445D, 1D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint19 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.001388888888888889D, 2D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint20 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0020833333333333333D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint21 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.002777777777777778D, 4D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint22 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.003472222222222222D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint23 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004166666666666667D, 6D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint24 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004861111111111111D, 7D);
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint25 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint26 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0006944444444444445D, 1D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint27 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.001388888888888889D, 2D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint28 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0020833333333333333D, 3D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint29 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.002777777777777778D, 4D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint30 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.003472222222222222D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint31 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004166666666666667D, 6D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint32 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.004861111111111111D, 7D);
            System.Windows.Forms.DataVisualization.Charting.Title title4 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.labelInstallation = new System.Windows.Forms.Label();
            this.labelInfoInstallation = new System.Windows.Forms.Label();
            this.pictureBoxHardwareFault = new System.Windows.Forms.PictureBox();
            this.pictureBoxAlarm2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLowBattery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxNoSignal = new System.Windows.Forms.PictureBox();
            this.panelDpBattery = new System.Windows.Forms.Panel();
            this.pictureBoxAlarm1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLowBattery1 = new System.Windows.Forms.PictureBox();
            this.panelDpTemperature = new System.Windows.Forms.Panel();
            this.panelDpOccupied = new System.Windows.Forms.Panel();
            this.panelDpLight = new System.Windows.Forms.Panel();
            this.labelOccupied = new System.Windows.Forms.Label();
            this.labelLight = new System.Windows.Forms.Label();
            this.labelInfoOccupied = new System.Windows.Forms.Label();
            this.labelInfoLight = new System.Windows.Forms.Label();
            this.labelEui = new System.Windows.Forms.Label();
            this.labelError = new System.Windows.Forms.Label();
            this.labelTemperature = new System.Windows.Forms.Label();
            this.labelBattery = new System.Windows.Forms.Label();
            this.labelSignalStrength = new System.Windows.Forms.Label();
            this.labelInfoError = new System.Windows.Forms.Label();
            this.labelInfoEui = new System.Windows.Forms.Label();
            this.labelInfoBattery = new System.Windows.Forms.Label();
            this.labelInfoTemperature = new System.Windows.Forms.Label();
            this.labelInfoSignalStrength = new System.Windows.Forms.Label();
            this.labelDevType = new System.Windows.Forms.Label();
            this.labelDevName = new System.Windows.Forms.Label();
            this.labelInfoDevType = new System.Windows.Forms.Label();
            this.labelInfoDevName = new System.Windows.Forms.Label();
            this.groupBoxGraph = new System.Windows.Forms.GroupBox();
            this.labelLoadingBattery = new System.Windows.Forms.Label();
            this.chartBattery = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelLoadingLight = new System.Windows.Forms.Label();
            this.labelLoadingTemperature = new System.Windows.Forms.Label();
            this.labelLoadingOccupied = new System.Windows.Forms.Label();
            this.chartTemperature = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartLight = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartOccupied = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.backgroundWorkerGetLight = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGetTemperature = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGetOccupied = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGetBattery = new System.ComponentModel.BackgroundWorker();
            this.groupBoxInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery1)).BeginInit();
            this.groupBoxGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartOccupied)).BeginInit();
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
            this.groupBoxInfo.Controls.Add(this.panelDpBattery);
            this.groupBoxInfo.Controls.Add(this.pictureBoxAlarm1);
            this.groupBoxInfo.Controls.Add(this.pictureBoxLowBattery1);
            this.groupBoxInfo.Controls.Add(this.panelDpTemperature);
            this.groupBoxInfo.Controls.Add(this.panelDpOccupied);
            this.groupBoxInfo.Controls.Add(this.panelDpLight);
            this.groupBoxInfo.Controls.Add(this.labelOccupied);
            this.groupBoxInfo.Controls.Add(this.labelLight);
            this.groupBoxInfo.Controls.Add(this.labelInfoOccupied);
            this.groupBoxInfo.Controls.Add(this.labelInfoLight);
            this.groupBoxInfo.Controls.Add(this.labelEui);
            this.groupBoxInfo.Controls.Add(this.labelError);
            this.groupBoxInfo.Controls.Add(this.labelTemperature);
            this.groupBoxInfo.Controls.Add(this.labelBattery);
            this.groupBoxInfo.Controls.Add(this.labelSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelInfoError);
            this.groupBoxInfo.Controls.Add(this.labelInfoEui);
            this.groupBoxInfo.Controls.Add(this.labelInfoBattery);
            this.groupBoxInfo.Controls.Add(this.labelInfoTemperature);
            this.groupBoxInfo.Controls.Add(this.labelInfoSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelDevType);
            this.groupBoxInfo.Controls.Add(this.labelDevName);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevType);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevName);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(427, 437);
            this.groupBoxInfo.TabIndex = 79;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info";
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
            // pictureBoxHardwareFault
            // 
            this.pictureBoxHardwareFault.Image = global::EnergyControl.Properties.Resources.HardwareFault;
            this.pictureBoxHardwareFault.Location = new System.Drawing.Point(226, 297);
            this.pictureBoxHardwareFault.Name = "pictureBoxHardwareFault";
            this.pictureBoxHardwareFault.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHardwareFault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHardwareFault.TabIndex = 109;
            this.pictureBoxHardwareFault.TabStop = false;
            // 
            // pictureBoxAlarm2
            // 
            this.pictureBoxAlarm2.Image = global::EnergyControl.Properties.Resources.BellRed_32;
            this.pictureBoxAlarm2.Location = new System.Drawing.Point(270, 297);
            this.pictureBoxAlarm2.Name = "pictureBoxAlarm2";
            this.pictureBoxAlarm2.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxAlarm2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm2.TabIndex = 108;
            this.pictureBoxAlarm2.TabStop = false;
            // 
            // pictureBoxLowBattery2
            // 
            this.pictureBoxLowBattery2.Image = global::EnergyControl.Properties.Resources.BatteryLow;
            this.pictureBoxLowBattery2.Location = new System.Drawing.Point(248, 297);
            this.pictureBoxLowBattery2.Name = "pictureBoxLowBattery2";
            this.pictureBoxLowBattery2.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxLowBattery2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLowBattery2.TabIndex = 107;
            this.pictureBoxLowBattery2.TabStop = false;
            // 
            // pictureBoxNoSignal
            // 
            this.pictureBoxNoSignal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNoSignal.Image")));
            this.pictureBoxNoSignal.Location = new System.Drawing.Point(270, 117);
            this.pictureBoxNoSignal.Name = "pictureBoxNoSignal";
            this.pictureBoxNoSignal.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxNoSignal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxNoSignal.TabIndex = 106;
            this.pictureBoxNoSignal.TabStop = false;
            // 
            // panelDpBattery
            // 
            this.panelDpBattery.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpBattery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpBattery.Location = new System.Drawing.Point(270, 237);
            this.panelDpBattery.Name = "panelDpBattery";
            this.panelDpBattery.Size = new System.Drawing.Size(16, 16);
            this.panelDpBattery.TabIndex = 102;
            this.panelDpBattery.Click += new System.EventHandler(this.panelDpBattery_Click);
            this.panelDpBattery.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // pictureBoxAlarm1
            // 
            this.pictureBoxAlarm1.Image = global::EnergyControl.Properties.Resources.BellRed_32;
            this.pictureBoxAlarm1.Location = new System.Drawing.Point(243, 237);
            this.pictureBoxAlarm1.Name = "pictureBoxAlarm1";
            this.pictureBoxAlarm1.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxAlarm1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm1.TabIndex = 105;
            this.pictureBoxAlarm1.TabStop = false;
            // 
            // pictureBoxLowBattery1
            // 
            this.pictureBoxLowBattery1.Image = global::EnergyControl.Properties.Resources.BatteryLow;
            this.pictureBoxLowBattery1.Location = new System.Drawing.Point(221, 237);
            this.pictureBoxLowBattery1.Name = "pictureBoxLowBattery1";
            this.pictureBoxLowBattery1.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxLowBattery1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLowBattery1.TabIndex = 104;
            this.pictureBoxLowBattery1.TabStop = false;
            // 
            // panelDpTemperature
            // 
            this.panelDpTemperature.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpTemperature.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpTemperature.Location = new System.Drawing.Point(270, 177);
            this.panelDpTemperature.Name = "panelDpTemperature";
            this.panelDpTemperature.Size = new System.Drawing.Size(16, 16);
            this.panelDpTemperature.TabIndex = 103;
            this.panelDpTemperature.Click += new System.EventHandler(this.panelDpTemperature_Click);
            this.panelDpTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // panelDpOccupied
            // 
            this.panelDpOccupied.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpOccupied.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpOccupied.Location = new System.Drawing.Point(270, 147);
            this.panelDpOccupied.Name = "panelDpOccupied";
            this.panelDpOccupied.Size = new System.Drawing.Size(16, 16);
            this.panelDpOccupied.TabIndex = 102;
            this.panelDpOccupied.Click += new System.EventHandler(this.panelDpOccupied_Click);
            this.panelDpOccupied.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // panelDpLight
            // 
            this.panelDpLight.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpLight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpLight.Location = new System.Drawing.Point(270, 207);
            this.panelDpLight.Name = "panelDpLight";
            this.panelDpLight.Size = new System.Drawing.Size(16, 16);
            this.panelDpLight.TabIndex = 101;
            this.panelDpLight.Click += new System.EventHandler(this.panelDpLight_Click);
            this.panelDpLight.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // labelOccupied
            // 
            this.labelOccupied.AutoSize = true;
            this.labelOccupied.Location = new System.Drawing.Point(180, 150);
            this.labelOccupied.Name = "labelOccupied";
            this.labelOccupied.Size = new System.Drawing.Size(16, 13);
            this.labelOccupied.TabIndex = 94;
            this.labelOccupied.Text = "...";
            // 
            // labelLight
            // 
            this.labelLight.AutoSize = true;
            this.labelLight.Location = new System.Drawing.Point(180, 210);
            this.labelLight.Name = "labelLight";
            this.labelLight.Size = new System.Drawing.Size(16, 13);
            this.labelLight.TabIndex = 93;
            this.labelLight.Text = "...";
            // 
            // labelInfoOccupied
            // 
            this.labelInfoOccupied.AutoSize = true;
            this.labelInfoOccupied.Location = new System.Drawing.Point(15, 150);
            this.labelInfoOccupied.Name = "labelInfoOccupied";
            this.labelInfoOccupied.Size = new System.Drawing.Size(37, 13);
            this.labelInfoOccupied.TabIndex = 92;
            this.labelInfoOccupied.Text = "Status";
            // 
            // labelInfoLight
            // 
            this.labelInfoLight.AutoSize = true;
            this.labelInfoLight.Location = new System.Drawing.Point(15, 210);
            this.labelInfoLight.Name = "labelInfoLight";
            this.labelInfoLight.Size = new System.Drawing.Size(23, 13);
            this.labelInfoLight.TabIndex = 91;
            this.labelInfoLight.Text = "Lys";
            // 
            // labelEui
            // 
            this.labelEui.AutoSize = true;
            this.labelEui.Location = new System.Drawing.Point(180, 270);
            this.labelEui.Name = "labelEui";
            this.labelEui.Size = new System.Drawing.Size(73, 13);
            this.labelEui.TabIndex = 90;
            this.labelEui.Text = "12345678910";
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Location = new System.Drawing.Point(180, 300);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(29, 13);
            this.labelError.TabIndex = 89;
            this.labelError.Text = "Fejl?";
            // 
            // labelTemperature
            // 
            this.labelTemperature.AutoSize = true;
            this.labelTemperature.Location = new System.Drawing.Point(180, 180);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.Size = new System.Drawing.Size(33, 13);
            this.labelTemperature.TabIndex = 88;
            this.labelTemperature.Text = "27 °C";
            // 
            // labelBattery
            // 
            this.labelBattery.AutoSize = true;
            this.labelBattery.Location = new System.Drawing.Point(180, 240);
            this.labelBattery.Name = "labelBattery";
            this.labelBattery.Size = new System.Drawing.Size(27, 13);
            this.labelBattery.TabIndex = 87;
            this.labelBattery.Text = "12%";
            // 
            // labelSignalStrength
            // 
            this.labelSignalStrength.AutoSize = true;
            this.labelSignalStrength.Location = new System.Drawing.Point(180, 120);
            this.labelSignalStrength.Name = "labelSignalStrength";
            this.labelSignalStrength.Size = new System.Drawing.Size(29, 13);
            this.labelSignalStrength.TabIndex = 86;
            this.labelSignalStrength.Text = "0 dB";
            // 
            // labelInfoError
            // 
            this.labelInfoError.AutoSize = true;
            this.labelInfoError.Location = new System.Drawing.Point(15, 300);
            this.labelInfoError.Name = "labelInfoError";
            this.labelInfoError.Size = new System.Drawing.Size(23, 13);
            this.labelInfoError.TabIndex = 85;
            this.labelInfoError.Text = "Fejl";
            // 
            // labelInfoEui
            // 
            this.labelInfoEui.AutoSize = true;
            this.labelInfoEui.Location = new System.Drawing.Point(15, 270);
            this.labelInfoEui.Name = "labelInfoEui";
            this.labelInfoEui.Size = new System.Drawing.Size(22, 13);
            this.labelInfoEui.TabIndex = 84;
            this.labelInfoEui.Text = "Eui";
            // 
            // labelInfoBattery
            // 
            this.labelInfoBattery.AutoSize = true;
            this.labelInfoBattery.Location = new System.Drawing.Point(15, 240);
            this.labelInfoBattery.Name = "labelInfoBattery";
            this.labelInfoBattery.Size = new System.Drawing.Size(37, 13);
            this.labelInfoBattery.TabIndex = 83;
            this.labelInfoBattery.Text = "Batteri";
            // 
            // labelInfoTemperature
            // 
            this.labelInfoTemperature.AutoSize = true;
            this.labelInfoTemperature.Location = new System.Drawing.Point(15, 180);
            this.labelInfoTemperature.Name = "labelInfoTemperature";
            this.labelInfoTemperature.Size = new System.Drawing.Size(61, 13);
            this.labelInfoTemperature.TabIndex = 82;
            this.labelInfoTemperature.Text = "Temperatur";
            // 
            // labelInfoSignalStrength
            // 
            this.labelInfoSignalStrength.AutoSize = true;
            this.labelInfoSignalStrength.Location = new System.Drawing.Point(15, 120);
            this.labelInfoSignalStrength.Name = "labelInfoSignalStrength";
            this.labelInfoSignalStrength.Size = new System.Drawing.Size(64, 13);
            this.labelInfoSignalStrength.TabIndex = 81;
            this.labelInfoSignalStrength.Text = "Signalstyrke";
            // 
            // labelDevType
            // 
            this.labelDevType.AutoSize = true;
            this.labelDevType.Location = new System.Drawing.Point(180, 60);
            this.labelDevType.Name = "labelDevType";
            this.labelDevType.Size = new System.Drawing.Size(116, 13);
            this.labelDevType.TabIndex = 80;
            this.labelDevType.Text = "Develco Motion sensor";
            // 
            // labelDevName
            // 
            this.labelDevName.AutoSize = true;
            this.labelDevName.Location = new System.Drawing.Point(180, 30);
            this.labelDevName.Name = "labelDevName";
            this.labelDevName.Size = new System.Drawing.Size(57, 13);
            this.labelDevName.TabIndex = 79;
            this.labelDevName.Text = "Min enhed";
            // 
            // labelInfoDevType
            // 
            this.labelInfoDevType.AutoSize = true;
            this.labelInfoDevType.Location = new System.Drawing.Point(15, 60);
            this.labelInfoDevType.Name = "labelInfoDevType";
            this.labelInfoDevType.Size = new System.Drawing.Size(31, 13);
            this.labelInfoDevType.TabIndex = 78;
            this.labelInfoDevType.Text = "Type";
            // 
            // labelInfoDevName
            // 
            this.labelInfoDevName.AutoSize = true;
            this.labelInfoDevName.Location = new System.Drawing.Point(15, 30);
            this.labelInfoDevName.Name = "labelInfoDevName";
            this.labelInfoDevName.Size = new System.Drawing.Size(33, 13);
            this.labelInfoDevName.TabIndex = 77;
            this.labelInfoDevName.Text = "Navn";
            // 
            // groupBoxGraph
            // 
            this.groupBoxGraph.Controls.Add(this.labelLoadingBattery);
            this.groupBoxGraph.Controls.Add(this.chartBattery);
            this.groupBoxGraph.Controls.Add(this.labelLoadingLight);
            this.groupBoxGraph.Controls.Add(this.labelLoadingTemperature);
            this.groupBoxGraph.Controls.Add(this.labelLoadingOccupied);
            this.groupBoxGraph.Controls.Add(this.chartTemperature);
            this.groupBoxGraph.Controls.Add(this.chartLight);
            this.groupBoxGraph.Controls.Add(this.chartOccupied);
            this.groupBoxGraph.Location = new System.Drawing.Point(445, 12);
            this.groupBoxGraph.Name = "groupBoxGraph";
            this.groupBoxGraph.Size = new System.Drawing.Size(427, 437);
            this.groupBoxGraph.TabIndex = 80;
            this.groupBoxGraph.TabStop = false;
            this.groupBoxGraph.Text = "Grafer";
            // 
            // labelLoadingBattery
            // 
            this.labelLoadingBattery.AutoSize = true;
            this.labelLoadingBattery.BackColor = System.Drawing.Color.White;
            this.labelLoadingBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingBattery.Location = new System.Drawing.Point(142, 373);
            this.labelLoadingBattery.Name = "labelLoadingBattery";
            this.labelLoadingBattery.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingBattery.TabIndex = 80;
            this.labelLoadingBattery.Text = "Indlæser data";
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
            chartArea1.AxisY.Title = "%";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.BorderWidth = 2;
            chartArea1.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea1.Name = "ChartArea1";
            this.chartBattery.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartBattery.Legends.Add(legend1);
            this.chartBattery.Location = new System.Drawing.Point(6, 333);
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
            this.chartBattery.Size = new System.Drawing.Size(415, 98);
            this.chartBattery.TabIndex = 79;
            this.chartBattery.Text = "chart2";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title1.Name = "Title1";
            title1.Text = "Graf over batteristatus";
            this.chartBattery.Titles.Add(title1);
            this.chartBattery.DoubleClick += new System.EventHandler(this.chartBattery_DoubleClick);
            this.chartBattery.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // labelLoadingLight
            // 
            this.labelLoadingLight.AutoSize = true;
            this.labelLoadingLight.BackColor = System.Drawing.Color.White;
            this.labelLoadingLight.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingLight.Location = new System.Drawing.Point(142, 265);
            this.labelLoadingLight.Name = "labelLoadingLight";
            this.labelLoadingLight.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingLight.TabIndex = 78;
            this.labelLoadingLight.Text = "Indlæser data";
            // 
            // labelLoadingTemperature
            // 
            this.labelLoadingTemperature.AutoSize = true;
            this.labelLoadingTemperature.BackColor = System.Drawing.Color.White;
            this.labelLoadingTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingTemperature.Location = new System.Drawing.Point(142, 164);
            this.labelLoadingTemperature.Name = "labelLoadingTemperature";
            this.labelLoadingTemperature.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingTemperature.TabIndex = 77;
            this.labelLoadingTemperature.Text = "Indlæser data";
            // 
            // labelLoadingOccupied
            // 
            this.labelLoadingOccupied.AutoSize = true;
            this.labelLoadingOccupied.BackColor = System.Drawing.Color.White;
            this.labelLoadingOccupied.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingOccupied.Location = new System.Drawing.Point(142, 60);
            this.labelLoadingOccupied.Name = "labelLoadingOccupied";
            this.labelLoadingOccupied.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingOccupied.TabIndex = 76;
            this.labelLoadingOccupied.Text = "Indlæser data";
            // 
            // chartTemperature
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
            chartArea2.AxisY.Title = "°C";
            chartArea2.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.BorderWidth = 2;
            chartArea2.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea2.Name = "ChartArea1";
            this.chartTemperature.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chartTemperature.Legends.Add(legend2);
            this.chartTemperature.Location = new System.Drawing.Point(6, 123);
            this.chartTemperature.Name = "chartTemperature";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series2.IsVisibleInLegend = false;
            series2.Legend = "Legend1";
            series2.LegendText = "Temperatur";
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
            this.chartTemperature.Series.Add(series2);
            this.chartTemperature.Size = new System.Drawing.Size(415, 98);
            this.chartTemperature.TabIndex = 5;
            this.chartTemperature.Text = "chart3";
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title2.Name = "Title1";
            title2.Text = "Graf over temperatur";
            this.chartTemperature.Titles.Add(title2);
            this.chartTemperature.DoubleClick += new System.EventHandler(this.chartTemperature_DoubleClick);
            this.chartTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // chartLight
            // 
            chartArea3.AxisX.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea3.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
            chartArea3.AxisX.IsMarginVisible = false;
            chartArea3.AxisX.IsStartedFromZero = false;
            chartArea3.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisX.MajorTickMark.Interval = 0D;
            chartArea3.AxisX.ScaleView.SmallScrollSize = 1D;
            chartArea3.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea3.AxisX.ScaleView.Zoomable = false;
            chartArea3.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea3.AxisX.Title = "Tidspunkt";
            chartArea3.AxisY.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea3.AxisY.IsStartedFromZero = false;
            chartArea3.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea3.AxisY.Title = "Lys";
            chartArea3.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea3.BorderWidth = 2;
            chartArea3.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea3.Name = "ChartArea1";
            this.chartLight.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.chartLight.Legends.Add(legend3);
            this.chartLight.Location = new System.Drawing.Point(6, 229);
            this.chartLight.Name = "chartLight";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series3.IsVisibleInLegend = false;
            series3.Legend = "Legend1";
            series3.LegendText = "Temperatur";
            series3.Name = "Data";
            series3.Points.Add(dataPoint17);
            series3.Points.Add(dataPoint18);
            series3.Points.Add(dataPoint19);
            series3.Points.Add(dataPoint20);
            series3.Points.Add(dataPoint21);
            series3.Points.Add(dataPoint22);
            series3.Points.Add(dataPoint23);
            series3.Points.Add(dataPoint24);
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chartLight.Series.Add(series3);
            this.chartLight.Size = new System.Drawing.Size(415, 98);
            this.chartLight.TabIndex = 4;
            this.chartLight.Text = "chart2";
            title3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title3.Name = "Title1";
            title3.Text = "Graf over lys";
            this.chartLight.Titles.Add(title3);
            this.chartLight.DoubleClick += new System.EventHandler(this.chartLight_DoubleClick);
            this.chartLight.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // chartOccupied
            // 
            chartArea4.AxisX.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea4.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
            chartArea4.AxisX.IsMarginVisible = false;
            chartArea4.AxisX.IsStartedFromZero = false;
            chartArea4.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea4.AxisX.MajorTickMark.Interval = 0D;
            chartArea4.AxisX.ScaleView.SmallScrollSize = 1D;
            chartArea4.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea4.AxisX.ScaleView.Zoomable = false;
            chartArea4.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea4.AxisX.Title = "Tidspunkt";
            chartArea4.AxisY.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
            chartArea4.AxisY.IsStartedFromZero = false;
            chartArea4.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea4.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea4.AxisY.Title = "Status";
            chartArea4.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea4.BorderWidth = 2;
            chartArea4.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea4.Name = "ChartArea1";
            this.chartOccupied.ChartAreas.Add(chartArea4);
            legend4.Name = "Legend1";
            this.chartOccupied.Legends.Add(legend4);
            this.chartOccupied.Location = new System.Drawing.Point(6, 19);
            this.chartOccupied.Name = "chartOccupied";
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series4.IsVisibleInLegend = false;
            series4.Legend = "Legend1";
            series4.LegendText = "Temperatur";
            series4.Name = "Data";
            series4.Points.Add(dataPoint25);
            series4.Points.Add(dataPoint26);
            series4.Points.Add(dataPoint27);
            series4.Points.Add(dataPoint28);
            series4.Points.Add(dataPoint29);
            series4.Points.Add(dataPoint30);
            series4.Points.Add(dataPoint31);
            series4.Points.Add(dataPoint32);
            series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chartOccupied.Series.Add(series4);
            this.chartOccupied.Size = new System.Drawing.Size(415, 98);
            this.chartOccupied.TabIndex = 3;
            this.chartOccupied.Text = "chart1";
            title4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title4.Name = "Title1";
            title4.Text = "Graf over status";
            this.chartOccupied.Titles.Add(title4);
            this.chartOccupied.DoubleClick += new System.EventHandler(this.chartOccupied_DoubleClick);
            this.chartOccupied.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // backgroundWorkerGetLight
            // 
            this.backgroundWorkerGetLight.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetLight_DoWork);
            this.backgroundWorkerGetLight.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetLight_RunWorkerCompleted);
            // 
            // backgroundWorkerGetTemperature
            // 
            this.backgroundWorkerGetTemperature.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetTemperature_DoWork);
            this.backgroundWorkerGetTemperature.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetTemperature_RunWorkerCompleted);
            // 
            // backgroundWorkerGetOccupied
            // 
            this.backgroundWorkerGetOccupied.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetOccupied_DoWork);
            this.backgroundWorkerGetOccupied.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetOccupied_RunWorkerCompleted);
            // 
            // backgroundWorkerGetBattery
            // 
            this.backgroundWorkerGetBattery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetBattery_DoWork);
            this.backgroundWorkerGetBattery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetBattery_RunWorkerCompleted);
            // 
            // FormComponentDevelcoMotionSensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.groupBoxGraph);
            this.Controls.Add(this.groupBoxInfo);
            this.Name = "FormComponentDevelcoMotionSensor";
            this.Text = "Develco Motion Sensor";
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
            ((System.ComponentModel.ISupportInitialize)(this.chartTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartOccupied)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.Label labelOccupied;
        private System.Windows.Forms.Label labelLight;
        private System.Windows.Forms.Label labelInfoOccupied;
        private System.Windows.Forms.Label labelInfoLight;
        private System.Windows.Forms.Label labelEui;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Label labelTemperature;
        private System.Windows.Forms.Label labelBattery;
        private System.Windows.Forms.Label labelSignalStrength;
        private System.Windows.Forms.Label labelInfoError;
        private System.Windows.Forms.Label labelInfoEui;
        private System.Windows.Forms.Label labelInfoBattery;
        private System.Windows.Forms.Label labelInfoTemperature;
        private System.Windows.Forms.Label labelInfoSignalStrength;
        private System.Windows.Forms.Label labelDevType;
        private System.Windows.Forms.Label labelDevName;
        private System.Windows.Forms.Label labelInfoDevType;
        private System.Windows.Forms.Label labelInfoDevName;
        private System.Windows.Forms.Panel panelDpTemperature;
        private System.Windows.Forms.Panel panelDpOccupied;
        private System.Windows.Forms.Panel panelDpLight;
        private System.Windows.Forms.PictureBox pictureBoxAlarm1;
        private System.Windows.Forms.PictureBox pictureBoxLowBattery1;
        private System.Windows.Forms.Panel panelDpBattery;
        private System.Windows.Forms.PictureBox pictureBoxNoSignal;
        private System.Windows.Forms.PictureBox pictureBoxHardwareFault;
        private System.Windows.Forms.PictureBox pictureBoxAlarm2;
        private System.Windows.Forms.PictureBox pictureBoxLowBattery2;
        private System.Windows.Forms.Label labelInstallation;
        private System.Windows.Forms.Label labelInfoInstallation;
        private System.Windows.Forms.GroupBox groupBoxGraph;
        private System.Windows.Forms.Label labelLoadingLight;
        private System.Windows.Forms.Label labelLoadingTemperature;
        private System.Windows.Forms.Label labelLoadingOccupied;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTemperature;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartLight;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartOccupied;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetLight;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetTemperature;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetOccupied;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetBattery;
        private System.Windows.Forms.Label labelLoadingBattery;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartBattery;
    }
}
