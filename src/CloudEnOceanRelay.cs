/*
 * Two plain property holders for a relay: one is tied to a cloud installation and has a type, the
 * other carries only id, name and index.
 */
using System;

namespace EnergyControl
{
    public class CloudEnOceanRelay
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public int idx { get; set; }
        public CloudInstallation Installation { get; set; }
    }

    public class EnOceanRelay
    {
        public int id { get; set; }
        public string name { get; set; }
        public int idx { get; set; }
    }
}
