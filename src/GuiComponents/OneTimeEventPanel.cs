using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    public class OneTimeEventPanel : Panel
    {
        public CloudOneTimeEvent1 ote;

        public bool selected;

        protected Label labelValue;

        public void SetOneTimeEvent(CloudOneTimeEvent1 oneTimeEvent)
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
