using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class WaterMeterPanel : FePanel
    {
        public WaterMeter wm;

        public void SetWaterMeter(WaterMeter waterMeter)
        {
            throw new NotImplementedException();
        }
    }
}
