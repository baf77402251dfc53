using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class RelayTreeNode : EcTreeNode
    {
        public void SetRelay(Relay relay)
        {
            throw new NotImplementedException();
        }
    }
}
