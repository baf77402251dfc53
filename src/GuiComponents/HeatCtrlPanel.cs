/*
 * Binds a heat controller to a floor plan panel with the temp_16 icon. SetHeatCtrl stores it
 * twice, typed in hc for ValueText and in the base device field, and must come before any refresh.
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
    /// Heat controller on the floor plan: shows the room temperature.
    /// </summary>
    public class HeatCtrlPanel : FePanel
    {
        public HeatCtrl hc;

        public HeatCtrlPanel() : base(Resources.temp_16)
        {
        }

        public void SetHeatCtrl(HeatCtrl heatCtrl)
        {
            hc = heatCtrl;
            device = heatCtrl;
        }

        protected override string ValueText { get { return TemperatureText(hc.temperature); } }
    }
}
