using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.Alarm
{
    public class FormNotificationReceiver : Form
    {
        public FormNotificationReceiver(ref CloudNotificationReceiver receiver)
        {
            throw new NotImplementedException();
        }
    }
}
