using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class HeatPumpPanel : FePanel
    {
        public HeatPump hp;

        public void SetHeatPump(HeatPump heatPump)
        {
            throw new NotImplementedException();
        }
    }
}
