using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class VentilationTreeNode : EcTreeNode
    {
        private Ventilation vent;

        public void SetVentilation(Ventilation ventilation)
        {
            vent = ventilation;
            device = ventilation;
        }

        /// <summary>
        /// A control state of 0 is off, any other value on, as in the FormMain command list.
        /// </summary>
        public override void Show(bool flash, bool firstRun)
        {
            base.Show(flash, firstRun);
            SetChildText("STATE", vent.CtrlState.available ? (vent.CtrlState.value == 0 ? "Slukket" : "Tændt") : "--", firstRun);
            SetChildText("TEMP_SUPPLY", TemperatureText(vent.TempSupply), firstRun);
        }
    }
}
