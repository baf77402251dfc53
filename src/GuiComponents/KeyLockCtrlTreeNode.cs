using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class KeyLockCtrlTreeNode : EcTreeNode
    {
        public void SetKeyLockCtrl(keyLockCtrl keyLockCtrl)
        {
            throw new NotImplementedException();
        }
    }
}
