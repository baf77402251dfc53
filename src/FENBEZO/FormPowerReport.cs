using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.FENBEZO
{
    public class FormPowerReport : Form
    {
        public FormPowerReport(ConsumptionMeterType meterType)
        {
            throw new NotImplementedException();
        }
    }
}
