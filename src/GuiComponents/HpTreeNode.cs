/*
 * Shows a heat pump's temperature as the TEMPERATURE child of its tree node after the base
 * refresh. SetHp must run first, because Show reads hp without a null check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class HpTreeNode : EcTreeNode
    {
        private HeatPump hp;

        public void SetHp(HeatPump heatPump)
        {
            hp = heatPump;
            device = heatPump;
        }

        public override void Show(bool flash, bool firstRun)
        {
            base.Show(flash, firstRun);
            SetChildText("TEMPERATURE", TemperatureText(hp.temperature), firstRun);
        }
    }
}
