using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;

namespace EnergyControl.DeviceForms
{
    public class FormPriceAwareEnergySwitch : Form
    {
        public FormPriceAwareEnergySwitch()
        {
            throw new NotImplementedException();
        }

        public void SetPriceAwareEnergySwitch(PriceAwareEnergySwitch priceAwareEnergySwitch)
        {
            throw new NotImplementedException();
        }
    }
}
