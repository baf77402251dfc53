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
    /// Mixer pump on the floor plan: shows the forward temperature; grey while stopped (state 0).
    /// </summary>
    public class MixerPumpPanel : FePanel
    {
        public MixerPump mp;

        public MixerPumpPanel() : base(Resources.MixerForward_21)
        {
        }

        public void SetMixerPump(MixerPump mixerPump)
        {
            mp = mixerPump;
            device = mixerPump;
        }

        protected override string ValueText { get { return TemperatureText(mp.tempFor); } }

        // Adding 0.1 before truncating keeps a float like 0.9999 from reading as state 0.
        protected override bool Off { get { return mp.ctrlState.available && (int)(mp.ctrlState.value + 0.1) == 0; } }
    }
}
