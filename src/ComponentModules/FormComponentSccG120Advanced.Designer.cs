namespace EnergyControl.ComponentModules
{
    partial class FormComponentSccG120Advanced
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
            this.groupBoxFeatures = new System.Windows.Forms.GroupBox();
            this.buttonRestart = new System.Windows.Forms.Button();
            this.groupBoxFeatures.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFeatures
            // 
            this.groupBoxFeatures.Controls.Add(this.buttonRestart);
            this.groupBoxFeatures.Location = new System.Drawing.Point(12, 12);
            this.groupBoxFeatures.Name = "groupBoxFeatures";
            this.groupBoxFeatures.Size = new System.Drawing.Size(860, 437);
            this.groupBoxFeatures.TabIndex = 57;
            this.groupBoxFeatures.TabStop = false;
            this.groupBoxFeatures.Text = "Funktioner";
            // 
            // buttonRestart
            // 
            this.buttonRestart.Image = global::EnergyControl.Properties.Resources.Refresh_16_1;
            this.buttonRestart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRestart.Location = new System.Drawing.Point(15, 30);
            this.buttonRestart.Name = "buttonRestart";
            this.buttonRestart.Size = new System.Drawing.Size(145, 23);
            this.buttonRestart.TabIndex = 50;
            this.buttonRestart.Text = "Genstart CleverHouse";
            this.buttonRestart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRestart.UseVisualStyleBackColor = true;
            this.buttonRestart.Click += new System.EventHandler(this.buttonRestart_Click);
            // 
            // FormComponentSccG120Advanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.groupBoxFeatures);
            this.Name = "FormComponentSccG120Advanced";
            this.Text = "CleverHouse advanced";
            this.groupBoxFeatures.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxFeatures;
        private System.Windows.Forms.Button buttonRestart;
    }
}
