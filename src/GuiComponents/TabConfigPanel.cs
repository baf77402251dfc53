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
    /// One tab page in FormTabs' list: its text on a panel that is coloured while selected. A
    /// click on the text counts as a click on the panel, which FormTabs hooks.
    /// </summary>
    public class TabConfigPanel : Panel
    {
        public int accessLevel;

        public int PageId;

        private Label labelText = new Label { AutoSize = true, Location = new Point(5, 7) };

        public TabConfigPanel()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Margin = new Padding(1);
            Size = new Size(160, 28);
            labelText.Click += (sender, e) => OnClick(e);
            Controls.Add(labelText);
        }

        public void SetText(string text)
        {
            labelText.Text = text;
        }

        public void SetSelected(bool isSelected)
        {
            BackColor = isSelected ? Color.LimeGreen : Color.LightSteelBlue;
        }
    }
}
