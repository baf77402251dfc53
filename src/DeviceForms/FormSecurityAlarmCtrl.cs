using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;

namespace EnergyControl.DeviceForms
{
    public class FormSecurityAlarmCtrl : Form
    {
        public FormSecurityAlarmCtrl(FormMain mainForm)
        {
            throw new NotImplementedException();
        }

        public void SetSecurityAlarmCtrl(SecurityAlarm securityAlarm)
        {
            throw new NotImplementedException();
        }
    }
}
