using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;

namespace EnergyControl.FENBEZO
{
    public class FormPowerRelease : Form
    {
        public FormPowerRelease(GALDETRO_House house)
        {
            throw new NotImplementedException();
        }
    }
}
