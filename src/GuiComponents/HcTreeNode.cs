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
        public void SetHc(HeatCtrl heatCtrl)
        {
            throw new NotImplementedException();
        }
    }
}
