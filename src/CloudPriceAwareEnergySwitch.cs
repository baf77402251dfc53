/*
 * Links one CloudDevice to the CloudDataPoint carrying its switch state, identified by Id, with no
 * logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl
{
    public class CloudPriceAwareEnergySwitch
    {
        public int Id { get; set; }

        public CloudDevice Device { get; set; }

        public CloudDataPoint StateDatapoint { get; set; }
    }
}
