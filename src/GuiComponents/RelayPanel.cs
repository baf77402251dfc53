using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;
using EnergyControl.Properties;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// Relay on the floor plan: shows its state text; grey while off.
    /// </summary>
    public class RelayPanel : FePanel
    {
        public Relay r;

        public RelayPanel() : base(Resources.OnIndicator_16)
        {
        }

        public void SetRelay(Relay relay)
        {
            r = relay;
            device = relay;
        }

        protected override string ValueText { get { return r.StateString; } }

        protected override bool Off { get { return r.State == OnOffMode.OFF; } }
    }
}
