/*
 * Wraps a cloud generic button record, marked Obsolete, as a ZigBee component of type Contact.
 */
using System;
using EnergyControl.Devices;

namespace EnergyControl.Components
{
    /// <seealso cref="EnergyControl.Components.ZigBeeComponent" />
    [Obsolete("Use CloudSldButtonGeneric")]
    public class SldButtonGeneric : ZigBeeComponent
    {
        public SldButtonGeneric(CloudSldButtonGeneric component)
        {
            SetComponent(component);
        }

        /// <summary>
        /// Id, name and index come from SquidLinkDevice, and SquidLinkDeviceId comes from
        /// SquidLinkDevice.SquidLink.Device; each step of that chain has to be present.
        /// </summary>
        public void SetComponent(CloudSldButtonGeneric component)
        {
            Component = component;
            DeviceId = component.SquidLinkDevice.Id;
            ComponentType = ComponentTypes.Contact;
            Name = component.SquidLinkDevice.Name;
            Idx = component.SquidLinkDevice.Idx;
            CommunicationType = CommunicationType.ZigBee;
            SquidLinkDeviceId = component.SquidLinkDevice.SquidLink.Device.Id;
        }
    }
}
