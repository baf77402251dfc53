namespace EnergyControl.ComponentModules
{
    partial class FormComponentDanalock
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.Label labelEui;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Label labelLockState;
        private System.Windows.Forms.Label labelBattery;
        private System.Windows.Forms.Label labelSignalStrength;
        private System.Windows.Forms.Label labelInfoError;
        private System.Windows.Forms.Label labelInfoEui;
        private System.Windows.Forms.Label labelInfoLockState;
        private System.Windows.Forms.Label labelInfoBattery;
        private System.Windows.Forms.Label labelInfoSignalStrength;
        private System.Windows.Forms.Label labelDevType;
        private System.Windows.Forms.Label labelDevName;
        private System.Windows.Forms.Label labelInfoDevType;
        private System.Windows.Forms.Label labelInfoDevName;
        private System.Windows.Forms.Panel panelDpBattery;
        private System.Windows.Forms.PictureBox pictureBoxAlarm1;
        private System.Windows.Forms.PictureBox pictureBoxLowBattery1;
        private System.Windows.Forms.PictureBox pictureBoxNoSignal;
        private System.Windows.Forms.PictureBox pictureBoxHardwareFault;
        private System.Windows.Forms.PictureBox pictureBoxAlarm2;
        private System.Windows.Forms.PictureBox pictureBoxLowBattery2;
        private System.Windows.Forms.Label labelInstallation;
        private System.Windows.Forms.Label labelInfoInstallation;
        private System.Windows.Forms.GroupBox groupBoxGraph;
        private System.Windows.Forms.Label labelLoadingBattery;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartBattery;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetBattery;
        private System.Windows.Forms.Panel panelDpLock;
        private System.Windows.Forms.Label labelLoadingLock;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartLock;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetLock;
        private System.Windows.Forms.Label labelStateClosed;
        private System.Windows.Forms.Label labelStateOpen;
        private System.Windows.Forms.Panel panel1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComponentDanalock));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title4 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.panelDpLock = new System.Windows.Forms.Panel();
            this.labelInstallation = new System.Windows.Forms.Label();
            this.labelInfoInstallation = new System.Windows.Forms.Label();
            this.pictureBoxHardwareFault = new System.Windows.Forms.PictureBox();
            this.pictureBoxAlarm2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLowBattery2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxNoSignal = new System.Windows.Forms.PictureBox();
            this.pictureBoxAlarm1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLowBattery1 = new System.Windows.Forms.PictureBox();
            this.panelDpBattery = new System.Windows.Forms.Panel();
            this.labelEui = new System.Windows.Forms.Label();
            this.labelError = new System.Windows.Forms.Label();
            this.labelLockState = new System.Windows.Forms.Label();
            this.labelBattery = new System.Windows.Forms.Label();
            this.labelSignalStrength = new System.Windows.Forms.Label();
            this.labelInfoError = new System.Windows.Forms.Label();
            this.labelInfoEui = new System.Windows.Forms.Label();
            this.labelInfoLockState = new System.Windows.Forms.Label();
            this.labelInfoBattery = new System.Windows.Forms.Label();
            this.labelInfoSignalStrength = new System.Windows.Forms.Label();
            this.labelDevType = new System.Windows.Forms.Label();
            this.labelDevName = new System.Windows.Forms.Label();
            this.labelInfoDevType = new System.Windows.Forms.Label();
            this.labelInfoDevName = new System.Windows.Forms.Label();
            this.groupBoxGraph = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelStateClosed = new System.Windows.Forms.Label();
            this.labelStateOpen = new System.Windows.Forms.Label();
            this.labelLoadingLock = new System.Windows.Forms.Label();
            this.labelLoadingBattery = new System.Windows.Forms.Label();
            this.chartBattery = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartLock = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.backgroundWorkerGetBattery = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGetLock = new System.ComponentModel.BackgroundWorker();
            this.groupBoxInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHardwareFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlarm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLowBattery1)).BeginInit();
            this.groupBoxGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartLock)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.panelDpLock);
            this.groupBoxInfo.Controls.Add(this.labelInstallation);
            this.groupBoxInfo.Controls.Add(this.labelInfoInstallation);
            this.groupBoxInfo.Controls.Add(this.pictureBoxHardwareFault);
            this.groupBoxInfo.Controls.Add(this.pictureBoxAlarm2);
            this.groupBoxInfo.Controls.Add(this.pictureBoxLowBattery2);
            this.groupBoxInfo.Controls.Add(this.pictureBoxNoSignal);
            this.groupBoxInfo.Controls.Add(this.pictureBoxAlarm1);
            this.groupBoxInfo.Controls.Add(this.pictureBoxLowBattery1);
            this.groupBoxInfo.Controls.Add(this.panelDpBattery);
            this.groupBoxInfo.Controls.Add(this.labelEui);
            this.groupBoxInfo.Controls.Add(this.labelError);
            this.groupBoxInfo.Controls.Add(this.labelLockState);
            this.groupBoxInfo.Controls.Add(this.labelBattery);
            this.groupBoxInfo.Controls.Add(this.labelSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelInfoError);
            this.groupBoxInfo.Controls.Add(this.labelInfoEui);
            this.groupBoxInfo.Controls.Add(this.labelInfoLockState);
            this.groupBoxInfo.Controls.Add(this.labelInfoBattery);
            this.groupBoxInfo.Controls.Add(this.labelInfoSignalStrength);
            this.groupBoxInfo.Controls.Add(this.labelDevType);
            this.groupBoxInfo.Controls.Add(this.labelDevName);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevType);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevName);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(427, 437);
            this.groupBoxInfo.TabIndex = 81;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info";
            // 
            // panelDpLock
            // 
            this.panelDpLock.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpLock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpLock.Location = new System.Drawing.Point(270, 177);
            this.panelDpLock.Name = "panelDpLock";
            this.panelDpLock.Size = new System.Drawing.Size(16, 16);
            this.panelDpLock.TabIndex = 104;
            this.panelDpLock.Click += new System.EventHandler(this.panelDpLock_Click);
            // 
            // labelInstallation
            // 
            this.labelInstallation.AutoSize = true;
            this.labelInstallation.Location = new System.Drawing.Point(180, 89);
            this.labelInstallation.Name = "labelInstallation";
            this.labelInstallation.Size = new System.Drawing.Size(57, 13);
            this.labelInstallation.TabIndex = 103;
            this.labelInstallation.Text = "Installation";
            // 
            // labelInfoInstallation
            // 
            this.labelInfoInstallation.AutoSize = true;
            this.labelInfoInstallation.Location = new System.Drawing.Point(15, 90);
            this.labelInfoInstallation.Name = "labelInfoInstallation";
            this.labelInfoInstallation.Size = new System.Drawing.Size(57, 13);
            this.labelInfoInstallation.TabIndex = 102;
            this.labelInfoInstallation.Text = "Installation";
            // 
            // pictureBoxHardwareFault
            // 
            this.pictureBoxHardwareFault.Image = global::EnergyControl.Properties.Resources.HardwareFault;
            this.pictureBoxHardwareFault.Location = new System.Drawing.Point(226, 237);
            this.pictureBoxHardwareFault.Name = "pictureBoxHardwareFault";
            this.pictureBoxHardwareFault.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxHardwareFault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHardwareFault.TabIndex = 101;
            this.pictureBoxHardwareFault.TabStop = false;
            // 
            // pictureBoxAlarm2
            // 
            this.pictureBoxAlarm2.Image = global::EnergyControl.Properties.Resources.BellRed_32;
            this.pictureBoxAlarm2.Location = new System.Drawing.Point(270, 237);
            this.pictureBoxAlarm2.Name = "pictureBoxAlarm2";
            this.pictureBoxAlarm2.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxAlarm2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm2.TabIndex = 100;
            this.pictureBoxAlarm2.TabStop = false;
            // 
            // pictureBoxLowBattery2
            // 
            this.pictureBoxLowBattery2.Image = global::EnergyControl.Properties.Resources.BatteryLow;
            this.pictureBoxLowBattery2.Location = new System.Drawing.Point(248, 237);
            this.pictureBoxLowBattery2.Name = "pictureBoxLowBattery2";
            this.pictureBoxLowBattery2.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxLowBattery2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLowBattery2.TabIndex = 99;
            this.pictureBoxLowBattery2.TabStop = false;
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
            // pictureBoxAlarm1
            // 
            this.pictureBoxAlarm1.Image = global::EnergyControl.Properties.Resources.BellRed_32;
            this.pictureBoxAlarm1.Location = new System.Drawing.Point(248, 147);
            this.pictureBoxAlarm1.Name = "pictureBoxAlarm1";
            this.pictureBoxAlarm1.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxAlarm1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAlarm1.TabIndex = 97;
            this.pictureBoxAlarm1.TabStop = false;
            // 
            // pictureBoxLowBattery1
            // 
            this.pictureBoxLowBattery1.Image = global::EnergyControl.Properties.Resources.BatteryLow;
            this.pictureBoxLowBattery1.Location = new System.Drawing.Point(226, 147);
            this.pictureBoxLowBattery1.Name = "pictureBoxLowBattery1";
            this.pictureBoxLowBattery1.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxLowBattery1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLowBattery1.TabIndex = 96;
            this.pictureBoxLowBattery1.TabStop = false;
            // 
            // panelDpBattery
            // 
            this.panelDpBattery.BackgroundImage = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.panelDpBattery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelDpBattery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelDpBattery.Location = new System.Drawing.Point(270, 147);
            this.panelDpBattery.Name = "panelDpBattery";
            this.panelDpBattery.Size = new System.Drawing.Size(16, 16);
            this.panelDpBattery.TabIndex = 89;
            this.panelDpBattery.Click += new System.EventHandler(this.panelDpBattery_Click);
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
            // labelLockState
            // 
            this.labelLockState.AutoSize = true;
            this.labelLockState.Location = new System.Drawing.Point(180, 180);
            this.labelLockState.Name = "labelLockState";
            this.labelLockState.Size = new System.Drawing.Size(42, 13);
            this.labelLockState.TabIndex = 84;
            this.labelLockState.Text = "Låst op";
            // 
            // labelBattery
            // 
            this.labelBattery.AutoSize = true;
            this.labelBattery.Location = new System.Drawing.Point(180, 150);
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
            // labelInfoLockState
            // 
            this.labelInfoLockState.AutoSize = true;
            this.labelInfoLockState.Location = new System.Drawing.Point(15, 180);
            this.labelInfoLockState.Name = "labelInfoLockState";
            this.labelInfoLockState.Size = new System.Drawing.Size(58, 13);
            this.labelInfoLockState.TabIndex = 79;
            this.labelInfoLockState.Text = "Låsestatus";
            // 
            // labelInfoBattery
            // 
            this.labelInfoBattery.AutoSize = true;
            this.labelInfoBattery.Location = new System.Drawing.Point(15, 150);
            this.labelInfoBattery.Name = "labelInfoBattery";
            this.labelInfoBattery.Size = new System.Drawing.Size(37, 13);
            this.labelInfoBattery.TabIndex = 78;
            this.labelInfoBattery.Text = "Batteri";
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
            this.labelDevType.Size = new System.Drawing.Size(53, 13);
            this.labelDevType.TabIndex = 76;
            this.labelDevType.Text = "Danalock";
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
            this.groupBoxGraph.Controls.Add(this.panel1);
            this.groupBoxGraph.Controls.Add(this.labelStateClosed);
            this.groupBoxGraph.Controls.Add(this.labelStateOpen);
            this.groupBoxGraph.Controls.Add(this.labelLoadingLock);
            this.groupBoxGraph.Controls.Add(this.labelLoadingBattery);
            this.groupBoxGraph.Controls.Add(this.chartBattery);
            this.groupBoxGraph.Controls.Add(this.chartLock);
            this.groupBoxGraph.Location = new System.Drawing.Point(445, 12);
            this.groupBoxGraph.Name = "groupBoxGraph";
            this.groupBoxGraph.Size = new System.Drawing.Size(427, 437);
            this.groupBoxGraph.TabIndex = 84;
            this.groupBoxGraph.TabStop = false;
            this.groupBoxGraph.Text = "Grafer";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(92, 68);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(10, 102);
            this.panel1.TabIndex = 110;
            // 
            // labelStateClosed
            // 
            this.labelStateClosed.AutoSize = true;
            this.labelStateClosed.BackColor = System.Drawing.Color.White;
            this.labelStateClosed.Location = new System.Drawing.Point(78, 170);
            this.labelStateClosed.Name = "labelStateClosed";
            this.labelStateClosed.Size = new System.Drawing.Size(27, 13);
            this.labelStateClosed.TabIndex = 109;
            this.labelStateClosed.Text = "Låst";
            // 
            // labelStateOpen
            // 
            this.labelStateOpen.AutoSize = true;
            this.labelStateOpen.BackColor = System.Drawing.Color.White;
            this.labelStateOpen.Location = new System.Drawing.Point(60, 55);
            this.labelStateOpen.Name = "labelStateOpen";
            this.labelStateOpen.Size = new System.Drawing.Size(42, 13);
            this.labelStateOpen.TabIndex = 108;
            this.labelStateOpen.Text = "Låst op";
            // 
            // labelLoadingLock
            // 
            this.labelLoadingLock.AutoSize = true;
            this.labelLoadingLock.BackColor = System.Drawing.Color.White;
            this.labelLoadingLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingLock.Location = new System.Drawing.Point(142, 77);
            this.labelLoadingLock.Name = "labelLoadingLock";
            this.labelLoadingLock.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingLock.TabIndex = 78;
            this.labelLoadingLock.Text = "Indlæser data";
            // 
            // labelLoadingBattery
            // 
            this.labelLoadingBattery.AutoSize = true;
            this.labelLoadingBattery.BackColor = System.Drawing.Color.White;
            this.labelLoadingBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingBattery.Location = new System.Drawing.Point(142, 287);
            this.labelLoadingBattery.Name = "labelLoadingBattery";
            this.labelLoadingBattery.Size = new System.Drawing.Size(130, 25);
            this.labelLoadingBattery.TabIndex = 76;
            this.labelLoadingBattery.Text = "Indlæser data";
            // 
            // chartBattery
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
            chartArea3.AxisY.Title = "Batteri-status";
            chartArea3.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea3.BorderWidth = 2;
            chartArea3.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea3.Name = "ChartArea1";
            this.chartBattery.ChartAreas.Add(chartArea3);
            this.chartBattery.Cursor = System.Windows.Forms.Cursors.Hand;
            legend1.Name = "Legend1";
            this.chartBattery.Legends.Add(legend1);
            this.chartBattery.Location = new System.Drawing.Point(6, 229);
            this.chartBattery.Name = "chartBattery";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series3.IsVisibleInLegend = false;
            series3.Legend = "Legend1";
            series3.LegendText = "Temperatur";
            series3.Name = "Data";
            dataPoint1.XValue = 0D;
            dataPoint1.YValues = new double[] {
        0D};
            dataPoint2.XValue = 0.00069444444444444447D;
            dataPoint2.YValues = new double[] {
        1D};
            dataPoint3.XValue = 0.0013888888888888889D;
            dataPoint3.YValues = new double[] {
        2D};
            dataPoint4.XValue = 0.0020833333333333333D;
            dataPoint4.YValues = new double[] {
        3D};
            dataPoint5.XValue = 0.0027777777777777779D;
            dataPoint5.YValues = new double[] {
        4D};
            dataPoint6.XValue = 0.0034722222222222221D;
            dataPoint6.YValues = new double[] {
        5D};
            dataPoint7.XValue = 0.0041666666666666666D;
            dataPoint7.YValues = new double[] {
        6D};
            dataPoint8.XValue = 0.0048611111111111112D;
            dataPoint8.YValues = new double[] {
        7D};
            series3.Points.Add(dataPoint1);
            series3.Points.Add(dataPoint2);
            series3.Points.Add(dataPoint3);
            series3.Points.Add(dataPoint4);
            series3.Points.Add(dataPoint5);
            series3.Points.Add(dataPoint6);
            series3.Points.Add(dataPoint7);
            series3.Points.Add(dataPoint8);
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chartBattery.Series.Add(series3);
            this.chartBattery.Size = new System.Drawing.Size(415, 202);
            this.chartBattery.TabIndex = 3;
            this.chartBattery.Text = "chart1";
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title2.Name = "Title1";
            title2.Text = "Graf over batteristatus";
            this.chartBattery.Titles.Add(title2);
            this.chartBattery.DoubleClick += new System.EventHandler(this.chartBattery_DoubleClick);
            // 
            // chartLock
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
            chartArea4.AxisY.Title = "Låse-status";
            chartArea4.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea4.BorderWidth = 2;
            chartArea4.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea4.Name = "ChartArea1";
            this.chartLock.ChartAreas.Add(chartArea4);
            this.chartLock.Cursor = System.Windows.Forms.Cursors.Hand;
            legend2.Name = "Legend1";
            this.chartLock.Legends.Add(legend2);
            this.chartLock.Location = new System.Drawing.Point(6, 19);
            this.chartLock.Name = "chartLock";
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series4.IsVisibleInLegend = false;
            series4.Legend = "Legend1";
            series4.LegendText = "Temperatur";
            series4.Name = "Data";
            series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            series4.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            this.chartLock.Series.Add(series4);
            this.chartLock.Size = new System.Drawing.Size(415, 202);
            this.chartLock.TabIndex = 77;
            this.chartLock.Text = "chart1";
            title4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title4.Name = "Title1";
            title4.Text = "Graf over låsestatus";
            this.chartLock.Titles.Add(title4);
            this.chartLock.DoubleClick += new System.EventHandler(this.chartLock_DoubleClick);
            // 
            // backgroundWorkerGetBattery
            // 
            this.backgroundWorkerGetBattery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetBattery_DoWork);
            this.backgroundWorkerGetBattery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetBattery_RunWorkerCompleted);
            // 
            // backgroundWorkerGetLock
            // 
            this.backgroundWorkerGetLock.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetLock_DoWork);
            this.backgroundWorkerGetLock.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetLock_RunWorkerCompleted);
            // 
            // FormComponentDanalock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.groupBoxGraph);
            this.Controls.Add(this.groupBoxInfo);
            this.Name = "FormComponentDanalock";
            this.Text = "Danalock";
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
            ((System.ComponentModel.ISupportInitialize)(this.chartLock)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
