using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    public class WeekPrgPanel : Panel
    {
        public CloudWeekProgrammeEvent2 wpe;

        public bool selected;

        protected Label labelTemperature;

        public void SetWeekPrgEvent(CloudWeekProgrammeEvent2 weekProgrammeEvent)
        {
            throw new NotImplementedException();
        }

        public void SetSelectMode(bool selectMode)
        {
            throw new NotImplementedException();
        }

        public void SetSelected(bool isSelected)
        {
            throw new NotImplementedException();
        }

        protected virtual void ShowValue()
        {
            throw new NotImplementedException();
        }
    }
}
