using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.GuiComponents
{
    public class OneTimeEventPanelRelay : OneTimeEventPanel
    {
        public OneTimeEventPanelRelay(int type)
        {
            throw new NotImplementedException();
        }

        protected override void ShowValue()
        {
            throw new NotImplementedException();
        }
    }
}
