using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.Charts
{
    public class FormChartTemperatureDp : Form
    {
        public FormChartTemperatureDp(int dataPointId, string caption)
        {
            throw new NotImplementedException();
        }
    }
}
