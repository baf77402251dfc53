using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class HeatCtrlPanel : FePanel
    {
        public HeatCtrl hc;

        public void SetHeatCtrl(HeatCtrl heatCtrl)
        {
            throw new NotImplementedException();
        }
    }
}
