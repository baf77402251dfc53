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
    /// One one-time event in an event list: date and time at the left, the value from x=115 (shown
    /// by the subclasses). In select mode a check box marks the event, and a click on the panel or
    /// one of its children toggles the mark.
    /// </summary>
    public class OneTimeEventPanel : Panel
    {
        public CloudOneTimeEvent1 ote;

        public bool selected;

        protected Label labelValue;
        private Label labelDate;
        private Label labelTime;
        private CheckBox checkBoxSelected;
        private bool selectMode;

        public OneTimeEventPanel()
        {
            InitializeComponent();
        }

        public void SetOneTimeEvent(CloudOneTimeEvent1 oneTimeEvent)
        {
            ote = oneTimeEvent;
            labelDate.Text = ote.time.ToString("dd-MM-yyyy");
            labelTime.Text = ote.time.ToString("HH:mm");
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
        /// Viser værdien det aktuelle event har. 
        /// Overskrives af child panelklasserne.
        /// </summary>
        protected virtual void ShowValue()
        {
            labelValue.Text = string.Format("{0:0.##}", ote.value);
        }

        /// <summary>
        /// Every child, also those the subclasses add, passes its clicks on to the panel: a click
        /// toggles the mark in select mode, and a double-click raises the panel's DoubleClick,
        /// which the forms hook.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Click += new EventHandler(this.OneTimeEventPanel_Click);
            e.Control.DoubleClick += new EventHandler(this.Child_DoubleClick);
        }

        private void OneTimeEventPanel_Click(object sender, EventArgs e)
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
            this.labelDate = new Label();
            this.labelTime = new Label();
            this.labelValue = new Label();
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
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDate.Location = new Point(20, 3);
            this.labelDate.Name = "labelDate";
            this.labelDate.TabIndex = 1;
            this.labelDate.Text = "01-01-2000";
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.Location = new Point(20, 17);
            this.labelTime.Name = "labelTime";
            this.labelTime.TabIndex = 2;
            this.labelTime.Text = "00:00";
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelValue.Location = new Point(115, 10);
            this.labelValue.Name = "labelValue";
            this.labelValue.TabIndex = 3;
            this.labelValue.Text = "--";
            // 
            // OneTimeEventPanel
            // 
            this.BackColor = Color.LightSteelBlue;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.checkBoxSelected);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.labelValue);
            this.Margin = new Padding(1);
            this.Size = new Size(160, 35);
            this.Click += new EventHandler(this.OneTimeEventPanel_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
