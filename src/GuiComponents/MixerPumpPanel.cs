using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class MixerPumpPanel : FePanel
    {
        public MixerPump mp;

        public void SetMixerPump(MixerPump mixerPump)
        {
            throw new NotImplementedException();
        }
    }
}
