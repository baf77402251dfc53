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
    /// Security alarm on the floor plan: shows its state text; grey while not armed.
    /// </summary>
    public class SecurityAlarmPanel : FePanel
    {
        public SecurityAlarm sa;

        public SecurityAlarmPanel() : base(Resources.BellRed_32)
        {
        }

        public void SetSecurityAlarm(SecurityAlarm securityAlarm)
        {
            sa = securityAlarm;
            device = securityAlarm;
        }

        protected override string ValueText { get { return sa.StateString; } }

        protected override bool Off { get { return sa.State == OnOffMode.OFF; } }
    }
}
