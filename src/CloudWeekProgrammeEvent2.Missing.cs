using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl
{
    public partial class CloudWeekProgrammeEvent2
    {
        public CloudWeekProgrammeEvent2 Clone()
        {
            throw new NotImplementedException();
        }
    }
}
