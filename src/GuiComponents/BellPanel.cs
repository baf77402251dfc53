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
    /// Bell on the floor plan: shows whether it is on; grey while off (any state but 1).
    /// </summary>
    public class BellPanel : FePanel
    {
        public Bell b;

        public BellPanel() : base(Resources.BellGreen_32)
        {
        }

        public void SetBell(Bell bell)
        {
            b = bell;
            device = bell;
        }

        protected override string ValueText { get { return b.state.available ? (b.state.value == 1 ? "Tændt" : "Slukket") : "--"; } }

        protected override bool Off { get { return b.state.value != 1; } }
    }
}
