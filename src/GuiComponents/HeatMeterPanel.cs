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
    /// Heat meter on the floor plan: shows the total energy in kWh.
    /// </summary>
    public class HeatMeterPanel : FePanel
    {
        public HeatMeter hm;

        public HeatMeterPanel() : base(Resources.Mixer_Radiator_V1)
        {
        }

        public void SetHeatMeter(HeatMeter heatMeter)
        {
            hm = heatMeter;
            device = heatMeter;
        }

        protected override string ValueText { get { return EnergyText(hm.energy); } }
    }
}
