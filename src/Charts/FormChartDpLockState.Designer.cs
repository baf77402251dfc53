namespace EnergyControl.Charts
{
    partial class FormChartDpLockState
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0006944444444444445D, 0D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.001388888888888889D, 1D);
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChartDpLockState));
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonMonth1 = new System.Windows.Forms.RadioButton();
            this.radioButtonWeek1 = new System.Windows.Forms.RadioButton();
            this.radioButtonHour24 = new System.Windows.Forms.RadioButton();
            this.radioButtonHour8 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonDecLarge = new System.Windows.Forms.Button();
            this.buttonIncLarge = new System.Windows.Forms.Button();
            this.buttonIncSmall = new System.Windows.Forms.Button();
            this.buttonDecSmall = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelLocked = new System.Windows.Forms.Label();
            this.labelUnlocked = new System.Windows.Forms.Label();
            this.labelStartTime = new System.Windows.Forms.Label();
            this.backgroundWorkerGetData = new System.ComponentModel.BackgroundWorker();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart1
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
            chartArea1.AxisY.Title = "Status";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.BorderWidth = 2;
            chartArea1.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Location = new System.Drawing.Point(5, 12);
            this.chart1.Name = "chart1";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series1.IsVisibleInLegend = false;
            series1.LegendText = "Status";
            series1.Name = "Series1";
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(894, 432);
            this.chart1.TabIndex = 5;
            this.chart1.Text = "chart3";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            title1.Name = "Title1";
            title1.Text = "Graf over Suspended";
            this.chart1.Titles.Add(title1);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1137, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Location = new System.Drawing.Point(940, 34);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(175, 450);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox1.Controls.Add(this.radioButtonMonth1);
            this.groupBox1.Controls.Add(this.radioButtonWeek1);
            this.groupBox1.Controls.Add(this.radioButtonHour24);
            this.groupBox1.Controls.Add(this.radioButtonHour8);
            this.groupBox1.Location = new System.Drawing.Point(16, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(139, 117);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Zoom til";
            // 
            // radioButtonMonth1
            // 
            this.radioButtonMonth1.AutoSize = true;
            this.radioButtonMonth1.Location = new System.Drawing.Point(19, 87);
            this.radioButtonMonth1.Name = "radioButtonMonth1";
            this.radioButtonMonth1.Size = new System.Drawing.Size(58, 17);
            this.radioButtonMonth1.TabIndex = 0;
            this.radioButtonMonth1.TabStop = true;
            this.radioButtonMonth1.Text = "Måned";
            this.radioButtonMonth1.UseVisualStyleBackColor = true;
            this.radioButtonMonth1.CheckedChanged += new System.EventHandler(this.radioButtonMonth1_CheckedChanged);
            // 
            // radioButtonWeek1
            // 
            this.radioButtonWeek1.AutoSize = true;
            this.radioButtonWeek1.Location = new System.Drawing.Point(19, 64);
            this.radioButtonWeek1.Name = "radioButtonWeek1";
            this.radioButtonWeek1.Size = new System.Drawing.Size(45, 17);
            this.radioButtonWeek1.TabIndex = 0;
            this.radioButtonWeek1.TabStop = true;
            this.radioButtonWeek1.Text = "Uge";
            this.radioButtonWeek1.UseVisualStyleBackColor = true;
            this.radioButtonWeek1.CheckedChanged += new System.EventHandler(this.radioButtonWeek1_CheckedChanged);
            // 
            // radioButtonHour24
            // 
            this.radioButtonHour24.AutoSize = true;
            this.radioButtonHour24.Location = new System.Drawing.Point(19, 42);
            this.radioButtonHour24.Name = "radioButtonHour24";
            this.radioButtonHour24.Size = new System.Drawing.Size(62, 17);
            this.radioButtonHour24.TabIndex = 0;
            this.radioButtonHour24.TabStop = true;
            this.radioButtonHour24.Text = "24 timer";
            this.radioButtonHour24.UseVisualStyleBackColor = true;
            this.radioButtonHour24.CheckedChanged += new System.EventHandler(this.radioButtonHour24_CheckedChanged);
            // 
            // radioButtonHour8
            // 
            this.radioButtonHour8.AutoSize = true;
            this.radioButtonHour8.Location = new System.Drawing.Point(19, 19);
            this.radioButtonHour8.Name = "radioButtonHour8";
            this.radioButtonHour8.Size = new System.Drawing.Size(56, 17);
            this.radioButtonHour8.TabIndex = 0;
            this.radioButtonHour8.TabStop = true;
            this.radioButtonHour8.Text = "8 timer";
            this.radioButtonHour8.UseVisualStyleBackColor = true;
            this.radioButtonHour8.CheckedChanged += new System.EventHandler(this.radioButtonHour8_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonDecLarge);
            this.groupBox2.Controls.Add(this.buttonIncLarge);
            this.groupBox2.Controls.Add(this.buttonIncSmall);
            this.groupBox2.Controls.Add(this.buttonDecSmall);
            this.groupBox2.Location = new System.Drawing.Point(16, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(139, 100);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Flyt vindue";
            // 
            // buttonDecLarge
            // 
            this.buttonDecLarge.AutoSize = true;
            this.buttonDecLarge.Image = global::EnergyControl.Properties.Resources.SkipBackward_24;
            this.buttonDecLarge.Location = new System.Drawing.Point(19, 58);
            this.buttonDecLarge.Name = "buttonDecLarge";
            this.buttonDecLarge.Size = new System.Drawing.Size(30, 30);
            this.buttonDecLarge.TabIndex = 0;
            this.buttonDecLarge.UseVisualStyleBackColor = true;
            this.buttonDecLarge.Click += new System.EventHandler(this.buttonDecLarge_Click);
            // 
            // buttonIncLarge
            // 
            this.buttonIncLarge.AutoSize = true;
            this.buttonIncLarge.Image = global::EnergyControl.Properties.Resources.SkipForward_24;
            this.buttonIncLarge.Location = new System.Drawing.Point(55, 58);
            this.buttonIncLarge.Name = "buttonIncLarge";
            this.buttonIncLarge.Size = new System.Drawing.Size(30, 30);
            this.buttonIncLarge.TabIndex = 0;
            this.buttonIncLarge.UseVisualStyleBackColor = true;
            this.buttonIncLarge.Click += new System.EventHandler(this.buttonIncLarge_Click);
            // 
            // buttonIncSmall
            // 
            this.buttonIncSmall.AutoSize = true;
            this.buttonIncSmall.Image = global::EnergyControl.Properties.Resources.FastForwardIcon_24;
            this.buttonIncSmall.Location = new System.Drawing.Point(55, 26);
            this.buttonIncSmall.Name = "buttonIncSmall";
            this.buttonIncSmall.Size = new System.Drawing.Size(30, 30);
            this.buttonIncSmall.TabIndex = 0;
            this.buttonIncSmall.UseVisualStyleBackColor = true;
            this.buttonIncSmall.Click += new System.EventHandler(this.buttonIncSmall_Click);
            // 
            // buttonDecSmall
            // 
            this.buttonDecSmall.AutoSize = true;
            this.buttonDecSmall.Image = global::EnergyControl.Properties.Resources.FastBackwardIcon_24;
            this.buttonDecSmall.Location = new System.Drawing.Point(19, 26);
            this.buttonDecSmall.Name = "buttonDecSmall";
            this.buttonDecSmall.Size = new System.Drawing.Size(30, 30);
            this.buttonDecSmall.TabIndex = 0;
            this.buttonDecSmall.UseVisualStyleBackColor = true;
            this.buttonDecSmall.Click += new System.EventHandler(this.buttonDecSmall_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dateTimePicker1);
            this.groupBox3.Location = new System.Drawing.Point(16, 268);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(139, 54);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Vælg dato";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(15, 19);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(104, 20);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panel2);
            this.groupBox5.Controls.Add(this.panel1);
            this.groupBox5.Controls.Add(this.labelLocked);
            this.groupBox5.Controls.Add(this.labelUnlocked);
            this.groupBox5.Controls.Add(this.labelStartTime);
            this.groupBox5.Controls.Add(this.chart1);
            this.groupBox5.Location = new System.Drawing.Point(19, 34);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(905, 450);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(93, 378);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(39, 23);
            this.panel2.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(93, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(39, 280);
            this.panel1.TabIndex = 9;
            // 
            // labelLocked
            // 
            this.labelLocked.AutoSize = true;
            this.labelLocked.BackColor = System.Drawing.Color.White;
            this.labelLocked.Location = new System.Drawing.Point(105, 362);
            this.labelLocked.Name = "labelLocked";
            this.labelLocked.Size = new System.Drawing.Size(27, 13);
            this.labelLocked.TabIndex = 8;
            this.labelLocked.Text = "Låst";
            // 
            // labelUnlocked
            // 
            this.labelUnlocked.AutoSize = true;
            this.labelUnlocked.BackColor = System.Drawing.Color.White;
            this.labelUnlocked.Location = new System.Drawing.Point(90, 67);
            this.labelUnlocked.Name = "labelUnlocked";
            this.labelUnlocked.Size = new System.Drawing.Size(42, 13);
            this.labelUnlocked.TabIndex = 6;
            this.labelUnlocked.Text = "Låst op";
            // 
            // labelStartTime
            // 
            this.labelStartTime.AutoSize = true;
            this.labelStartTime.BackColor = System.Drawing.Color.White;
            this.labelStartTime.Location = new System.Drawing.Point(86, 419);
            this.labelStartTime.Name = "labelStartTime";
            this.labelStartTime.Size = new System.Drawing.Size(35, 13);
            this.labelStartTime.TabIndex = 1;
            this.labelStartTime.Text = "label1";
            // 
            // backgroundWorkerGetData
            // 
            this.backgroundWorkerGetData.WorkerReportsProgress = true;
            this.backgroundWorkerGetData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGetData_DoWork);
            this.backgroundWorkerGetData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerGetData_ProgressChanged);
            this.backgroundWorkerGetData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGetData_RunWorkerCompleted);
            // 
            // FormChartDpLockState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1137, 501);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormChartDpLockState";
            this.ShowInTaskbar = false;
            this.Text = "Graf over loggede værdier";
            this.Load += new System.EventHandler(this.FormChartDpLockState_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonMonth1;
        private System.Windows.Forms.RadioButton radioButtonWeek1;
        private System.Windows.Forms.RadioButton radioButtonHour24;
        private System.Windows.Forms.RadioButton radioButtonHour8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonDecLarge;
        private System.Windows.Forms.Button buttonIncLarge;
        private System.Windows.Forms.Button buttonIncSmall;
        private System.Windows.Forms.Button buttonDecSmall;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelStartTime;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetData;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label labelUnlocked;
        private System.Windows.Forms.Label labelLocked;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
    }
}
