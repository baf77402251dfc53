using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;

namespace EnergyControl.Charts
{
    public class FormChartMixerPump : Form
    {
        public FormChartMixerPump(MixerPump mixerPump)
        {
            throw new NotImplementedException();
        }
    }
}
