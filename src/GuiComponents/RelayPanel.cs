using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class RelayPanel : FePanel
    {
        public Relay r;

        public void SetRelay(Relay relay)
        {
            throw new NotImplementedException();
        }
    }
}
