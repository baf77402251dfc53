using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.SOLRITO;

namespace EnergyControl.LoginForm
{
    public class FormApiKey : Form
    {
        public FormApiKey(HandleSolrito solrito)
        {
            throw new NotImplementedException();
        }
    }
}
