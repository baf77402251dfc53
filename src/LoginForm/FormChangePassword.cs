using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.LoginForm
{
    public class FormChangePassword : Form
    {
        public FormChangePassword(string userName)
        {
            throw new NotImplementedException();
        }
    }
}
