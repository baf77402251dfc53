using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl
{
    public class PopupForm : Form
    {
        public PopupForm(Point bottomRight, Version newestVersion)
        {
            throw new NotImplementedException();
        }
    }
}
