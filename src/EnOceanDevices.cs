/*
 * Plain record for one EnOcean device, holding its type, EnOcean id, index, name and configuration
 * value, with links to its CloudSccG120 record and installation.
 */
using System;

namespace EnergyControl
{
    public class EnOceanDevices
    {
        public int Id { get; set; }
        public int Type { get; set; }
        public int EnOceanId { get; set; }
        public int Idx { get; set; }
        public string Name { get; set; }
        public int Cnf { get; set; }
        public CloudSccG120 Scc { get; set; }
        public CloudInstallation Installation { get; set; }
    }
}
