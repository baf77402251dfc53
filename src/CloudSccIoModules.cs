/*
 * Models an IO module under a CloudSccG120 with a type, index, address, four configuration values,
 * a name and a list of IO entries. Each entry has its own type, index, name and change time.
 */
using System.Collections.Generic;
using System;
using EnergyControl.Devices;
using EnergyControl.Sys;

namespace EnergyControl
{
    /// <summary>
    /// CloudSccIoModules Model
    /// </summary>
    public class CloudSccIoModules
    {
        public int Id { get; set; }
        public int Type { get; set; }
        public int Index { get; set; }
        public int Address { get; set; }
        public int Cnf1 { get; set; }
        public int Cnf2 { get; set; }
        public int Cnf3 { get; set; }
        public int Cnf4 { get; set; }
        public string Name { get; set; }
        public CloudSccG120 SccG120 { get; set; }
        public List<CloudSccIOList> SccIOList { get; set; }

        /// <summary>
        /// MemberwiseClone copies only the fields. The copy shares the same SccG120 object and the
        /// same SccIOList list, so editing that list through the copy also changes the original.
        /// </summary>
        public CloudSccIoModules Clone()
        {
            return (CloudSccIoModules)this.MemberwiseClone();
        }
    }
    /// <summary>
    /// CloudSccIOList Model
    /// </summary>
    public class CloudSccIOList
    {
        public int Id { get; set; }
        public int Type { get; set; }
        public int Index { get; set; }
        public string Name { get; set; }
        public DateTime LastChanged { get; set; }
    }
}
