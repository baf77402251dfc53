using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl
{
    public partial class CloudHeatCtrl1
    {
        public CloudHeatCtrl1 Clone()
        {
            throw new NotImplementedException();
        }
    }
}
