using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    public static class Idle
    {
        public static bool IsIdle()
        {
            throw new NotImplementedException();
        }

        public static bool IsIdle2()
        {
            throw new NotImplementedException();
        }
    }
}
