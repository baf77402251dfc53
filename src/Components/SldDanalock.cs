/*
 * Wraps a cloud Danalock record, marked Obsolete, as a ZigBee component of type KeyLock.
 */
using System;
using EnergyControl.Devices;

namespace EnergyControl.Components
{
    /// <summary>
    /// Danalock enhed
    /// </summary>
    /// <seealso cref="EnergyControl.Components.ZigBeeComponent" />
    [Obsolete("Use CloudSldDanalock")]
    public class SldDanalock : ZigBeeComponent
    {
        public SldDanalock(CloudSldDanalock component)
        {
            SetComponent(component);
        }

        /// <summary>
        /// Reads Id, Name and Idx from the record's SquidLinkDevice and the owning SquidLink's
        /// device id into SquidLinkDeviceId; a missing SquidLinkDevice, SquidLink or Device throws.
        /// </summary>
        public void SetComponent(CloudSldDanalock component)
        {
            Component = component;
            DeviceId = component.SquidLinkDevice.Id;
            ComponentType = ComponentTypes.KeyLock;
            Name = component.SquidLinkDevice.Name;
            Idx = component.SquidLinkDevice.Idx;
            CommunicationType = CommunicationType.ZigBee;
            SquidLinkDeviceId = component.SquidLinkDevice.SquidLink.Device.Id;
        }
    }
}
