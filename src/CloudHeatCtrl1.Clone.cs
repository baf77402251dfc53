using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl
{
    public partial class CloudHeatCtrl1
    {
        /// <summary>
        /// Copies the fields; referenced objects are shared with the original.
        /// </summary>
        public CloudHeatCtrl1 Clone()
        {
            return (CloudHeatCtrl1)this.MemberwiseClone();
        }
    }
}
