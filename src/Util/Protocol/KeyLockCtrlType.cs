/*
 * An enum whose only member, KEY_LOCK_CTRL, has the value 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util.Protocol
{
    public enum KeyLockCtrlType
    {
        KEY_LOCK_CTRL = 0,
    }
}
