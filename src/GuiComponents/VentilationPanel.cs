/*
 * Lets the floor plan's FePanel show a ventilation unit. SetVentilation stores the unit both as
 * vent and as the base device, and must come before any drawing, since both overrides read vent.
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
    /// Ventilation on the floor plan: shows the supply temperature; grey while off (state 0).
    /// </summary>
    public class VentilationPanel : FePanel
    {
        public Ventilation vent;

        public VentilationPanel() : base(Resources.ventilationRotation)
        {
        }

        public void SetVentilation(Ventilation ventilation)
        {
            vent = ventilation;
            device = ventilation;
        }

        protected override string ValueText { get { return TemperatureText(vent.TempSupply); } }

        /// <summary>
        /// An unavailable control state counts as on, so the panel greys only when a state of 0 has
        /// actually been read.
        /// </summary>
        protected override bool Off { get { return vent.CtrlState.available && Convert.ToInt32(vent.CtrlState.value) == 0; } }
    }
}
