/*
 * Binds a key lock to a floor plan panel with the open-lock icon, and its value is the lock's own
 * StateString. SetKeyLockCtrl fills both keyLock and the base device field and must come before
 * the first refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;
using EnergyControl.Properties;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// Key lock on the floor plan: shows its state text.
    /// </summary>
    public class KeyLockCtrlPanel : FePanel
    {
        public keyLockCtrl keyLock;

        public KeyLockCtrlPanel() : base(Resources.lock_open_png)
        {
        }

        public void SetKeyLockCtrl(keyLockCtrl keyLockCtrl)
        {
            keyLock = keyLockCtrl;
            device = keyLockCtrl;
        }

        protected override string ValueText { get { return keyLock.StateString; } }
    }
}
