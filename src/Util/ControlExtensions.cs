using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.Util
{
    public static class ControlExtensions
    {
        public static void DoubleBuffer(this Control control)
        {
            throw new NotImplementedException();
        }
    }
}
