/*
 * Holds device group data in two shapes. CloudDeviceGroup links a group to its installation object
 * and holds a position value. DeviceGroupModel carries the installation and the member devices as
 * plain integer ids.
 */
using System.Net.Http;

namespace EnergyControl
{
    /// <summary>
    /// Device group model
    /// </summary>
    public class CloudDeviceGroup
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public CloudInstallation Installation { get; set; }
        public int Position { get; set; }
    }
    /// <summary>
    /// Device group custom model
    /// </summary>
    public class DeviceGroupModel
    {
        public int Id { get; set; }
        public string name { get; set; }
        public int InstallationId { get; set; }
        public System.Collections.Generic.List<int> DeviceIds { get; set; }
    }
}
