/*
 * Shows a price-aware energy switch's StateString as the STATE child of its tree node.
 * SetPriceAwareEnergySwitch fills both paes and the base device field and must come before Show,
 * which reads paes directly.
 */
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
        private PriceAwareEnergySwitch paes;

        public void SetPriceAwareEnergySwitch(PriceAwareEnergySwitch priceAwareEnergySwitch)
        {
            paes = priceAwareEnergySwitch;
            device = priceAwareEnergySwitch;
        }

        public override void Show(bool flash, bool firstRun)
        {
            base.Show(flash, firstRun);
            SetChildText("STATE", paes.StateString, firstRun);
        }
    }
}
