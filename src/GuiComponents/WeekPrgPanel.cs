using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// One switch point of a week programme: the time, the value beside it (shown by the
    /// subclasses) and the week days beneath, "M T O T F L S" with "-" for the days it does not
    /// run. A disabled event is greyed. Select mode works as in OneTimeEventPanel.
    /// </summary>
    public class WeekPrgPanel : Panel
    {
        public CloudWeekProgrammeEvent2 wpe;

        public bool selected;

        protected Label labelTemperature;
        private Label labelTime;
        private Label labelDays;
        private CheckBox checkBoxSelected;
        private bool selectMode;

        public WeekPrgPanel()
        {
            InitializeComponent();
        }

        public void SetWeekPrgEvent(CloudWeekProgrammeEvent2 weekProgrammeEvent)
        {
            wpe = weekProgrammeEvent;
            labelTime.Text = wpe.time.ToString("HH:mm");
            labelDays.Text = string.Join(" ", new string[] {
                wpe.Mon ? "M" : "-",
                wpe.Tue ? "T" : "-",
                wpe.Wed ? "O" : "-",
                wpe.Thu ? "T" : "-",
                wpe.Fri ? "F" : "-",
                wpe.Sat ? "L" : "-",
                wpe.Sun ? "S" : "-" });
            BackColor = wpe.Enabled ? Color.LimeGreen : Color.LightGray;
            ShowValue();
        }

        /// <summary>
        /// Shows or hides the select mark; leaving select mode clears the selection.
        /// </summary>
        public void SetSelectMode(bool selectMode)
        {
            this.selectMode = selectMode;
            checkBoxSelected.Visible = selectMode;
            if (!selectMode)
            {
                SetSelected(false);
            }
        }

        public void SetSelected(bool isSelected)
        {
            selected = isSelected;
            checkBoxSelected.Checked = isSelected;
        }

        /// <summary> 
        /// Viser værdien det aktuelle switchpunkt har. 
        /// Overskrives af child panelklasserne.
        /// </summary>
        protected virtual void ShowValue()
        {
            labelTemperature.Text = string.Format("{0:0.##}", wpe.Value);
        }

        /// <summary>
        /// Every child, also those the subclasses add, passes its clicks on to the panel: a click
        /// toggles the mark in select mode, and a double-click raises the panel's DoubleClick,
        /// which the forms hook.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Click += new EventHandler(this.WeekPrgPanel_Click);
            e.Control.DoubleClick += new EventHandler(this.Child_DoubleClick);
        }

        private void WeekPrgPanel_Click(object sender, EventArgs e)
        {
            if (selectMode)
            {
                SetSelected(!selected);
            }
        }

        private void Child_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void InitializeComponent()
        {
            this.checkBoxSelected = new CheckBox();
            this.labelTime = new Label();
            this.labelTemperature = new Label();
            this.labelDays = new Label();
            this.SuspendLayout();
            // 
            // checkBoxSelected
            // 
            this.checkBoxSelected.AutoCheck = false;
            this.checkBoxSelected.Location = new Point(3, 9);
            this.checkBoxSelected.Name = "checkBoxSelected";
            this.checkBoxSelected.Size = new Size(15, 15);
            this.checkBoxSelected.TabIndex = 0;
            this.checkBoxSelected.Visible = false;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.Location = new Point(20, 3);
            this.labelTime.Name = "labelTime";
            this.labelTime.TabIndex = 1;
            this.labelTime.Text = "00:00";
            // 
            // labelTemperature
            // 
            this.labelTemperature.AutoSize = true;
            this.labelTemperature.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTemperature.Location = new Point(60, 3);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.TabIndex = 2;
            this.labelTemperature.Text = "--";
            // 
            // labelDays
            // 
            this.labelDays.AutoSize = true;
            this.labelDays.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDays.Location = new Point(20, 17);
            this.labelDays.Name = "labelDays";
            this.labelDays.TabIndex = 3;
            this.labelDays.Text = "M T O T F L S";
            // 
            // WeekPrgPanel
            // 
            this.BackColor = Color.LimeGreen;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.checkBoxSelected);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.labelTemperature);
            this.Controls.Add(this.labelDays);
            this.Margin = new Padding(1);
            this.Size = new Size(160, 35);
            this.Click += new EventHandler(this.WeekPrgPanel_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
