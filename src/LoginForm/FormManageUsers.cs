using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.LoginForm
{
    public class FormManageUsers : Form
    {
        public FormManageUsers()
        {
            throw new NotImplementedException();
        }
    }
}
