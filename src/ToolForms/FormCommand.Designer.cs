namespace EnergyControl.ToolForms
{
    partial class FormCommand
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCommand));
            this.groupBoxCommand = new System.Windows.Forms.GroupBox();
            this.numericUpDownRef = new System.Windows.Forms.NumericUpDown();
            this.comboBoxParameter = new System.Windows.Forms.ComboBox();
            this.labelParameter = new System.Windows.Forms.Label();
            this.comboBoxCommand = new System.Windows.Forms.ComboBox();
            this.comboBoxDevice = new System.Windows.Forms.ComboBox();
            this.comboBoxDeviceType = new System.Windows.Forms.ComboBox();
            this.labelCommand = new System.Windows.Forms.Label();
            this.labelDevice = new System.Windows.Forms.Label();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelDeviceType = new System.Windows.Forms.Label();
            this.groupBoxCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRef)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxCommand
            // 
            this.groupBoxCommand.Controls.Add(this.numericUpDownRef);
            this.groupBoxCommand.Controls.Add(this.comboBoxParameter);
            this.groupBoxCommand.Controls.Add(this.labelParameter);
            this.groupBoxCommand.Controls.Add(this.comboBoxCommand);
            this.groupBoxCommand.Controls.Add(this.comboBoxDevice);
            this.groupBoxCommand.Controls.Add(this.comboBoxDeviceType);
            this.groupBoxCommand.Controls.Add(this.labelCommand);
            this.groupBoxCommand.Controls.Add(this.labelDevice);
            this.groupBoxCommand.Controls.Add(this.buttonApply);
            this.groupBoxCommand.Controls.Add(this.buttonCancel);
            this.groupBoxCommand.Controls.Add(this.labelDeviceType);
            this.groupBoxCommand.Location = new System.Drawing.Point(18, 18);
            this.groupBoxCommand.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxCommand.Name = "groupBoxCommand";
            this.groupBoxCommand.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxCommand.Size = new System.Drawing.Size(457, 301);
            this.groupBoxCommand.TabIndex = 0;
            this.groupBoxCommand.TabStop = false;
            this.groupBoxCommand.Text = "Tilføj kommando";
            // 
            // numericUpDownRef
            // 
            this.numericUpDownRef.Location = new System.Drawing.Point(130, 200);
            this.numericUpDownRef.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numericUpDownRef.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownRef.Name = "numericUpDownRef";
            this.numericUpDownRef.Size = new System.Drawing.Size(299, 20);
            this.numericUpDownRef.TabIndex = 24;
            // 
            // comboBoxParameter
            // 
            this.comboBoxParameter.Enabled = false;
            this.comboBoxParameter.FormattingEnabled = true;
            this.comboBoxParameter.Location = new System.Drawing.Point(130, 199);
            this.comboBoxParameter.Name = "comboBoxParameter";
            this.comboBoxParameter.Size = new System.Drawing.Size(299, 21);
            this.comboBoxParameter.TabIndex = 23;
            // 
            // labelParameter
            // 
            this.labelParameter.AutoSize = true;
            this.labelParameter.Location = new System.Drawing.Point(8, 202);
            this.labelParameter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelParameter.Name = "labelParameter";
            this.labelParameter.Size = new System.Drawing.Size(52, 13);
            this.labelParameter.TabIndex = 22;
            this.labelParameter.Text = "Argument";
            // 
            // comboBoxCommand
            // 
            this.comboBoxCommand.Enabled = false;
            this.comboBoxCommand.FormattingEnabled = true;
            this.comboBoxCommand.Location = new System.Drawing.Point(130, 144);
            this.comboBoxCommand.Name = "comboBoxCommand";
            this.comboBoxCommand.Size = new System.Drawing.Size(299, 21);
            this.comboBoxCommand.TabIndex = 21;
            this.comboBoxCommand.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommand_SelectedIndexChanged);
            // 
            // comboBoxDevice
            // 
            this.comboBoxDevice.Enabled = false;
            this.comboBoxDevice.FormattingEnabled = true;
            this.comboBoxDevice.Location = new System.Drawing.Point(130, 89);
            this.comboBoxDevice.Name = "comboBoxDevice";
            this.comboBoxDevice.Size = new System.Drawing.Size(299, 21);
            this.comboBoxDevice.TabIndex = 20;
            this.comboBoxDevice.SelectedIndexChanged += new System.EventHandler(this.comboBoxDevice_SelectedIndexChanged);
            // 
            // comboBoxDeviceType
            // 
            this.comboBoxDeviceType.FormattingEnabled = true;
            this.comboBoxDeviceType.Location = new System.Drawing.Point(130, 34);
            this.comboBoxDeviceType.Name = "comboBoxDeviceType";
            this.comboBoxDeviceType.Size = new System.Drawing.Size(299, 21);
            this.comboBoxDeviceType.TabIndex = 19;
            this.comboBoxDeviceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDeviceType_SelectedIndexChanged);
            // 
            // labelCommand
            // 
            this.labelCommand.AutoSize = true;
            this.labelCommand.Location = new System.Drawing.Point(8, 147);
            this.labelCommand.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCommand.Name = "labelCommand";
            this.labelCommand.Size = new System.Drawing.Size(60, 13);
            this.labelCommand.TabIndex = 18;
            this.labelCommand.Text = "Kommando";
            // 
            // labelDevice
            // 
            this.labelDevice.AutoSize = true;
            this.labelDevice.Location = new System.Drawing.Point(8, 92);
            this.labelDevice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDevice.Name = "labelDevice";
            this.labelDevice.Size = new System.Drawing.Size(38, 13);
            this.labelDevice.TabIndex = 15;
            this.labelDevice.Text = "Enhed";
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Image = global::EnergyControl.Properties.Resources.CheckMarkGreen_24;
            this.buttonApply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonApply.Location = new System.Drawing.Point(219, 242);
            this.buttonApply.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(112, 49);
            this.buttonApply.TabIndex = 14;
            this.buttonApply.Text = "OK";
            this.buttonApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Image = global::EnergyControl.Properties.Resources.Restart_22;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(340, 242);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(112, 49);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = "Fortryd";
            this.buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelDeviceType
            // 
            this.labelDeviceType.AutoSize = true;
            this.labelDeviceType.Location = new System.Drawing.Point(8, 42);
            this.labelDeviceType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDeviceType.Name = "labelDeviceType";
            this.labelDeviceType.Size = new System.Drawing.Size(63, 13);
            this.labelDeviceType.TabIndex = 7;
            this.labelDeviceType.Text = "Enhedstype";
            // 
            // FormCommand
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(495, 329);
            this.Controls.Add(this.groupBoxCommand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCommand";
            this.Text = "Tilføj kommando";
            this.groupBoxCommand.ResumeLayout(false);
            this.groupBoxCommand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRef)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxCommand;
        private System.Windows.Forms.Label labelDeviceType;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelCommand;
        private System.Windows.Forms.Label labelDevice;
        private System.Windows.Forms.ComboBox comboBoxCommand;
        private System.Windows.Forms.ComboBox comboBoxDevice;
        private System.Windows.Forms.ComboBox comboBoxDeviceType;
        private System.Windows.Forms.ComboBox comboBoxParameter;
        private System.Windows.Forms.Label labelParameter;
        private System.Windows.Forms.NumericUpDown numericUpDownRef;
    }
}
