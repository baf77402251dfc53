using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class PriceAwareEnergySwitchTreeNode : EcTreeNode
    {
        public void SetPriceAwareEnergySwitch(PriceAwareEnergySwitch priceAwareEnergySwitch)
        {
            throw new NotImplementedException();
        }
    }
}
