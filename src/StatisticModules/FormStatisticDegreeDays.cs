using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.StatisticModules
{
    public class FormStatisticDegreeDays : Form
    {
        public FormStatisticDegreeDays()
        {
            throw new NotImplementedException();
        }
    }
}
