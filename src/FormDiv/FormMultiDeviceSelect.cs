using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.FormDiv
{
    public class FormMultiDeviceSelect : Form
    {
        public FormMultiDeviceSelect(ref List<SelectItem> items, string title, DeviceType deviceType, bool singleSelect = false)
        {
            throw new NotImplementedException();
        }
    }
}
