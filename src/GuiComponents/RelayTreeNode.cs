/*
 * Shows a relay's StateString as the STATE child of its tree node. SetRelay fills both relay and
 * the base device field and must come before Show.
 */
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
        private Relay relay;

        public void SetRelay(Relay relay)
        {
            this.relay = relay;
            device = relay;
        }

        public override void Show(bool flash, bool firstRun)
        {
            base.Show(flash, firstRun);
            SetChildText("STATE", relay.StateString, firstRun);
        }
    }
}
