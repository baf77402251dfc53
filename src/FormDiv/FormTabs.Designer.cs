namespace EnergyControl.FormDiv
{
    partial class FormTabs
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTabs));
            this.comboBoxModeAccess = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeletePage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMoveUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMoveDown = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanelTabs = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonConfigUse = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonConfigCancel = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddImage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteImage = new System.Windows.Forms.ToolStripButton();
            this.pictureBoxBackground = new System.Windows.Forms.PictureBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.groupBox9.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackground)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxModeAccess
            // 
            this.comboBoxModeAccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModeAccess.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxModeAccess.FormattingEnabled = true;
            this.comboBoxModeAccess.Items.AddRange(new object[] {
            "Begrænset bruger",
            "Bruger",
            "Administrator"});
            this.comboBoxModeAccess.Location = new System.Drawing.Point(54, 50);
            this.comboBoxModeAccess.Name = "comboBoxModeAccess";
            this.comboBoxModeAccess.Size = new System.Drawing.Size(146, 21);
            this.comboBoxModeAccess.TabIndex = 15;
            this.comboBoxModeAccess.SelectedIndexChanged += new System.EventHandler(this.comboBoxModeAccess_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Adgang";
            // 
            // textBoxText
            // 
            this.textBoxText.Location = new System.Drawing.Point(54, 24);
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.Size = new System.Drawing.Size(146, 20);
            this.textBoxText.TabIndex = 17;
            this.textBoxText.Text = "Oversigt";
            this.textBoxText.TextChanged += new System.EventHandler(this.textBoxText_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Tekst";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.toolStrip7);
            this.groupBox9.Controls.Add(this.flowLayoutPanelTabs);
            this.groupBox9.Location = new System.Drawing.Point(12, 12);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(220, 312);
            this.groupBox9.TabIndex = 18;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Faneblade";
            // 
            // toolStrip7
            // 
            this.toolStrip7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip7.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddPage,
            this.toolStripButtonDeletePage,
            this.toolStripButtonMoveUp,
            this.toolStripButtonMoveDown});
            this.toolStrip7.Location = new System.Drawing.Point(3, 282);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.Size = new System.Drawing.Size(214, 27);
            this.toolStrip7.TabIndex = 36;
            this.toolStrip7.Text = "toolStrip7";
            // 
            // toolStripButtonAddPage
            // 
            this.toolStripButtonAddPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddPage.Image = global::EnergyControl.Properties.Resources.Add_16;
            this.toolStripButtonAddPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddPage.Name = "toolStripButtonAddPage";
            this.toolStripButtonAddPage.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonAddPage.Text = "toolStripButton6";
            this.toolStripButtonAddPage.ToolTipText = "Tilføj nyt faneblad";
            this.toolStripButtonAddPage.Click += new System.EventHandler(this.toolStripButtonAddPage_Click);
            // 
            // toolStripButtonDeletePage
            // 
            this.toolStripButtonDeletePage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeletePage.Image = global::EnergyControl.Properties.Resources.X1476237307_trash_bin_24;
            this.toolStripButtonDeletePage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeletePage.Name = "toolStripButtonDeletePage";
            this.toolStripButtonDeletePage.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonDeletePage.Text = "toolStripButton8";
            this.toolStripButtonDeletePage.ToolTipText = "Slet faneblad";
            this.toolStripButtonDeletePage.Click += new System.EventHandler(this.toolStripButtonDeletePage_Click);
            // 
            // toolStripButtonMoveUp
            // 
            this.toolStripButtonMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveUp.Image = global::EnergyControl.Properties.Resources.ArrowUp_32;
            this.toolStripButtonMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMoveUp.Name = "toolStripButtonMoveUp";
            this.toolStripButtonMoveUp.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonMoveUp.Text = "toolStripButtonMoveUp";
            this.toolStripButtonMoveUp.ToolTipText = "Flyt faneblad op";
            this.toolStripButtonMoveUp.Click += new System.EventHandler(this.toolStripButtonMoveUp_Click);
            // 
            // toolStripButtonMoveDown
            // 
            this.toolStripButtonMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveDown.Image = global::EnergyControl.Properties.Resources.ArrowDown_32;
            this.toolStripButtonMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMoveDown.Name = "toolStripButtonMoveDown";
            this.toolStripButtonMoveDown.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonMoveDown.Text = "toolStripButtonMoveDown";
            this.toolStripButtonMoveDown.ToolTipText = "Flyt faneblad ned";
            this.toolStripButtonMoveDown.Click += new System.EventHandler(this.toolStripButtonMoveDown_Click);
            // 
            // flowLayoutPanelTabs
            // 
            this.flowLayoutPanelTabs.AutoScroll = true;
            this.flowLayoutPanelTabs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanelTabs.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelTabs.Location = new System.Drawing.Point(17, 19);
            this.flowLayoutPanelTabs.Name = "flowLayoutPanelTabs";
            this.flowLayoutPanelTabs.Size = new System.Drawing.Size(189, 248);
            this.flowLayoutPanelTabs.TabIndex = 3;
            this.flowLayoutPanelTabs.WrapContents = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Controls.Add(this.textBoxText);
            this.groupBox1.Controls.Add(this.comboBoxModeAccess);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(257, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(291, 312);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Konfiguration";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonConfigUse,
            this.toolStripButtonConfigCancel});
            this.toolStrip1.Location = new System.Drawing.Point(3, 282);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(285, 27);
            this.toolStrip1.TabIndex = 37;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonConfigUse
            // 
            this.toolStripButtonConfigUse.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonConfigUse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConfigUse.Enabled = false;
            this.toolStripButtonConfigUse.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonConfigUse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConfigUse.Name = "toolStripButtonConfigUse";
            this.toolStripButtonConfigUse.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonConfigUse.Text = "Udfør";
            this.toolStripButtonConfigUse.ToolTipText = "Gem ændring";
            this.toolStripButtonConfigUse.Click += new System.EventHandler(this.toolStripButtonConfigUse_Click);
            // 
            // toolStripButtonConfigCancel
            // 
            this.toolStripButtonConfigCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonConfigCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConfigCancel.Enabled = false;
            this.toolStripButtonConfigCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonConfigCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConfigCancel.Name = "toolStripButtonConfigCancel";
            this.toolStripButtonConfigCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonConfigCancel.Text = "toolStripButtonConfigCancel";
            this.toolStripButtonConfigCancel.ToolTipText = "Fortryd";
            this.toolStripButtonConfigCancel.Click += new System.EventHandler(this.toolStripButtonConfigCancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.toolStrip2);
            this.groupBox2.Controls.Add(this.pictureBoxBackground);
            this.groupBox2.Location = new System.Drawing.Point(574, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(291, 312);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Billede";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddImage,
            this.toolStripButtonDeleteImage});
            this.toolStrip2.Location = new System.Drawing.Point(3, 282);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(285, 27);
            this.toolStrip2.TabIndex = 37;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonAddImage
            // 
            this.toolStripButtonAddImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddImage.Image = global::EnergyControl.Properties.Resources.Add_16;
            this.toolStripButtonAddImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddImage.Name = "toolStripButtonAddImage";
            this.toolStripButtonAddImage.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonAddImage.Text = "toolStripButton6";
            this.toolStripButtonAddImage.ToolTipText = "Upload nyt billede";
            this.toolStripButtonAddImage.Click += new System.EventHandler(this.toolStripButtonAddImage_Click);
            // 
            // toolStripButtonDeleteImage
            // 
            this.toolStripButtonDeleteImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteImage.Image = global::EnergyControl.Properties.Resources.X1476237307_trash_bin_24;
            this.toolStripButtonDeleteImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteImage.Name = "toolStripButtonDeleteImage";
            this.toolStripButtonDeleteImage.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonDeleteImage.Text = "toolStripButton8";
            this.toolStripButtonDeleteImage.ToolTipText = "Slet billede";
            this.toolStripButtonDeleteImage.Click += new System.EventHandler(this.toolStripButtonDeleteImage_Click);
            // 
            // pictureBoxBackground
            // 
            this.pictureBoxBackground.Location = new System.Drawing.Point(6, 19);
            this.pictureBoxBackground.Name = "pictureBoxBackground";
            this.pictureBoxBackground.Size = new System.Drawing.Size(279, 260);
            this.pictureBoxBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxBackground.TabIndex = 1;
            this.pictureBoxBackground.TabStop = false;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 3000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // FormTabs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(875, 340);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox9);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormTabs";
            this.Text = "Faneblade";
            this.Load += new System.EventHandler(this.FormTabs_Load);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBackground)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBoxBackground;
        private System.Windows.Forms.ComboBox comboBoxModeAccess;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ToolStrip toolStrip7;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddPage;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeletePage;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelTabs;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonConfigUse;
        private System.Windows.Forms.ToolStripButton toolStripButtonConfigCancel;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddImage;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteImage;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveDown;
        private System.Windows.Forms.Timer timer;
    }
}
