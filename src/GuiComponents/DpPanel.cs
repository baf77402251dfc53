using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Util;

namespace EnergyControl.GuiComponents
{
    public class DpPanel : FePanel
    {
        public void SetDp(MeasuredValue measuredValue)
        {
            throw new NotImplementedException();
        }
    }
}
