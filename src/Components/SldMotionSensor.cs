/*
 * Wraps a cloud motion sensor record as a ZigBee component, with ComponentType set to LampSensor.
 */
using EnergyControl.Devices;

namespace EnergyControl.Components
{
    /// <seealso cref="EnergyControl.Components.ZigBeeComponent" />
    public class SldMotionSensor : ZigBeeComponent
    {
        public SldMotionSensor(CloudSldMotionSensor component)
        {
            SetComponent(component);
        }

        /// <summary>
        /// Base fields and SquidLinkDeviceId are read through the record's SquidLinkDevice and the
        /// SquidLink that owns it.
        /// </summary>
        public void SetComponent(CloudSldMotionSensor component)
        {
            Component = component;
            DeviceId = component.SquidLinkDevice.Id;
            ComponentType = ComponentTypes.LampSensor;
            Name = component.SquidLinkDevice.Name;
            Idx = component.SquidLinkDevice.Idx;
            CommunicationType = CommunicationType.ZigBee;
            SquidLinkDeviceId = component.SquidLinkDevice.SquidLink.Device.Id;

        }
    }
}
