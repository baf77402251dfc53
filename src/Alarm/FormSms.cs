using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.SOLRITO;

namespace EnergyControl.Alarm
{
    public class FormSms : Form
    {
        public FormSms(HandleSolrito solrito)
        {
            throw new NotImplementedException();
        }
    }
}
