namespace EnergyControl.ComponentModules
{
    partial class FormComponentAqaraWeather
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComponentAqaraWeather));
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
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.pictureBoxLowBattery = new System.Windows.Forms.PictureBox();
            this.labelInstallation = new System.Windows.Forms.Label();
            this.labelInfoInstallation = new System.Windows.Forms.Label();
            this.pictureBoxHardwareFault = new System.Windows.Forms.PictureBox();
            this.pictureBoxAlarm = new System.Windows.Forms.PictureBox();
            this.pictureBoxNoSignal = new System.Windows.Forms.PictureBox();
            this.panelDpHumidity = new System.Windows.Forms.Panel();
            this.panelDpPressure = new System.Windows.Forms.Panel();
            this.panelDpTemperature = new System.Windows.Forms.Panel();
            this.labelEui = new System.Windows.Forms.Label();
            this.labelError = new System.Windows.Forms.Label();
            this.labelHumidity = new System.Windows.Forms.Label();
            this.labelTemperature = new System.Windows.Forms.Label();
            this.labelPressure = new System.Windows.Forms.Label();
            this.labelSignalStrength = new System.Windows.Forms.Label();
            this.labelInfoError = new System.Windows.Forms.Label();
            this.labelInfoEui = new System.Windows.Forms.Label();
            this.labelInfoHumidity = new System.Windows.Forms.Label();
            this.labelInfoPressure = new System.Windows.Forms.Label();
            this.labelInfoTemperature = new System.Windows.Forms.Label();
            this.labelInfoSignalStrength = new System.Windows.Forms.Label();
            this.labelDevType = new System.Windows.Forms.Label();
            this.labelDevName = new System.Windows.Forms.Label();
            this.labelInfoDevType = new System.Windows.Forms.Label();
            this.labelInfoDevName = new System.Windows.Forms.Label();
            this.groupBoxGraph = new System.Windows.Forms.GroupBox();
            this.labelLoadingHumidity = new System.Windows.Forms.Label();
            this.labelLoadingPressure = new System.Windows.Forms.Label();
            this.labelLoadingTemperature = new System.Windows.Forms.Label();
            this.chartPressure = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartHumidity = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartTemperature = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.backgroundWorkerGetHumidity = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGetTemperature = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGetPressure = new System.ComponentModel.BackgroundWorker();
            this.groupBoxInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoSignal)).BeginInit();
            this.groupBoxGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartHumidity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemperature)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.pictureBoxLowBattery);
            this.groupBoxInfo.Controls.Add(this.labelInstallation);
            this.groupBoxInfo.Controls.Add(this.labelInfoInstallation);
            this.groupBoxInfo.Controls.Add(this.pictureBoxHardwareFault);
            this.groupBoxInfo.Controls.Add(this.pictureBoxAlarm);
            this.groupBoxInfo.Controls.Add(this.pictureBoxNoSignal);
            this.groupBoxInfo.Controls.Add(this.panelDpHumidity);
            this.groupBoxInfo.Controls.Add(this.panelDpPressure);
            this.groupBoxInfo.Controls.Add(this.panelDpTemperature);
            this.groupBoxInfo.Controls.Add(this.labelEui);
            this.groupBoxInfo.Controls.Add(this.labelError);
            this.groupBoxInfo.Controls.Add(this.labelHumidity);
            this.groupBoxInfo.Controls.Add(this.labelTemperature);
            this.groupBoxInfo.Controls.Add(this.labelPressure);
            this.groupBoxInfo.Controls.Add(this.labelSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelInfoError);
            this.groupBoxInfo.Controls.Add(this.labelInfoEui);
            this.groupBoxInfo.Controls.Add(this.labelInfoHumidity);
            this.groupBoxInfo.Controls.Add(this.labelInfoPressure);
            this.groupBoxInfo.Controls.Add(this.labelInfoTemperature);
            this.groupBoxInfo.Controls.Add(this.labelInfoSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelDevType);
            this.groupBoxInfo.Controls.Add(this.labelDevName);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevType);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevName);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(427, 437);
            this.groupBoxInfo.TabIndex = 74;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info";
            // 
            // pictureBoxLowBattery
            // 
            this.pictureBoxLowBattery.Image = global::EnergyControl.Properties.Resources.BatteryLow;
            this.pictureBoxLowBattery.Location = new System.Drawing.Point(259, 267);
            this.pictureBoxLowBattery.Name = "pictureBoxLowBattery";
            this.pictureBoxLowBattery.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxLowBattery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLowBattery.TabIndex = 108;
            this.pictureBoxLowBattery.TabStop = false;
            // 
            // labelInstallation
            // 
            this.labelInstallation.AutoSize = true;
            this.labelInstallation.Location = new System.Drawing.Point(180, 90);
            this.labelInstallation.Name = "labelInstallation";
            this.labelInstallation.Size = new System.Drawing.Size(57, 13);
            this.labelInstallation.TabIndex = 102;
            this.labelInstallation.Text = "Installation";
            // 
            // labelInfoInstallation
            // 
            this.labelInfoInstallation.AutoSize = true;
            this.labelInfoInstallation.Location = new System.Drawing.Point(15, 90);
            this.labelInfoInstallation.Name = "labelInfoInstallation";
            this.labelInfoInstallation.Size = new System.Drawing.Size(57, 13);
            this.labelInfoInstallation.TabIndex = 101;
            this.labelInfoInstallation.Text = "Installation";
            // 
            // pictureBoxHardwareFault
            // 
            this.pictureBoxHardwareFault.Image = global::EnergyControl.Properties.Resources.HardwareFault;
            this.pictureBoxHardwareFault.Location = new System.Drawing.Point(237, 267);
            this.pictureBoxHardwareFault.Name = "pictureBoxHardwareFault";
            this.pictureBoxHardwareFault.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHardwareFault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHardwareFault.TabIndex = 100;
            this.pictureBoxHardwareFault.TabStop = false;
            // 
            // pictureBoxAlarm
            // 
            this.pictureBoxAlarm.Image = global::EnergyControl.Properties.Resources.BellRed_32;
            this.pictureBoxAlarm.Location = new System.Drawing.Point(281, 267);
            this.pictureBoxAlarm.Name = "pictureBoxAlarm";
            this.pictureBoxAlarm.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxAlarm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm.TabIndex = 99;
            this.pictureBoxAlarm.TabStop = false;
            // 
            // pictureBoxNoSignal
            // 
            this.pictureBoxNoSignal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNoSignal.Image")));
            this.pictureBoxNoSignal.Location = new System.Drawing.Point(270, 117);
            this.pictureBoxNoSignal.Name = "pictureBoxNoSignal";
            this.pictureBoxNoSignal.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxNoSignal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxNoSignal.TabIndex = 98;
            this.pictureBoxNoSignal.TabStop = false;
            // 
            // panelDpHumidity
            // 
            this.panelDpHumidity.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpHumidity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpHumidity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpHumidity.Location = new System.Drawing.Point(270, 207);
            this.panelDpHumidity.Name = "panelDpHumidity";
            this.panelDpHumidity.Size = new System.Drawing.Size(16, 16);
            this.panelDpHumidity.TabIndex = 95;
            this.panelDpHumidity.Click += new System.EventHandler(this.panelDpHumidity_Click);
            // 
            // panelDpPressure
            // 
            this.panelDpPressure.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpPressure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpPressure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpPressure.Location = new System.Drawing.Point(270, 177);
            this.panelDpPressure.Name = "panelDpPressure";
            this.panelDpPressure.Size = new System.Drawing.Size(16, 16);
            this.panelDpPressure.TabIndex = 94;
            this.panelDpPressure.Click += new System.EventHandler(this.panelDpPressure_Click);
            // 
            // panelDpTemperature
            // 
            this.panelDpTemperature.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpTemperature.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpTemperature.Location = new System.Drawing.Point(270, 147);
            this.panelDpTemperature.Name = "panelDpTemperature";
            this.panelDpTemperature.Size = new System.Drawing.Size(16, 16);
            this.panelDpTemperature.TabIndex = 93;
            this.panelDpTemperature.Click += new System.EventHandler(this.panelDpTemperature_Click);
            // 
            // labelEui
            // 
            this.labelEui.AutoSize = true;
            this.labelEui.Location = new System.Drawing.Point(180, 240);
            this.labelEui.Name = "labelEui";
            this.labelEui.Size = new System.Drawing.Size(73, 13);
            this.labelEui.TabIndex = 88;
            this.labelEui.Text = "12345678910";
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Location = new System.Drawing.Point(180, 270);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(29, 13);
            this.labelError.TabIndex = 87;
            this.labelError.Text = "Fejl?";
            // 
            // labelHumidity
            // 
            this.labelHumidity.AutoSize = true;
            this.labelHumidity.Location = new System.Drawing.Point(180, 210);
            this.labelHumidity.Name = "labelHumidity";
            this.labelHumidity.Size = new System.Drawing.Size(27, 13);
            this.labelHumidity.TabIndex = 86;
            this.labelHumidity.Text = "17%";
            // 
            // labelTemperature
            // 
            this.labelTemperature.AutoSize = true;
            this.labelTemperature.Location = new System.Drawing.Point(180, 150);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.Size = new System.Drawing.Size(33, 13);
            this.labelTemperature.TabIndex = 85;
            this.labelTemperature.Text = "27 °C";
            // 
            // labelPressure
            // 
            this.labelPressure.AutoSize = true;
            this.labelPressure.Location = new System.Drawing.Point(180, 180);
            this.labelPressure.Name = "labelPressure";
            this.labelPressure.Size = new System.Drawing.Size(39, 13);
            this.labelPressure.TabIndex = 84;
            this.labelPressure.Text = "1 mbar";
            // 
            // labelSignalStrength
            // 
            this.labelSignalStrength.AutoSize = true;
            this.labelSignalStrength.Location = new System.Drawing.Point(180, 120);
            this.labelSignalStrength.Name = "labelSignalStrength";
            this.labelSignalStrength.Size = new System.Drawing.Size(29, 13);
            this.labelSignalStrength.TabIndex = 83;
            this.labelSignalStrength.Text = "0 dB";
            // 
            // labelInfoError
            // 
            this.labelInfoError.AutoSize = true;
            this.labelInfoError.Location = new System.Drawing.Point(15, 270);
            this.labelInfoError.Name = "labelInfoError";
            this.labelInfoError.Size = new System.Drawing.Size(23, 13);
            this.labelInfoError.TabIndex = 82;
            this.labelInfoError.Text = "Fejl";
            // 
            // labelInfoEui
            // 
            this.labelInfoEui.AutoSize = true;
            this.labelInfoEui.Location = new System.Drawing.Point(15, 240);
            this.labelInfoEui.Name = "labelInfoEui";
            this.labelInfoEui.Size = new System.Drawing.Size(22, 13);
            this.labelInfoEui.TabIndex = 81;
            this.labelInfoEui.Text = "Eui";
            // 
            // labelInfoHumidity
            // 
            this.labelInfoHumidity.AutoSize = true;
            this.labelInfoHumidity.Location = new System.Drawing.Point(15, 210);
            this.labelInfoHumidity.Name = "labelInfoHumidity";
            this.labelInfoHumidity.Size = new System.Drawing.Size(69, 13);
            this.labelInfoHumidity.TabIndex = 80;
            this.labelInfoHumidity.Text = "Luftfugtighed";
            // 
            // labelInfoPressure
            // 
            this.labelInfoPressure.AutoSize = true;
            this.labelInfoPressure.Location = new System.Drawing.Point(15, 180);
            this.labelInfoPressure.Name = "labelInfoPressure";
            this.labelInfoPressure.Size = new System.Drawing.Size(42, 13);
            this.labelInfoPressure.TabIndex = 79;
            this.labelInfoPressure.Text = "Lufttryk";
            // 
            // labelInfoTemperature
            // 
            this.labelInfoTemperature.AutoSize = true;
            this.labelInfoTemperature.Location = new System.Drawing.Point(15, 150);
            this.labelInfoTemperature.Name = "labelInfoTemperature";
            this.labelInfoTemperature.Size = new System.Drawing.Size(61, 13);
            this.labelInfoTemperature.TabIndex = 78;
            this.labelInfoTemperature.Text = "Temperatur";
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
            this.labelDevType.Size = new System.Drawing.Size(79, 13);
            this.labelDevType.TabIndex = 76;
            this.labelDevType.Text = "Aqara Weather";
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
            this.groupBoxGraph.Controls.Add(this.labelLoadingHumidity);
            this.groupBoxGraph.Controls.Add(this.labelLoadingPressure);
            this.groupBoxGraph.Controls.Add(this.labelLoadingTemperature);
            this.groupBoxGraph.Controls.Add(this.chartPressure);
            this.groupBoxGraph.Controls.Add(this.chartHumidity);
            this.groupBoxGraph.Controls.Add(this.chartTemperature);
            this.groupBoxGraph.Location = new System.Drawing.Point(445, 12);
            this.groupBoxGraph.Name = "groupBoxGraph";
            this.groupBoxGraph.Size = new System.Drawing.Size(427, 437);
            this.groupBoxGraph.TabIndex = 75;
            this.groupBoxGraph.TabStop = false;
            this.groupBoxGraph.Text = "Grafer";
            // 
            // labelLoadingHumidity
            // 
            this.labelLoadingHumidity.AutoSize = true;
            this.labelLoadingHumidity.BackColor = System.Drawing.Color.White;
            this.labelLoadingHumidity.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingHumidity.Location = new System.Drawing.Point(142, 354);
            this.labelLoadingHumidity.Name = "labelLoadingHumidity";
            this.labelLoadingHumidity.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingHumidity.TabIndex = 78;
            this.labelLoadingHumidity.Text = "Indlæser data";
            // 
            // labelLoadingPressure
            // 
            this.labelLoadingPressure.AutoSize = true;
            this.labelLoadingPressure.BackColor = System.Drawing.Color.White;
            this.labelLoadingPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingPressure.Location = new System.Drawing.Point(142, 215);
            this.labelLoadingPressure.Name = "labelLoadingPressure";
            this.labelLoadingPressure.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingPressure.TabIndex = 77;
            this.labelLoadingPressure.Text = "Indlæser data";
            // 
            // labelLoadingTemperature
            // 
            this.labelLoadingTemperature.AutoSize = true;
            this.labelLoadingTemperature.BackColor = System.Drawing.Color.White;
            this.labelLoadingTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingTemperature.Location = new System.Drawing.Point(142, 78);
            this.labelLoadingTemperature.Name = "labelLoadingTemperature";
            this.labelLoadingTemperature.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingTemperature.TabIndex = 76;
            this.labelLoadingTemperature.Text = "Indlæser data";
            // 
            // chartPressure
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
            chartArea1.AxisY.Title = "mbar";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.BorderWidth = 2;
            chartArea1.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea1.Name = "ChartArea1";
            this.chartPressure.ChartAreas.Add(chartArea1);
            this.chartPressure.Cursor = System.Windows.Forms.Cursors.Hand;
            legend1.Name = "Legend1";
            this.chartPressure.Legends.Add(legend1);
            this.chartPressure.Location = new System.Drawing.Point(6, 157);
            this.chartPressure.Name = "chartPressure";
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
            this.chartPressure.Series.Add(series1);
            this.chartPressure.Size = new System.Drawing.Size(415, 135);
            this.chartPressure.TabIndex = 5;
            this.chartPressure.Text = "chart3";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title1.Name = "Title1";
            title1.Text = "Graf over lufttryk";
            this.chartPressure.Titles.Add(title1);
            this.chartPressure.DoubleClick += new System.EventHandler(this.chartPressure_DoubleClick);
            // 
            // chartHumidity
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
            chartArea2.AxisY.Title = "%";
            chartArea2.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.BorderWidth = 2;
            chartArea2.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea2.Name = "ChartArea1";
            this.chartHumidity.ChartAreas.Add(chartArea2);
            this.chartHumidity.Cursor = System.Windows.Forms.Cursors.Hand;
            legend2.Name = "Legend1";
            this.chartHumidity.Legends.Add(legend2);
            this.chartHumidity.Location = new System.Drawing.Point(6, 296);
            this.chartHumidity.Name = "chartHumidity";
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
            this.chartHumidity.Series.Add(series2);
            this.chartHumidity.Size = new System.Drawing.Size(415, 135);
            this.chartHumidity.TabIndex = 4;
            this.chartHumidity.Text = "chart2";
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title2.Name = "Title1";
            title2.Text = "Graf over luftfugtighed";
            this.chartHumidity.Titles.Add(title2);
            this.chartHumidity.DoubleClick += new System.EventHandler(this.chartHumidity_DoubleClick);
            // 
            // chartTemperature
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
            chartArea3.AxisY.Title = "°C";
            chartArea3.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea3.BorderWidth = 2;
            chartArea3.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea3.Name = "ChartArea1";
            this.chartTemperature.ChartAreas.Add(chartArea3);
            this.chartTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            legend3.Name = "Legend1";
            this.chartTemperature.Legends.Add(legend3);
            this.chartTemperature.Location = new System.Drawing.Point(6, 20);
            this.chartTemperature.Name = "chartTemperature";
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
            this.chartTemperature.Series.Add(series3);
            this.chartTemperature.Size = new System.Drawing.Size(415, 135);
            this.chartTemperature.TabIndex = 3;
            this.chartTemperature.Text = "chart1";
            title3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title3.Name = "Title1";
            title3.Text = "Graf over temperaturer";
            this.chartTemperature.Titles.Add(title3);
            this.chartTemperature.DoubleClick += new System.EventHandler(this.chartTemperature_Click);
            // 
            // backgroundWorkerGetHumidity
            // 
            this.backgroundWorkerGetHumidity.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetHumidity_DoWork);
            this.backgroundWorkerGetHumidity.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetHumidity_RunWorkerCompleted);
            // 
            // backgroundWorkerGetTemperature
            // 
            this.backgroundWorkerGetTemperature.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetTemperature_DoWork);
            this.backgroundWorkerGetTemperature.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetTemperature_RunWorkerCompleted);
            // 
            // backgroundWorkerGetPressure
            // 
            this.backgroundWorkerGetPressure.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetPressure_DoWork);
            this.backgroundWorkerGetPressure.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetPressure_RunWorkerCompleted);
            // 
            // FormComponentAqaraWeather
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.groupBoxGraph);
            this.Controls.Add(this.groupBoxInfo);
            this.Name = "FormComponentAqaraWeather";
            this.Text = "Aqara Weather";
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoSignal)).EndInit();
            this.groupBoxGraph.ResumeLayout(false);
            this.groupBoxGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartHumidity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTemperature)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.Label labelEui;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Label labelHumidity;
        private System.Windows.Forms.Label labelTemperature;
        private System.Windows.Forms.Label labelPressure;
        private System.Windows.Forms.Label labelSignalStrength;
        private System.Windows.Forms.Label labelInfoError;
        private System.Windows.Forms.Label labelInfoEui;
        private System.Windows.Forms.Label labelInfoHumidity;
        private System.Windows.Forms.Label labelInfoPressure;
        private System.Windows.Forms.Label labelInfoTemperature;
        private System.Windows.Forms.Label labelInfoSignalStrength;
        private System.Windows.Forms.Label labelDevType;
        private System.Windows.Forms.Label labelDevName;
        private System.Windows.Forms.Label labelInfoDevType;
        private System.Windows.Forms.Label labelInfoDevName;
        private System.Windows.Forms.Panel panelDpHumidity;
        private System.Windows.Forms.Panel panelDpPressure;
        private System.Windows.Forms.Panel panelDpTemperature;
        private System.Windows.Forms.PictureBox pictureBoxNoSignal;
        private System.Windows.Forms.PictureBox pictureBoxHardwareFault;
        private System.Windows.Forms.PictureBox pictureBoxAlarm;
        private System.Windows.Forms.Label labelInstallation;
        private System.Windows.Forms.Label labelInfoInstallation;
        private System.Windows.Forms.PictureBox pictureBoxLowBattery;
        private System.Windows.Forms.GroupBox groupBoxGraph;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartPressure;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartHumidity;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTemperature;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetHumidity;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetTemperature;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetPressure;
        private System.Windows.Forms.Label labelLoadingHumidity;
        private System.Windows.Forms.Label labelLoadingPressure;
        private System.Windows.Forms.Label labelLoadingTemperature;
    }
}
