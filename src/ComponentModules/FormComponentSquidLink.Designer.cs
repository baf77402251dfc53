namespace EnergyControl.ComponentModules
{
    partial class FormComponentSquidLink {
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
            this.labelInstallation = new System.Windows.Forms.Label();
            this.labelInfoInstallation = new System.Windows.Forms.Label();
            this.labelDevType = new System.Windows.Forms.Label();
            this.labelDevSerialNumber = new System.Windows.Forms.Label();
            this.labelDevName = new System.Windows.Forms.Label();
            this.labelInfoDevType = new System.Windows.Forms.Label();
            this.labelInfoDevSerialNumber = new System.Windows.Forms.Label();
            this.labelInfoDevName = new System.Windows.Forms.Label();
            this.groupBoxInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.labelInstallation);
            this.groupBoxInfo.Controls.Add(this.labelInfoInstallation);
            this.groupBoxInfo.Controls.Add(this.labelDevType);
            this.groupBoxInfo.Controls.Add(this.labelDevSerialNumber);
            this.groupBoxInfo.Controls.Add(this.labelDevName);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevType);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevSerialNumber);
            this.groupBoxInfo.Controls.Add(this.labelInfoDevName);
            this.groupBoxInfo.Location = new System.Drawing.Point(18, 18);
            this.groupBoxInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxInfo.Size = new System.Drawing.Size(1290, 672);
            this.groupBoxInfo.TabIndex = 55;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info";
            // 
            // labelInstallation
            // 
            this.labelInstallation.AutoSize = true;
            this.labelInstallation.Location = new System.Drawing.Point(270, 138);
            this.labelInstallation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInstallation.Name = "labelInstallation";
            this.labelInstallation.Size = new System.Drawing.Size(86, 20);
            this.labelInstallation.TabIndex = 111;
            this.labelInstallation.Text = "Installation";
            // 
            // labelInfoInstallation
            // 
            this.labelInfoInstallation.AutoSize = true;
            this.labelInfoInstallation.Location = new System.Drawing.Point(22, 138);
            this.labelInfoInstallation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInfoInstallation.Name = "labelInfoInstallation";
            this.labelInfoInstallation.Size = new System.Drawing.Size(86, 20);
            this.labelInfoInstallation.TabIndex = 110;
            this.labelInfoInstallation.Text = "Installation";
            // 
            // labelDevType
            // 
            this.labelDevType.AutoSize = true;
            this.labelDevType.Location = new System.Drawing.Point(270, 92);
            this.labelDevType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDevType.Name = "labelDevType";
            this.labelDevType.Size = new System.Drawing.Size(82, 20);
            this.labelDevType.TabIndex = 60;
            this.labelDevType.Text = "SC.GH.04";
            // 
            // labelDevSerialNumber
            // 
            this.labelDevSerialNumber.AutoSize = true;
            this.labelDevSerialNumber.Location = new System.Drawing.Point(270, 185);
            this.labelDevSerialNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDevSerialNumber.Name = "labelDevSerialNumber";
            this.labelDevSerialNumber.Size = new System.Drawing.Size(153, 20);
            this.labelDevSerialNumber.TabIndex = 59;
            this.labelDevSerialNumber.Text = "1111111111111111";
            // 
            // labelDevName
            // 
            this.labelDevName.AutoSize = true;
            this.labelDevName.Location = new System.Drawing.Point(270, 46);
            this.labelDevName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDevName.Name = "labelDevName";
            this.labelDevName.Size = new System.Drawing.Size(83, 20);
            this.labelDevName.TabIndex = 58;
            this.labelDevName.Text = "Min enhed";
            // 
            // labelInfoDevType
            // 
            this.labelInfoDevType.AutoSize = true;
            this.labelInfoDevType.Location = new System.Drawing.Point(22, 92);
            this.labelInfoDevType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInfoDevType.Name = "labelInfoDevType";
            this.labelInfoDevType.Size = new System.Drawing.Size(47, 20);
            this.labelInfoDevType.TabIndex = 57;
            this.labelInfoDevType.Text = "Type:";
            // 
            // labelInfoDevSerialNumber
            // 
            this.labelInfoDevSerialNumber.AutoSize = true;
            this.labelInfoDevSerialNumber.Location = new System.Drawing.Point(22, 185);
            this.labelInfoDevSerialNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInfoDevSerialNumber.Name = "labelInfoDevSerialNumber";
            this.labelInfoDevSerialNumber.Size = new System.Drawing.Size(108, 20);
            this.labelInfoDevSerialNumber.TabIndex = 56;
            this.labelInfoDevSerialNumber.Text = "Serienummer:";
            // 
            // labelInfoDevName
            // 
            this.labelInfoDevName.AutoSize = true;
            this.labelInfoDevName.Location = new System.Drawing.Point(22, 46);
            this.labelInfoDevName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInfoDevName.Name = "labelInfoDevName";
            this.labelInfoDevName.Size = new System.Drawing.Size(49, 20);
            this.labelInfoDevName.TabIndex = 55;
            this.labelInfoDevName.Text = "Navn:";
            // 
            // FormComponentSquidLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1326, 709);
            this.Controls.Add(this.groupBoxInfo);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormComponentSquidLink";
            this.Text = "SC.GH.04";
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.Label labelDevType;
        private System.Windows.Forms.Label labelDevSerialNumber;
        private System.Windows.Forms.Label labelDevName;
        private System.Windows.Forms.Label labelInfoDevType;
        private System.Windows.Forms.Label labelInfoDevSerialNumber;
        private System.Windows.Forms.Label labelInfoDevName;
        private System.Windows.Forms.Label labelInstallation;
        private System.Windows.Forms.Label labelInfoInstallation;
    }
}
