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
    /// One key code of a lock: name, code and the period it is valid in. A code in force is
    /// green, any other grey. In select mode a check box marks the code, and a click on the panel
    /// or one of its labels toggles the mark; a double-click on a label raises the panel's
    /// DoubleClick.
    /// </summary>
    public class KeyLockCtrlCodesPanel : Panel
    {
        public CloudKeyLockCodes cloudKeyCode;

        public bool selected;

        private Label labelName;
        private Label labelCode;
        private Label labelFrom;
        private Label labelTo;
        private CheckBox checkBoxSelected;
        private bool selectMode;

        public KeyLockCtrlCodesPanel()
        {
            InitializeComponent();
        }

        public void SetCloudKeyCode(CloudKeyLockCodes keyCode, bool active)
        {
            cloudKeyCode = keyCode;
            labelName.Text = keyCode.Name;
            labelCode.Text = "Kode: " + keyCode.Code;
            labelFrom.Text = "Fra: " + keyCode.From.ToString("dd-MM-yyyy HH:mm");
            labelTo.Text = "Til: " + keyCode.To.ToString("dd-MM-yyyy HH:mm");
            BackColor = active ? Color.LimeGreen : Color.LightGray;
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
                Selected(false);
            }
        }

        public void Selected(bool isSelected)
        {
            selected = isSelected;
            checkBoxSelected.Checked = isSelected;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Click += new EventHandler(this.KeyLockCtrlCodesPanel_Click);
            e.Control.DoubleClick += new EventHandler(this.Child_DoubleClick);
        }

        private void KeyLockCtrlCodesPanel_Click(object sender, EventArgs e)
        {
            if (selectMode)
            {
                Selected(!selected);
            }
        }

        private void Child_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void InitializeComponent()
        {
            this.checkBoxSelected = new CheckBox();
            this.labelName = new Label();
            this.labelCode = new Label();
            this.labelFrom = new Label();
            this.labelTo = new Label();
            this.SuspendLayout();
            // 
            // checkBoxSelected
            // 
            this.checkBoxSelected.AutoCheck = false;
            this.checkBoxSelected.Location = new Point(3, 29);
            this.checkBoxSelected.Name = "checkBoxSelected";
            this.checkBoxSelected.Size = new Size(15, 15);
            this.checkBoxSelected.TabIndex = 0;
            this.checkBoxSelected.Visible = false;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelName.Location = new Point(20, 3);
            this.labelName.Name = "labelName";
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Navn";
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelCode.Location = new Point(20, 21);
            this.labelCode.Name = "labelCode";
            this.labelCode.TabIndex = 2;
            this.labelCode.Text = "Kode:";
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelFrom.Location = new Point(20, 37);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.TabIndex = 3;
            this.labelFrom.Text = "Fra:";
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTo.Location = new Point(20, 53);
            this.labelTo.Name = "labelTo";
            this.labelTo.TabIndex = 4;
            this.labelTo.Text = "Til:";
            // 
            // KeyLockCtrlCodesPanel
            // 
            this.BackColor = Color.LimeGreen;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.checkBoxSelected);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.labelFrom);
            this.Controls.Add(this.labelTo);
            this.Margin = new Padding(1);
            this.Size = new Size(241, 75);
            this.Click += new EventHandler(this.KeyLockCtrlCodesPanel_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
