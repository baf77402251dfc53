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
        public void SetHp(HeatPump heatPump)
        {
            throw new NotImplementedException();
        }
    }
}
