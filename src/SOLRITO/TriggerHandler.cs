using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.SOLRITO
{
    public static class TriggerHandler
    {
        public static void GetTriggers()
        {
            throw new NotImplementedException();
        }
    }
}
