using System;

namespace EnergyControl
{
    /// <summary>
    /// CloudSquidLink
    /// The class contains information on the Squidlink, that is stored in the cloud.
    /// </summary>
    public class CloudSquidLink
    {
        /// <summary>
        /// Shared across all instances; each new object takes the next negative id (-1, -2, ...) so
        /// unsaved links never collide with positive cloud ids.
        /// </summary>
        static int internIdCnt = -1;
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        /// <summary> readonly mirror of Device.Name</summary>
        public string DeviceName { get { return Device.Name; } }
        public string Eui { get; set; }
        public string RootFileVersion { get; set; }

        public string IpAddress { get; set; }

        public bool KeyAssigned { get; set; }

        public DateTime LastChange { get; set; }

        public bool AutomaticSquidlinkSelector { get; set; }


        /// <summary>
        /// Marks the object as not yet stored until UpdateId copies in the cloud id;
        /// AutomaticSquidlinkSelector starts off false.
        /// </summary>
        public CloudSquidLink()
        {
            Id = internIdCnt;
            internIdCnt--;
            AutomaticSquidlinkSelector = false;
        }

        /// <summary>
        /// MemberwiseClone copies the fields; Device is then replaced by a new object holding only
        /// Name and Id, so the copy's Device changes do not reach the original.
        /// </summary>
        public CloudSquidLink DeepCopy()
        {
            CloudSquidLink csl = (CloudSquidLink)this.MemberwiseClone();
            csl.Device = new CloudDevice() { Name = this.Device.Name, Id = this.Device.Id};
            return csl;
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

            CloudSquidLink csl = (CloudSquidLink)(obj);

            // Return true if the fields match:
            bool differs = false;
            // Equality uses only Device.Name and Eui; Id, IpAddress and the other fields are
            // ignored, so a new copy with a negative id still equals its stored form.
            differs |= this.Device.Name != csl.Device.Name;
            differs |= this.Eui != csl.Eui;
            if (differs) return false;
            return true;
        }

        /// <summary>
        /// Copies both ids from the stored counterpart so this object and its Device take the cloud
        /// ids in place of the temporary negative ones.
        /// </summary>
        public void UpdateId(CloudSquidLink csl)
        {
            Id = csl.Id;
            Device.Id = csl.Device.Id;
        }
    }
}
