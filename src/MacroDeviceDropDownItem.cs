/*
 * Carries a cloud device together with its id and its device-type entry. ToString gives Name, so
 * Name is the text a list control displays for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl
{
    public class MacroDeviceDropDownItem
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public CloudDevice Device { get; set; }

        public MacroDevicetypeDropDownItem Devicetype { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
