/*
 * Wraps a cloud SquidLink record as a Component of type SquidLink. The DeviceId comes from the
 * record's Device, and the Name comes from its DeviceName; Idx and CommunicationType are not set.
 */
using EnergyControl.Devices;

namespace EnergyControl.Components
{
    public class SquidLink : Component
    {
        public CloudSquidLink Component;

        public SquidLink(CloudSquidLink component)
        {
            SetComponent(component);
        }

        public void SetComponent(CloudSquidLink component)
        {
            Component = component;
            DeviceId = component.Device.Id;
            ComponentType = ComponentTypes.SquidLink;
            Name = component.DeviceName;
        }
    }
}
