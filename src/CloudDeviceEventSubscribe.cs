/*
 * Holds four integers: a device id, a function, an event number and an SccDeviceId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl
{
    public class CloudDeviceEventSubscribe
    {
        public int DeviceId { get; set; }

        public int Function { get; set; }

        public int EventNo { get; set; }

        public int SccDeviceId { get; set; }
    }
}
