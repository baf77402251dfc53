using System.ComponentModel;
using System.Windows.Forms;

namespace EnergyControl
{
    partial class Updater
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private Label CurrentVersionHeaderLabel;
        private Label CurrentVersionLabel;
        private Label UpdateMessageLabel;
        private Button UpdateButton;
        private Label UpdateMessageHeaderLabel;
        private ProgressBar DownloadBar;
        private Label DownloadLabel;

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

        //Initialize component
        private void InitializeComponent()
        {
            CurrentVersionHeaderLabel = new Label();
            CurrentVersionLabel = new Label();
            UpdateMessageLabel = new Label();
            UpdateButton = new Button();
            UpdateMessageHeaderLabel = new Label();
            DownloadBar = new ProgressBar();
            DownloadLabel = new Label();
            SuspendLayout();
            // 
            // CurrentVersionHeaderLabel
            // 
            CurrentVersionHeaderLabel.AutoSize = true;
            CurrentVersionHeaderLabel.Location = new System.Drawing.Point(12, 9);
            CurrentVersionHeaderLabel.Name = "CurrentVersionHeaderLabel";
            CurrentVersionHeaderLabel.Size = new System.Drawing.Size(104, 13);
            CurrentVersionHeaderLabel.TabIndex = 0;
            CurrentVersionHeaderLabel.Text = "Nuværende version:";
            // 
            // CurrentVersionLabel
            // 
            CurrentVersionLabel.AutoSize = true;
            CurrentVersionLabel.Location = new System.Drawing.Point(12, 32);
            CurrentVersionLabel.Name = "CurrentVersionLabel";
            CurrentVersionLabel.Padding = new Padding(15, 0, 0, 0);
            CurrentVersionLabel.Size = new System.Drawing.Size(59, 13);
            CurrentVersionLabel.TabIndex = 2;
            CurrentVersionLabel.Text = "X.X.X.X";
            // 
            // UpdateMessageLabel
            // 
            UpdateMessageLabel.AutoSize = true;
            UpdateMessageLabel.Location = new System.Drawing.Point(12, 78);
            UpdateMessageLabel.Name = "UpdateMessageLabel";
            UpdateMessageLabel.Padding = new Padding(15, 0, 0, 0);
            UpdateMessageLabel.Size = new System.Drawing.Size(59, 13);
            UpdateMessageLabel.TabIndex = 3;
            UpdateMessageLabel.Text = "X.X.X.X";
            // 
            // UpdateButton
            // 
            UpdateButton.Location = new System.Drawing.Point(227, 132);
            UpdateButton.Name = "UpdateButton";
            UpdateButton.Size = new System.Drawing.Size(75, 23);
            UpdateButton.TabIndex = 4;
            UpdateButton.Text = "Opdater";
            UpdateButton.UseVisualStyleBackColor = true;
            UpdateButton.Click += UpdateButton_Click;
            // 
            // UpdateMessageHeaderLabel
            // 
            UpdateMessageHeaderLabel.AutoSize = true;
            UpdateMessageHeaderLabel.Location = new System.Drawing.Point(9, 54);
            UpdateMessageHeaderLabel.Name = "UpdateMessageHeaderLabel";
            UpdateMessageHeaderLabel.Size = new System.Drawing.Size(80, 13);
            UpdateMessageHeaderLabel.TabIndex = 5;
            UpdateMessageHeaderLabel.Text = "Nyeste version:";
            // 
            // DownloadBar
            // 
            DownloadBar.Location = new System.Drawing.Point(12, 132);
            DownloadBar.MarqueeAnimationSpeed = 30;
            DownloadBar.Name = "DownloadBar";
            DownloadBar.Size = new System.Drawing.Size(206, 23);
            DownloadBar.Style = ProgressBarStyle.Marquee;
            DownloadBar.TabIndex = 6;
            DownloadBar.Visible = false;
            // 
            // DownloadLabel
            // 
            DownloadLabel.AutoSize = true;
            DownloadLabel.Enabled = false;
            DownloadLabel.Location = new System.Drawing.Point(12, 113);
            DownloadLabel.Name = "DownloadLabel";
            DownloadLabel.Size = new System.Drawing.Size(73, 13);
            DownloadLabel.TabIndex = 7;
            DownloadLabel.Text = "Downloader...";
            DownloadLabel.Visible = false;
            // 
            // Updater
            // 
            AcceptButton = UpdateButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(314, 167);
            Controls.Add(DownloadLabel);
            Controls.Add(DownloadBar);
            Controls.Add(UpdateMessageHeaderLabel);
            Controls.Add(UpdateButton);
            Controls.Add(UpdateMessageLabel);
            Controls.Add(CurrentVersionLabel);
            Controls.Add(CurrentVersionHeaderLabel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "Updater";
            Text = "Opdater";
            FormClosed += Updater_FormClosed;
            Load += Updater_Load;
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
