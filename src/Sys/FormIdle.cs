using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.Sys
{
    public class FormIdle : Form
    {
        public FormIdle(FormMain owner)
        {
            throw new NotImplementedException();
        }
    }
}
