using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class SecurityAlarmPanel : FePanel
    {
        public SecurityAlarm sa;

        public void SetSecurityAlarm(SecurityAlarm securityAlarm)
        {
            throw new NotImplementedException();
        }
    }
}
