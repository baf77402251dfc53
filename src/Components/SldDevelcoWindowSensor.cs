/*
 * Wraps a cloud Develco window sensor record, marked Obsolete, as a ZigBee component of type
 * MagnetContact.
 */
using System;
using EnergyControl.Devices;

namespace EnergyControl.Components
{
    /// <seealso cref="EnergyControl.Components.ZigBeeComponent" />
    [Obsolete("Use CloudSldDevelcoWindowSensor")]
    public class SldDevelcoWindowSensor : ZigBeeComponent
    {
        public SldDevelcoWindowSensor(CloudSldDevelcoWindowSensor component)
        {
            SetComponent(component);
        }
        /// <summary>
        /// Base fields come from the record's SquidLinkDevice, and SquidLinkDeviceId comes from the
        /// device of the SquidLink above it; a null at any step of that path throws.
        /// </summary>
        public void SetComponent(CloudSldDevelcoWindowSensor component)
        {
            Component = component;
            DeviceId = component.SquidLinkDevice.Id;
            ComponentType = ComponentTypes.MagnetContact;
            Name = component.SquidLinkDevice.Name;
            Idx = component.SquidLinkDevice.Idx;
            CommunicationType = CommunicationType.ZigBee;
            SquidLinkDeviceId = component.SquidLinkDevice.SquidLink.Device.Id;
        }
    }
}
