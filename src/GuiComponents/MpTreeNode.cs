using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class MpTreeNode : EcTreeNode
    {
        public void SetMp(MixerPump mixerPump)
        {
            throw new NotImplementedException();
        }
    }
}
