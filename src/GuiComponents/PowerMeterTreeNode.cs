using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class PowerMeterTreeNode : EcTreeNode
    {
        public void SetPowerMeter(PowerMeter powerMeter)
        {
            throw new NotImplementedException();
        }
    }
}
