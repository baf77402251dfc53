/*
 * Lets the floor plan's FePanel show a water meter. SetWaterMeter must run first, since it sets
 * both wm and the base device.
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
    /// Water meter on the floor plan: shows the meter value in m³.
    /// </summary>
    public class WaterMeterPanel : FePanel
    {
        public WaterMeter wm;

        public WaterMeterPanel() : base(Resources.chart_curve_16)
        {
        }

        public void SetWaterMeter(WaterMeter waterMeter)
        {
            wm = waterMeter;
            device = waterMeter;
        }

        protected override string ValueText
        {
            // N1 rounds to one decimal and uses the current culture's separators, so 1234.56 reads
            // "1,234.6 m³" under an English culture.
            get { return wm.value.available ? string.Format("{0:N1} m³", wm.value.value) : "--"; }
        }
    }
}
