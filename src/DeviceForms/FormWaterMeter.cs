using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;

namespace EnergyControl.DeviceForms
{
    public class FormWaterMeter : Form
    {
        public FormWaterMeter()
        {
            throw new NotImplementedException();
        }

        public void SetWaterMeter(WaterMeter waterMeter)
        {
            throw new NotImplementedException();
        }
    }
}
