using System;

namespace EnergyControl.ComponentModules
{
    partial class FormComponentSquidLinkAdvanced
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
            this.buttonRepair = new System.Windows.Forms.Button();
            this.groupBoxFeatures = new System.Windows.Forms.GroupBox();
            this.buttonRestart = new System.Windows.Forms.Button();
            this.groupBoxFeatures.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonRepair
            // 
            this.buttonRepair.Image = global::EnergyControl.Properties.Resources.Refresh_16_1;
            this.buttonRepair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRepair.Location = new System.Drawing.Point(20, 140);
            this.buttonRepair.Name = "buttonRepair";
            this.buttonRepair.Size = new System.Drawing.Size(145, 23);
            this.buttonRepair.TabIndex = 49;
            this.buttonRepair.Text = "Genpar offline enheder";
            this.buttonRepair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRepair.UseVisualStyleBackColor = true;
            this.buttonRepair.Visible = false;
            this.buttonRepair.Click += new System.EventHandler(this.buttonRepair_Click);
            // 
            // groupBoxFeatures
            // 
            this.groupBoxFeatures.Controls.Add(this.buttonRestart);
            this.groupBoxFeatures.Controls.Add(this.buttonRepair);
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
            this.buttonRestart.Location = new System.Drawing.Point(20, 23);
            this.buttonRestart.Name = "buttonRestart";
            this.buttonRestart.Size = new System.Drawing.Size(145, 23);
            this.buttonRestart.TabIndex = 50;
            this.buttonRestart.Text = "Genstart SC.GH.04";
            this.buttonRestart.UseVisualStyleBackColor = true;
            this.buttonRestart.Click += new System.EventHandler(this.buttonRestart_Click);
            // 
            // FormComponentSquidLinkAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.groupBoxFeatures);
            this.Name = "FormComponentSquidLinkAdvanced";
            this.Text = "SC.GH.04 advanced";
            this.groupBoxFeatures.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonRepair;
        private System.Windows.Forms.GroupBox groupBoxFeatures;
        private System.Windows.Forms.Button buttonRestart;
    }
}
