using System;
using System.Collections.Generic;

namespace EnergyControl
{
    /// <summary>
    /// Group of Squidlink devices listed by id in squidlinkDevices.
    /// </summary>
    public class CloudSquidlinkGroup
    {
        public int Id { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public DateTime LastChanged { get; set; }
        public int Idx { get; set; }

        public int deviceId { get; set; }
        public List<int> squidlinkDevices { get; set; }


        public CloudSquidlinkGroup DeepCopy()
        {

            // The clone gets its own squidlinkDevices list, so adding or removing
            // ids on one does not show in the other.
            CloudSquidlinkGroup copy = (CloudSquidlinkGroup)this.MemberwiseClone();
            if (squidlinkDevices != null) copy.squidlinkDevices = new List<int>(squidlinkDevices);
            return copy;
        }

        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null)
            {
                return false;
            }

            // If parameter is not of the same type return false.
            if (!GetType().Equals(obj.GetType()))
            {
                return false;
            }

            CloudSquidlinkGroup other = (CloudSquidlinkGroup)(obj);

            // Return true if the fields match:
            bool differs = false;
            // Groups match on deviceId and Name only; Id, Type, Idx and the member list are
            // ignored.
            differs |= this.deviceId != other.deviceId;
            differs |= this.Name != other.Name;
            if (differs) return false;
            return true;
        }
    }
}
