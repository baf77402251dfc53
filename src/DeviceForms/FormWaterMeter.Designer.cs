namespace EnergyControl.DeviceForms
{
    partial class FormWaterMeter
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
            this.groupBoxMeter = new System.Windows.Forms.GroupBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelPulseScale = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelHighFlowMode = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelHighFlowVolume = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelHighFlowTime = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxMeter.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMeter
            // 
            this.groupBoxMeter.Controls.Add(this.labelValue);
            this.groupBoxMeter.Controls.Add(this.label1);
            this.groupBoxMeter.Controls.Add(this.labelPulseScale);
            this.groupBoxMeter.Controls.Add(this.label2);
            this.groupBoxMeter.Controls.Add(this.labelHighFlowMode);
            this.groupBoxMeter.Controls.Add(this.label3);
            this.groupBoxMeter.Controls.Add(this.labelHighFlowVolume);
            this.groupBoxMeter.Controls.Add(this.label4);
            this.groupBoxMeter.Controls.Add(this.labelHighFlowTime);
            this.groupBoxMeter.Controls.Add(this.label5);
            this.groupBoxMeter.Location = new System.Drawing.Point(8, 8);
            this.groupBoxMeter.Name = "groupBoxMeter";
            this.groupBoxMeter.Size = new System.Drawing.Size(320, 150);
            this.groupBoxMeter.TabIndex = 0;
            this.groupBoxMeter.TabStop = false;
            this.groupBoxMeter.Text = "Måler";
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelValue.Location = new System.Drawing.Point(160, 25);
            this.labelValue.Name = "labelValue";
            this.labelValue.TabIndex = 1;
            this.labelValue.Text = "--";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Forbrug:";
            // 
            // labelPulseScale
            // 
            this.labelPulseScale.AutoSize = true;
            this.labelPulseScale.Location = new System.Drawing.Point(160, 50);
            this.labelPulseScale.Name = "labelPulseScale";
            this.labelPulseScale.TabIndex = 3;
            this.labelPulseScale.Text = "--";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 50);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Pulsskala:";
            // 
            // labelHighFlowMode
            // 
            this.labelHighFlowMode.AutoSize = true;
            this.labelHighFlowMode.Location = new System.Drawing.Point(160, 75);
            this.labelHighFlowMode.Name = "labelHighFlowMode";
            this.labelHighFlowMode.TabIndex = 5;
            this.labelHighFlowMode.Text = "--";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 75);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Højt flow-detektering:";
            // 
            // labelHighFlowVolume
            // 
            this.labelHighFlowVolume.AutoSize = true;
            this.labelHighFlowVolume.Location = new System.Drawing.Point(160, 100);
            this.labelHighFlowVolume.Name = "labelHighFlowVolume";
            this.labelHighFlowVolume.TabIndex = 7;
            this.labelHighFlowVolume.Text = "--";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 100);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Højt flow, volumen:";
            // 
            // labelHighFlowTime
            // 
            this.labelHighFlowTime.AutoSize = true;
            this.labelHighFlowTime.Location = new System.Drawing.Point(160, 125);
            this.labelHighFlowTime.Name = "labelHighFlowTime";
            this.labelHighFlowTime.TabIndex = 9;
            this.labelHighFlowTime.Text = "--";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 125);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Højt flow, tid:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormWaterMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(336, 166);
            this.Controls.Add(this.groupBoxMeter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWaterMeter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vandmåler";
            this.Load += new System.EventHandler(this.FormWaterMeter_Load);
            this.groupBoxMeter.ResumeLayout(false);
            this.groupBoxMeter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxMeter;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelPulseScale;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelHighFlowMode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelHighFlowVolume;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelHighFlowTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer timer1;
    }
}
