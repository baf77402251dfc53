namespace EnergyControl.Alarm {
	partial class FormNotifications {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNotifications));
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.toolStrip7 = new System.Windows.Forms.ToolStrip();
			this.flowLayoutPanelReceivers = new System.Windows.Forms.FlowLayoutPanel();
			this.notificationPanel1 = new EnergyControl.GuiComponents.NotificationPanel();
			this.toolStripButtonWeekPrgApply = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonWeekPrgCancel = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonAddEvent = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDeleteEvents = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDeselectAll = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonSelectAll = new System.Windows.Forms.ToolStripButton();
			this.groupBox9.SuspendLayout();
			this.toolStrip7.SuspendLayout();
			this.flowLayoutPanelReceivers.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.toolStrip7);
			this.groupBox9.Controls.Add(this.flowLayoutPanelReceivers);
			this.groupBox9.Location = new System.Drawing.Point(16, 15);
			this.groupBox9.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox9.Size = new System.Drawing.Size(293, 384);
			this.groupBox9.TabIndex = 10;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Modtagere";
			// 
			// toolStrip7
			// 
			this.toolStrip7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip7.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonWeekPrgApply,
            this.toolStripButtonWeekPrgCancel,
            this.toolStripButtonAddEvent,
            this.toolStripButtonDeleteEvents,
            this.toolStripButtonDeselectAll,
            this.toolStripButtonSelectAll});
			this.toolStrip7.Location = new System.Drawing.Point(4, 353);
			this.toolStrip7.Name = "toolStrip7";
			this.toolStrip7.Size = new System.Drawing.Size(285, 27);
			this.toolStrip7.TabIndex = 36;
			this.toolStrip7.Text = "toolStrip7";
			// 
			// flowLayoutPanelReceivers
			// 
			this.flowLayoutPanelReceivers.AutoScroll = true;
			this.flowLayoutPanelReceivers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.flowLayoutPanelReceivers.Controls.Add(this.notificationPanel1);
			this.flowLayoutPanelReceivers.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanelReceivers.Location = new System.Drawing.Point(23, 23);
			this.flowLayoutPanelReceivers.Margin = new System.Windows.Forms.Padding(4);
			this.flowLayoutPanelReceivers.Name = "flowLayoutPanelReceivers";
			this.flowLayoutPanelReceivers.Size = new System.Drawing.Size(251, 304);
			this.flowLayoutPanelReceivers.TabIndex = 3;
			this.flowLayoutPanelReceivers.WrapContents = false;
			// 
			// notificationPanel1
			// 
			this.notificationPanel1.BackColor = System.Drawing.Color.Lime;
			this.notificationPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.notificationPanel1.Location = new System.Drawing.Point(4, 4);
			this.notificationPanel1.Margin = new System.Windows.Forms.Padding(4);
			this.notificationPanel1.Name = "notificationPanel1";
			this.notificationPanel1.Size = new System.Drawing.Size(213, 39);
			this.notificationPanel1.TabIndex = 0;
			// 
			// toolStripButtonWeekPrgApply
			// 
			this.toolStripButtonWeekPrgApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonWeekPrgApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonWeekPrgApply.Enabled = false;
			this.toolStripButtonWeekPrgApply.Image = global::EnergyControl.Properties.Resources.Check_16;
			this.toolStripButtonWeekPrgApply.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonWeekPrgApply.Name = "toolStripButtonWeekPrgApply";
			this.toolStripButtonWeekPrgApply.Size = new System.Drawing.Size(24, 24);
			this.toolStripButtonWeekPrgApply.Text = "Udfør";
			this.toolStripButtonWeekPrgApply.ToolTipText = "Gem ændring";
			this.toolStripButtonWeekPrgApply.Click += new System.EventHandler(this.toolStripButtonWeekPrgApply_Click);
			// 
			// toolStripButtonWeekPrgCancel
			// 
			this.toolStripButtonWeekPrgCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonWeekPrgCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonWeekPrgCancel.Enabled = false;
			this.toolStripButtonWeekPrgCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
			this.toolStripButtonWeekPrgCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonWeekPrgCancel.Name = "toolStripButtonWeekPrgCancel";
			this.toolStripButtonWeekPrgCancel.Size = new System.Drawing.Size(24, 24);
			this.toolStripButtonWeekPrgCancel.Text = "toolStripButtonReferenceCancel";
			this.toolStripButtonWeekPrgCancel.ToolTipText = "Fortryd";
			this.toolStripButtonWeekPrgCancel.Click += new System.EventHandler(this.toolStripButtonWeekPrgCancel_Click);
			// 
			// toolStripButtonAddEvent
			// 
			this.toolStripButtonAddEvent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonAddEvent.Image = global::EnergyControl.Properties.Resources.Add_16;
			this.toolStripButtonAddEvent.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonAddEvent.Name = "toolStripButtonAddEvent";
			this.toolStripButtonAddEvent.Size = new System.Drawing.Size(24, 24);
			this.toolStripButtonAddEvent.Text = "toolStripButton6";
			this.toolStripButtonAddEvent.ToolTipText = "Indsæt nyt modtager";
			this.toolStripButtonAddEvent.Click += new System.EventHandler(this.toolStripButtonAddEvent_Click);
			// 
			// toolStripButtonDeleteEvents
			// 
			this.toolStripButtonDeleteEvents.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonDeleteEvents.Image = global::EnergyControl.Properties.Resources.X1476237307_trash_bin_24;
			this.toolStripButtonDeleteEvents.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonDeleteEvents.Name = "toolStripButtonDeleteEvents";
			this.toolStripButtonDeleteEvents.Size = new System.Drawing.Size(24, 24);
			this.toolStripButtonDeleteEvents.Text = "toolStripButton8";
			this.toolStripButtonDeleteEvents.ToolTipText = "Slet modtager";
			this.toolStripButtonDeleteEvents.Click += new System.EventHandler(this.toolStripButtonDeleteEvents_Click);
			// 
			// toolStripButtonDeselectAll
			// 
			this.toolStripButtonDeselectAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonDeselectAll.Enabled = false;
			this.toolStripButtonDeselectAll.Image = global::EnergyControl.Properties.Resources.X1476272996_unchecked_checkbox_48;
			this.toolStripButtonDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonDeselectAll.Name = "toolStripButtonDeselectAll";
			this.toolStripButtonDeselectAll.Size = new System.Drawing.Size(24, 24);
			this.toolStripButtonDeselectAll.Text = "toolStripButton7";
			this.toolStripButtonDeselectAll.ToolTipText = "Ingen valgte";
			this.toolStripButtonDeselectAll.Click += new System.EventHandler(this.toolStripButtonDeselectAll_Click);
			// 
			// toolStripButtonSelectAll
			// 
			this.toolStripButtonSelectAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonSelectAll.Enabled = false;
			this.toolStripButtonSelectAll.Image = global::EnergyControl.Properties.Resources.X1476273000_checked_checkbox_48;
			this.toolStripButtonSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonSelectAll.Name = "toolStripButtonSelectAll";
			this.toolStripButtonSelectAll.Size = new System.Drawing.Size(24, 24);
			this.toolStripButtonSelectAll.Text = "Vælg alle";
			this.toolStripButtonSelectAll.Click += new System.EventHandler(this.toolStripButtonSelectAll_Click);
			// 
			// FormNotifications
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(328, 414);
			this.Controls.Add(this.groupBox9);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.Name = "FormNotifications";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Email ved alarm";
			this.Load += new System.EventHandler(this.FormNotifications_Load);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.toolStrip7.ResumeLayout(false);
			this.toolStrip7.PerformLayout();
			this.flowLayoutPanelReceivers.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.ToolStrip toolStrip7;
		private System.Windows.Forms.ToolStripButton toolStripButtonWeekPrgApply;
		private System.Windows.Forms.ToolStripButton toolStripButtonWeekPrgCancel;
		private System.Windows.Forms.ToolStripButton toolStripButtonAddEvent;
		private System.Windows.Forms.ToolStripButton toolStripButtonDeleteEvents;
		private System.Windows.Forms.ToolStripButton toolStripButtonDeselectAll;
		private System.Windows.Forms.ToolStripButton toolStripButtonSelectAll;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelReceivers;
		private GuiComponents.NotificationPanel notificationPanel1;
	}
}
