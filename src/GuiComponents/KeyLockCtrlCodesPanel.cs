using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    public class KeyLockCtrlCodesPanel : Panel
    {
        public CloudKeyLockCodes cloudKeyCode;

        public bool selected;

        public void SetCloudKeyCode(CloudKeyLockCodes keyCode, bool active)
        {
            throw new NotImplementedException();
        }

        public void SetSelectMode(bool selectMode)
        {
            throw new NotImplementedException();
        }

        public void Selected(bool isSelected)
        {
            throw new NotImplementedException();
        }
    }
}
