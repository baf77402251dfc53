/*
 * Wraps a cloud generic router record, marked Obsolete, as a ZigBee component of type Router.
 */
using System;
using EnergyControl.Devices;

namespace EnergyControl.Components
{
    /// <seealso cref="EnergyControl.Components.ZigBeeComponent" />
    [Obsolete("Use CloudSldGenericRouter")]
    public class SldGenericRouter : ZigBeeComponent
    {
        public SldGenericRouter(CloudSldGenericRouters component)
        {
            SetComponent(component);
        }

        /// <summary>
        /// Copies Id, Name and Idx from the record's SquidLinkDevice, and copies the SquidLink's
        /// device id into SquidLinkDeviceId; a null along that path throws.
        /// </summary>
        public void SetComponent(CloudSldGenericRouters component)
        {
            Component = component;
            DeviceId = component.SquidLinkDevice.Id;
            ComponentType = ComponentTypes.Router;
            Name = component.SquidLinkDevice.Name;
            Idx = component.SquidLinkDevice.Idx;
            CommunicationType = CommunicationType.ZigBee;
            SquidLinkDeviceId = component.SquidLinkDevice.SquidLink.Device.Id;

        } //SetComponent
    }
}
