using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    public class RJToggleButton : CheckBox
    {
        public Color OnBackColor { get; set; }

        public Color OnToggleColor { get; set; }

        public Color OffBackColor { get; set; }

        public Color OffToggleColor { get; set; }
    }
}
