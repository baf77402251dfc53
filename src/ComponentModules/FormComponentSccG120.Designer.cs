namespace EnergyControl.ComponentModules
{
    partial class FormComponentSccG120 {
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
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.labelMacAddress = new System.Windows.Forms.Label();
            this.labelInfoMacAddress = new System.Windows.Forms.Label();
            this.labelSoftwareVersion = new System.Windows.Forms.Label();
            this.labelInfoSoftwareVersion = new System.Windows.Forms.Label();
            this.labelInstallation = new System.Windows.Forms.Label();
            this.labelInfoInstallationId = new System.Windows.Forms.Label();
            this.labelDevType = new System.Windows.Forms.Label();
            this.labelDevName = new System.Windows.Forms.Label();
            this.labelInfoDevType = new System.Windows.Forms.Label();
            this.labelInfoDevName = new System.Windows.Forms.Label();
            this.groupBoxInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.labelMacAddress);
            this.groupBoxInfo.Controls.Add(this.labelInfoMacAddress);
            this.groupBoxInfo.Controls.Add(this.labelSoftwareVersion);
            this.groupBoxInfo.Controls.Add(this.labelInfoSoftwareVersion);
            this.groupBoxInfo.Controls.Add(this.labelInstallation);
            this.groupBoxInfo.Controls.Add(this.labelInfoInstallationId);
            this.groupBoxInfo.Controls.Add(this.labelDevType);
            this.groupBoxInfo.Controls.Add(this.labelDevName);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevType);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevName);
            this.groupBoxInfo.Location = new System.Drawing.Point(12, 12);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(860, 437);
            this.groupBoxInfo.TabIndex = 55;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info";
            // 
            // labelMacAddress
            // 
            this.labelMacAddress.AutoSize = true;
            this.labelMacAddress.Location = new System.Drawing.Point(180, 153);
            this.labelMacAddress.Name = "labelMacAddress";
            this.labelMacAddress.Size = new System.Drawing.Size(13, 13);
            this.labelMacAddress.TabIndex = 115;
            this.labelMacAddress.Text = "1";
            // 
            // labelInfoMacAddress
            // 
            this.labelInfoMacAddress.AutoSize = true;
            this.labelInfoMacAddress.Location = new System.Drawing.Point(15, 153);
            this.labelInfoMacAddress.Name = "labelInfoMacAddress";
            this.labelInfoMacAddress.Size = new System.Drawing.Size(70, 13);
            this.labelInfoMacAddress.TabIndex = 114;
            this.labelInfoMacAddress.Text = "MAC adresse";
            // 
            // labelSoftwareVersion
            // 
            this.labelSoftwareVersion.AutoSize = true;
            this.labelSoftwareVersion.Location = new System.Drawing.Point(180, 122);
            this.labelSoftwareVersion.Name = "labelSoftwareVersion";
            this.labelSoftwareVersion.Size = new System.Drawing.Size(13, 13);
            this.labelSoftwareVersion.TabIndex = 113;
            this.labelSoftwareVersion.Text = "1";
            // 
            // labelInfoSoftwareVersion
            // 
            this.labelInfoSoftwareVersion.AutoSize = true;
            this.labelInfoSoftwareVersion.Location = new System.Drawing.Point(15, 122);
            this.labelInfoSoftwareVersion.Name = "labelInfoSoftwareVersion";
            this.labelInfoSoftwareVersion.Size = new System.Drawing.Size(86, 13);
            this.labelInfoSoftwareVersion.TabIndex = 112;
            this.labelInfoSoftwareVersion.Text = "Software version";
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
            // labelInfoInstallationId
            // 
            this.labelInfoInstallationId.AutoSize = true;
            this.labelInfoInstallationId.Location = new System.Drawing.Point(15, 90);
            this.labelInfoInstallationId.Name = "labelInfoInstallationId";
            this.labelInfoInstallationId.Size = new System.Drawing.Size(57, 13);
            this.labelInfoInstallationId.TabIndex = 110;
            this.labelInfoInstallationId.Text = "Installation";
            // 
            // labelDevType
            // 
            this.labelDevType.AutoSize = true;
            this.labelDevType.Location = new System.Drawing.Point(180, 60);
            this.labelDevType.Name = "labelDevType";
            this.labelDevType.Size = new System.Drawing.Size(55, 13);
            this.labelDevType.TabIndex = 60;
            this.labelDevType.Text = "SC.CC.XX";
            // 
            // labelDevName
            // 
            this.labelDevName.AutoSize = true;
            this.labelDevName.Location = new System.Drawing.Point(180, 30);
            this.labelDevName.Name = "labelDevName";
            this.labelDevName.Size = new System.Drawing.Size(57, 13);
            this.labelDevName.TabIndex = 58;
            this.labelDevName.Text = "Min enhed";
            // 
            // labelInfoDevType
            // 
            this.labelInfoDevType.AutoSize = true;
            this.labelInfoDevType.Location = new System.Drawing.Point(15, 60);
            this.labelInfoDevType.Name = "labelInfoDevType";
            this.labelInfoDevType.Size = new System.Drawing.Size(34, 13);
            this.labelInfoDevType.TabIndex = 57;
            this.labelInfoDevType.Text = "Type:";
            // 
            // labelInfoDevName
            // 
            this.labelInfoDevName.AutoSize = true;
            this.labelInfoDevName.Location = new System.Drawing.Point(15, 30);
            this.labelInfoDevName.Name = "labelInfoDevName";
            this.labelInfoDevName.Size = new System.Drawing.Size(36, 13);
            this.labelInfoDevName.TabIndex = 55;
            this.labelInfoDevName.Text = "Navn:";
            // 
            // FormComponentSccG120
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.groupBoxInfo);
            this.Name = "FormComponentSccG120";
            this.Text = "CleverHouse";
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.Label labelDevType;
        private System.Windows.Forms.Label labelDevName;
        private System.Windows.Forms.Label labelInfoDevType;
        private System.Windows.Forms.Label labelInfoDevName;
        private System.Windows.Forms.Label labelInstallation;
        private System.Windows.Forms.Label labelInfoInstallationId;
        private System.Windows.Forms.Label labelSoftwareVersion;
        private System.Windows.Forms.Label labelInfoSoftwareVersion;
        private System.Windows.Forms.Label labelMacAddress;
        private System.Windows.Forms.Label labelInfoMacAddress;
    }
}
