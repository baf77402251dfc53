/*
 * Shows a key lock's StateString as the STATE child of its tree node. SetKeyLockCtrl must run
 * before Show, which reads kl directly.
 */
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
        private keyLockCtrl kl;

        public void SetKeyLockCtrl(keyLockCtrl keyLockCtrl)
        {
            kl = keyLockCtrl;
            device = keyLockCtrl;
        }

        public override void Show(bool flash, bool firstRun)
        {
            base.Show(flash, firstRun);
            SetChildText("STATE", kl.StateString, firstRun);
        }
    }
}
