using System;
using System.Collections.Generic;

namespace EnergyControl
{
    /// <summary>
    /// A command queued for one device, with a single integer parameter; both values are
    /// interpreted by the receiving device.
    /// </summary>
    public class CloudDeviceCommand
    {
        /// <summary>
        /// The database-key of the CloudDeviceCommand.
        /// </summary>
        public int Id { get; set; }
        public int Command { get; set; }
        public int Parameter { get; set; }
        public CloudDevice Device { get; set; }
    }

    /// <summary>
    /// Upper and lower alarm thresholds for one device; each bound only applies while its Enabled
    /// flag is set.
    /// </summary>
    public class CloudAlarmLimit
    {
        #region Properties

        /// <summary>
        /// The database-key of the CloudAlarmLimit.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Only meaningful when UpperEnabled is true.
        /// </summary>
        public double UpperLimit { get; set; }

        public bool UpperEnabled { get; set; }

        /// <summary>
        /// Only meaningful when LowerEnabled is true.
        /// </summary>
        public double LowerLimit { get; set; }

        public bool LowerEnabled { get; set; }

        public CloudDevice Device { get; set; }

        public DateTime LastChanged { get; set; }

        #endregion

        /// <summary>
        /// MemberwiseClone copies only the fields, so the copy shares the same Device instance as
        /// the original.
        /// </summary>
        public CloudAlarmLimit DeepCopy()
        {
            return (CloudAlarmLimit)this.MemberwiseClone();
        }

    }

    /// <summary>
    /// A device of an installation with its type and data points.
    /// </summary>
    public class CloudDevice
    {
        #region Properties

        /// <summary>
        /// The database-key of the device.
        /// </summary>
        public int Id { get; set; }

        public string Name { get; set; }

        public string Comment { get; set; }

        public string Placement { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// the modebus-address of the device. Must by unique within both controller and rs-485 devices.
        /// </summary>
        public int Address { get; set; }

        /// <summary>
        /// Stored as an int rather than a bool, so any non-zero value may be used.
        /// </summary>
        public int Active { get; set; }

        public DateTime LastChanged { get; set; }

        public CloudDeviceType DeviceType { get; set; }

        public CloudInstallation Installation { get; set; }

        /// <summary>
        /// Can be null until data points are loaded or assigned; the constructor does not create
        /// the list.
        /// </summary>
        public List<CloudDataPoint> DataPoints { get; set; }

        #endregion

        public CloudDevice()
        {

        }
    
    }
}
