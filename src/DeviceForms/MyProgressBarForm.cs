/*
 * Borderless progress dialog. The sized constructor sets the bar maximum to the expected amount
 * plus about 10 percent and switches the bar from marquee to continuous. The parameterless
 * constructor keeps the marquee bar.
 */
using System.Windows.Forms;

namespace EnergyControl.DeviceForms
{
    public class MyProgressBarForm : Form
    {
        private int _progressbarMargin;
        private System.ComponentModel.IContainer components;
        private ProgressBar progressBar1;
        public int Max { get; set; }


        public MyProgressBarForm()
        {
            InitializeComponent();
        }

        public MyProgressBarForm(int amount)
        {
            this.InitializeComponent();
            // The cast truncates, so 50 gives a margin of 5 and Max 55, while an amount below 10
            // gives no margin.
            _progressbarMargin = (int)(amount * 0.1);
            Max = amount + _progressbarMargin;
            progressBar1.Maximum = Max;
            progressBar1.Value = 0;
            progressBar1.Style = ProgressBarStyle.Continuous;
        }

        public void UpdateProgressBar(int value, int taskcount)
        {
            // Invoke runs the Maximum and Value changes on the UI thread, so this overload can be
            // called from a worker thread.
            this.Invoke((MethodInvoker)delegate
            {
                // Maximum is set before Value so that a value above the old maximum fits the new
                // range; a value outside 0..taskcount still throws.
                progressBar1.Maximum = taskcount;
                progressBar1.Value = value;
            });
        }
        /// <summary>
        /// Unlike the overload above, this one does not marshal to the UI thread, so it must be
        /// called on that thread with a value within 0..Maximum.
        /// </summary>
        public void UpdateProgressBar(int value)
        {
            progressBar1.Value = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(395, 35);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Value = 50;
            // 
            // MyProgressBarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 35);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyProgressBarForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MyProgressBarForm";
            this.ResumeLayout(false);
        }
    }
}
