using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.DeviceForms;
using EnergyControl.Devices;

namespace EnergyControl.FENBEZO
{
    public class FormPowerMeter : Form
    {
        public FormPowerMeter(GALDETRO_House house, int meterIdx)
        {
            throw new NotImplementedException();
        }
    }
}
