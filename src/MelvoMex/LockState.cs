using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace MelvoMex
{
    public enum LockState
    {
        UNLOCKED = 0,
        LOCKED = 1,
    }
}
