using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;
using EnergyControl.Properties;
using EnergyControl.Util;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// A single data point on the floor plan, shown formatted by its type (FePanel.ValueText).
    /// </summary>
    public class DpPanel : FePanel
    {
        public DpPanel() : base(Resources.chart_curve_16)
        {
        }

        public void SetDp(MeasuredValue measuredValue)
        {
            dp = measuredValue;
        }

        protected override string PanelName { get { return dp.name; } }

        /// <summary>
        /// A TempSens5 channel is in alarm while its sensor has an active alarm on that channel.
        /// </summary>
        protected override bool Alarm { get { return dp is TempSens5MeasuredValue channel && channel.AlarmActive; } }
    }
}
