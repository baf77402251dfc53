/*
 * Wraps a cloud Aqara window sensor record, marked Obsolete, as a ZigBee component of type
 * MagnetContact.
 */
using System;
using EnergyControl.Devices;

namespace EnergyControl.Components
{
    /// <seealso cref="EnergyControl.Components.ZigBeeComponent" />
    [Obsolete("Use CloudSldAqaraWindowSensor")]
    public class SldAqaraWindowSensor : ZigBeeComponent
    {
        public SldAqaraWindowSensor(CloudSldAqaraWindowSensor component)
        {
            SetComponent(component);
        }

        /// <summary>
        /// Fills the base fields from the record's SquidLinkDevice and takes SquidLinkDeviceId from
        /// the device behind its SquidLink; every link in that chain must be non-null.
        /// </summary>
        public void SetComponent(CloudSldAqaraWindowSensor component)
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
