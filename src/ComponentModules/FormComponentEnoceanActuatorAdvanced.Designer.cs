namespace EnergyControl.ComponentModules
{
    partial class FormComponentEnoceanActuatorAdvanced
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.buttonChangeDevice = new System.Windows.Forms.Button();
            this.groupBoxFeatures = new System.Windows.Forms.GroupBox();
            this.groupBoxFeatures.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonChangeDevice
            // 
            this.buttonChangeDevice.Image = global::EnergyControl.Properties.Resources.Refresh_16_1;
            this.buttonChangeDevice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonChangeDevice.Location = new System.Drawing.Point(15, 30);
            this.buttonChangeDevice.Name = "buttonChangeDevice";
            this.buttonChangeDevice.Size = new System.Drawing.Size(145, 23);
            this.buttonChangeDevice.TabIndex = 49;
            this.buttonChangeDevice.Text = "Udskift enhed";
            this.buttonChangeDevice.UseVisualStyleBackColor = true;
            this.buttonChangeDevice.Click += new System.EventHandler(this.buttonRepair_Click);
            // 
            // groupBoxFeatures
            // 
            this.groupBoxFeatures.Controls.Add(this.buttonChangeDevice);
            this.groupBoxFeatures.Location = new System.Drawing.Point(12, 12);
            this.groupBoxFeatures.Name = "groupBoxFeatures";
            this.groupBoxFeatures.Size = new System.Drawing.Size(860, 437);
            this.groupBoxFeatures.TabIndex = 57;
            this.groupBoxFeatures.TabStop = false;
            this.groupBoxFeatures.Text = "Funktioner";
            // 
            // FormComponentEnoceanActuatorAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.groupBoxFeatures);
            this.Name = "FormComponentEnoceanActuatorAdvanced";
            this.Text = "EnOceanActuator advanced";
            this.groupBoxFeatures.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonChangeDevice;
        private System.Windows.Forms.GroupBox groupBoxFeatures;
    }
}
