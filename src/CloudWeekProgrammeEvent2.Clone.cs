using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl
{
    public partial class CloudWeekProgrammeEvent2
    {
        /// <summary>
        /// Copies the fields; referenced objects are shared with the original.
        /// </summary>
        public CloudWeekProgrammeEvent2 Clone()
        {
            return (CloudWeekProgrammeEvent2)this.MemberwiseClone();
        }
    }
}
