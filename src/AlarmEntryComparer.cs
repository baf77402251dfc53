using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EnergyControl
{
    /// <summary>
    /// Lets LINQ Distinct, Except or a HashSet treat alarm entries as duplicates by id only.
    /// </summary>
    class AlarmEntryComparer : IEqualityComparer<Alarm.AlarmEntry>
    {

        /// <summary>
        /// Two alarms are equal when their id matches, regardless of any other field; null equals
        /// only null.
        /// </summary>
        public bool Equals(Alarm.AlarmEntry x, Alarm.AlarmEntry y)
        {
            // Check whether the compared objects reference the same data.
            if (Object.ReferenceEquals(x, y)) return true;

            // Check whether any of the compared objects is null.
            if (x is null || y is null)
                return false;

            // Check whether the alarms' properties are equal.
            return x.id == y.id;
        }

        /// <summary>
        /// Must agree with Equals, so the hash is derived from id alone; entries with equal ids
        /// always land in the same bucket.
        /// </summary>
        public int GetHashCode(Alarm.AlarmEntry product)
        {
            //Check whether the object is null
            if (Object.ReferenceEquals(product, null)) return 0;

            //Get hash code for the 'id' field if it is not null.
            int hashId = product.id == null ? 0 : product.id.GetHashCode();

            //Get hash code for the 'id' field.
            int hashId2 = product.id.GetHashCode();

            //Calculate the hash code for the alarm.
            return hashId ^ hashId2;
        }

    }
}
