/*
 * Puts a heat pump on the FePanel floor plan. SetHeatPump stores it as both hp and the base
 * device, and then ValueText and Off read its temperature and control state.
 */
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
    /// Heat pump on the floor plan: shows its temperature; grey while stopped (state 0).
    /// </summary>
    public class HeatPumpPanel : FePanel
    {
        public HeatPump hp;

        public HeatPumpPanel() : base(Resources.temp_16)
        {
        }

        /// <summary>
        /// Call this before ValueText or Off is read, since both read hp.
        /// </summary>
        public void SetHeatPump(HeatPump heatPump)
        {
            hp = heatPump;
            device = heatPump;
        }

        protected override string ValueText { get { return TemperatureText(hp.temperature); } }

        /// <summary>
        /// An unavailable control state gives false, so an unknown state is not shown as stopped.
        /// </summary>
        protected override bool Off { get { return hp.ctrlState.available && hp.ctrlState.value == 0; } }
    }
}
