/*
 * Wraps a cloud Aqara weather record, marked Obsolete, as a ZigBee component of type Temperature.
 */
using System;

using EnergyControl.Devices;

namespace EnergyControl.Components
{
    /// <seealso cref="EnergyControl.Components.ZigBeeComponent" />
    [Obsolete("Use CloudSldAqaraWeather")]
    public class SldAqaraWeather : ZigBeeComponent
    {
        public SldAqaraWeather(CloudSldAqaraWeather component)
        {
            SetComponent(component);
        }
        /// <summary>
        /// Id, name and index come from the record's SquidLinkDevice, and SquidLinkDeviceId comes
        /// from the device of its owning SquidLink; a null anywhere in that chain throws.
        /// </summary>
        public void SetComponent(CloudSldAqaraWeather component)
        {
            Component = component;
            DeviceId = component.SquidLinkDevice.Id;
            ComponentType = ComponentTypes.Temperature;
            Name = component.SquidLinkDevice.Name;
            Idx = component.SquidLinkDevice.Idx;
            CommunicationType = CommunicationType.ZigBee;
            SquidLinkDeviceId = component.SquidLinkDevice.SquidLink.Device.Id;
        }

    } //SldAqaraWeather
}
