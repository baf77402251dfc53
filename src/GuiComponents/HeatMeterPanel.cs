using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class HeatMeterPanel : FePanel
    {
        public HeatMeter hm;

        public void SetHeatMeter(HeatMeter heatMeter)
        {
            throw new NotImplementedException();
        }
    }
}
