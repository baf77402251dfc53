using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.Alarm
{
    public class FormAlarmLog : Form
    {
        public FormAlarmLog()
        {
            throw new NotImplementedException();
        }
    }
}
