/*
 * Shows a heat controller's measured temperature and its reference as two child texts of its tree
 * node. SetHc must run before Show, since Show reads hc directly and hc starts null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class HcTreeNode : EcTreeNode
    {
        private HeatCtrl hc;

        public void SetHc(HeatCtrl heatCtrl)
        {
            hc = heatCtrl;
            device = heatCtrl;
        }

        public override void Show(bool flash, bool firstRun)
        {
            base.Show(flash, firstRun);
            SetChildText("TEMPERATURE", TemperatureText(hc.temperature), firstRun);
            SetChildText("REFERENCE", TemperatureText(hc.reference), firstRun);
        }
    }
}
