/*
 * Describes a device on a SquidLink by index, type, name and EUI, and holds its signal strength
 * and fault readings directly rather than in device slots.
 */
using System;

namespace EnergyControl
{
    public class CloudSquidLinkDevice
    {
        public int Id { get; set; }
        public CloudSquidLink SquidLink { get; set; }
        public int Idx { get; set; }
        public int Type { get; set; }
        public string Name { get; set; }
        public string Eui { get; set; }
        public DateTime LastChange { get; set; }
        public CloudDataPoint SignalStrength { get; set; }
        public CloudDataPoint Faults { get; set; }
    }
}
