using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.Charts
{
    public class FormChartPercentDp : Form
    {
        public FormChartPercentDp(int dataPointId, string caption, int type = 0)
        {
            throw new NotImplementedException();
        }
    }
}
