namespace EnergyControl.DeviceForms
{
    partial class FormPriceAwareEnergySwitch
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
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.labelState = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxAlarms = new System.Windows.Forms.GroupBox();
            this.listBoxAlarms = new System.Windows.Forms.ListBox();
            this.groupBoxIdent = new System.Windows.Forms.GroupBox();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStripIdent = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonIdentifikationCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonIdentifikationApply = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxStatus.SuspendLayout();
            this.groupBoxAlarms.SuspendLayout();
            this.groupBoxIdent.SuspendLayout();
            this.toolStripIdent.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.labelState);
            this.groupBoxStatus.Controls.Add(this.label1);
            this.groupBoxStatus.Location = new System.Drawing.Point(8, 8);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new System.Drawing.Size(400, 55);
            this.groupBoxStatus.TabIndex = 0;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Status";
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelState.Location = new System.Drawing.Point(130, 25);
            this.labelState.Name = "labelState";
            this.labelState.TabIndex = 1;
            this.labelState.Text = "--";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Tilstand:";
            // 
            // groupBoxAlarms
            // 
            this.groupBoxAlarms.Controls.Add(this.listBoxAlarms);
            this.groupBoxAlarms.Location = new System.Drawing.Point(8, 70);
            this.groupBoxAlarms.Name = "groupBoxAlarms";
            this.groupBoxAlarms.Size = new System.Drawing.Size(400, 130);
            this.groupBoxAlarms.TabIndex = 1;
            this.groupBoxAlarms.TabStop = false;
            this.groupBoxAlarms.Text = "Aktive alarmer";
            // 
            // listBoxAlarms
            // 
            this.listBoxAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxAlarms.IntegralHeight = false;
            this.listBoxAlarms.Name = "listBoxAlarms";
            this.listBoxAlarms.TabIndex = 0;
            // 
            // groupBoxIdent
            // 
            this.groupBoxIdent.Controls.Add(this.textBoxName);
            this.groupBoxIdent.Controls.Add(this.label2);
            this.groupBoxIdent.Controls.Add(this.toolStripIdent);
            this.groupBoxIdent.Location = new System.Drawing.Point(8, 207);
            this.groupBoxIdent.Name = "groupBoxIdent";
            this.groupBoxIdent.Size = new System.Drawing.Size(400, 80);
            this.groupBoxIdent.TabIndex = 2;
            this.groupBoxIdent.TabStop = false;
            this.groupBoxIdent.Text = "Identifikation";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(130, 45);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(250, 20);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 48);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "Navn";
            // 
            // toolStripIdent
            // 
            this.toolStripIdent.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripIdent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonIdentifikationCancel,
            this.toolStripButtonIdentifikationApply});
            this.toolStripIdent.Name = "toolStripIdent";
            this.toolStripIdent.TabIndex = 0;
            // 
            // toolStripButtonIdentifikationCancel
            // 
            this.toolStripButtonIdentifikationCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonIdentifikationCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonIdentifikationCancel.Enabled = false;
            this.toolStripButtonIdentifikationCancel.Name = "toolStripButtonIdentifikationCancel";
            this.toolStripButtonIdentifikationCancel.Text = "Fortryd";
            this.toolStripButtonIdentifikationCancel.Click += new System.EventHandler(this.toolStripButtonIdentifikationCancel_Click);
            // 
            // toolStripButtonIdentifikationApply
            // 
            this.toolStripButtonIdentifikationApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonIdentifikationApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonIdentifikationApply.Enabled = false;
            this.toolStripButtonIdentifikationApply.Name = "toolStripButtonIdentifikationApply";
            this.toolStripButtonIdentifikationApply.Text = "Udfør";
            this.toolStripButtonIdentifikationApply.ToolTipText = "Gem ændring";
            this.toolStripButtonIdentifikationApply.Click += new System.EventHandler(this.toolStripButtonIdentifikationApply_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormPriceAwareEnergySwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(416, 295);
            this.Controls.Add(this.groupBoxIdent);
            this.Controls.Add(this.groupBoxAlarms);
            this.Controls.Add(this.groupBoxStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPriceAwareEnergySwitch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Elprisstyring";
            this.Load += new System.EventHandler(this.FormPriceAwareEnergySwitch_Load);
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxStatus.PerformLayout();
            this.groupBoxAlarms.ResumeLayout(false);
            this.groupBoxIdent.ResumeLayout(false);
            this.groupBoxIdent.PerformLayout();
            this.toolStripIdent.ResumeLayout(false);
            this.toolStripIdent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxStatus;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxAlarms;
        private System.Windows.Forms.ListBox listBoxAlarms;
        private System.Windows.Forms.GroupBox groupBoxIdent;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStripIdent;
        private System.Windows.Forms.ToolStripButton toolStripButtonIdentifikationCancel;
        private System.Windows.Forms.ToolStripButton toolStripButtonIdentifikationApply;
        private System.Windows.Forms.Timer timer1;
    }
}
