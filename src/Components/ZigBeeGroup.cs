/*
 * Wraps a cloud SquidLink group as a ZigBee component of type SquidLink. The Id and Name come from
 * the group itself; SquidLinkDeviceId is not set.
 */
using EnergyControl.Devices;

namespace EnergyControl.Components
{
    public class ZigBeeGroup : ZigBeeComponent
    {
        /// <summary>
        /// This field hides ZigBeeComponent.Component, so the inherited field stays null for a
        /// group.
        /// </summary>
        public CloudSquidlinkGroup Component;

        public ZigBeeGroup(CloudSquidlinkGroup component)
        {
            SetComponent(component);
        }

        public void SetComponent(CloudSquidlinkGroup component)
        {
            Component = component;
            DeviceId = component.Id;
            ComponentType = ComponentTypes.SquidLink;
            Name = component.Name;
        }
    }
}
