using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.Charts
{
    public class FormChartHeatCtrl : Form
    {
        public FormChartHeatCtrl(string caption, int temperatureDataPointId, int referenceDataPointId)
        {
            throw new NotImplementedException();
        }
    }
}
