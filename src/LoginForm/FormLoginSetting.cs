using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.LoginForm
{
    public class FormLoginSetting : Form
    {
        public FormLoginSetting()
        {
            throw new NotImplementedException();
        }
    }
}
