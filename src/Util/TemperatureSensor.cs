/*
 * A plain holder of an index, a name, a long name, a component and an SccDeviceId, all settable
 * properties without logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Components;

namespace EnergyControl.Util
{
    public class TemperatureSensor
    {
        public int Idx { get; set; }

        public string Name { get; set; }

        public string NameLong { get; set; }

        public Component Item { get; set; }

        public int SccDeviceId { get; set; }
    }
}
