using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace MelvoMex
{
    /// <summary>
    /// The lock's state as its data point holds it: 1 locked, 2 unlocked (FormChartDpLockState
    /// plots it on a 1..2 axis with "Låst" at the bottom and "Låst op" at the top).
    /// </summary>
    public enum LockState
    {
        LOCKED = 1,
        UNLOCKED = 2,
    }
}
