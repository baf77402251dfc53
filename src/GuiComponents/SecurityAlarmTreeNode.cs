/*
 * Shows a security alarm's StateString as the STATE child of its tree node. SetSecurityAlarm fills
 * both sa and the base device field and must come before Show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class SecurityAlarmTreeNode : EcTreeNode
    {
        private SecurityAlarm sa;

        public void SetSecurityAlarm(SecurityAlarm securityAlarm)
        {
            sa = securityAlarm;
            device = securityAlarm;
        }

        public override void Show(bool flash, bool firstRun)
        {
            base.Show(flash, firstRun);
            SetChildText("STATE", sa.StateString, firstRun);
        }
    }
}
