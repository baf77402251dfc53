using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class BellTreeNode : EcTreeNode
    {
        public void SetBell(Bell bell)
        {
            throw new NotImplementedException();
        }
    }
}
