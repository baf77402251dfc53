using System;
using System.Drawing;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// The base of the list entries that can be marked (events, key codes). In select mode a
    /// check box marks the entry, and a click on the panel or one of its children toggles the
    /// mark; a double-click on a child raises the panel's DoubleClick, which the forms hook.
    /// </summary>
    public class SelectPanel : Panel
    {
        public bool selected;

        private CheckBox checkBoxSelected = new CheckBox { AutoCheck = false, Size = new Size(15, 15), Visible = false };
        private bool selectMode;

        public SelectPanel()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Margin = new Padding(1);
            Controls.Add(checkBoxSelected);
            Click += new EventHandler(SelectPanel_Click);
        }

        /// <summary>
        /// Shows or hides the select mark; leaving select mode clears the selection.
        /// </summary>
        public void SetSelectMode(bool selectMode)
        {
            this.selectMode = selectMode;
            checkBoxSelected.Location = new Point(3, (Height - checkBoxSelected.Height) / 2);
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
        /// A label of the entry, left of x=20 is the select mark.
        /// </summary>
        protected Label AddLabel(int x, int y, FontStyle style = FontStyle.Regular, float size = 8F)
        {
            Label label = new Label { AutoSize = true, Font = new Font("Microsoft Sans Serif", size, style, GraphicsUnit.Point, 0), Location = new Point(x, y) };
            Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Every child, also those the subclasses add, passes its clicks on to the panel.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Click += new EventHandler(SelectPanel_Click);
            e.Control.DoubleClick += (sender, args) => OnDoubleClick(args);
        }

        private void SelectPanel_Click(object sender, EventArgs e)
        {
            if (selectMode)
            {
                SetSelected(!selected);
            }
        }
    }
}
