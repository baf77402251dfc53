/*
 * Wraps a cloud EasyAir SNS210 record as a ZigBee component of type LampSensor. ConfigChanged
 * sends the record through Global.solrito and then reloads it into Component.
 */
using EnergyControl.Sys;

namespace EnergyControl.Components
{
    /// <seealso cref="EnergyControl.Components.ZigBeeComponent" />

    public class SldEasyAirSns210 : ZigBeeComponent
    {
        public SldEasyAirSns210(CloudSldEasyAirSns210 component)
        {
            SetComponent(component);
        }

        /// <summary>
        /// The id, name and index come from SquidLinkDevice, and SquidLinkDeviceId comes from the
        /// owning SquidLink's device.
        /// </summary>
        public void SetComponent(CloudSldEasyAirSns210 component)
        {
            Component = component;
            DeviceId = component.SquidLinkDevice.Id;
            ComponentType = ComponentTypes.LampSensor;
            Name = component.SquidLinkDevice.Name;
            Idx = component.SquidLinkDevice.Idx;
            CommunicationType = CommunicationType.ZigBee;
            SquidLinkDeviceId = component.SquidLinkDevice.SquidLink.Device.Id;

        } //SetComponent

        /// <summary>
        /// Component takes what GetEasyAirSns210 returns, unless that is null. Name, Idx and the
        /// other fields are not refreshed.
        /// </summary>
        public void ReloadCloudCnf()
        {
            Component = Global.solrito.GetEasyAirSns210(Component.Id) ?? Component;
        }

        public void ConfigChanged()
        {
            // The as cast gives null when Component holds another ZigBee record type. The send
            // runs before the reload, so the reload reads back the stored result.
            Global.solrito.SendEasyAirSns210(Component as CloudSldEasyAirSns210);
            ReloadCloudCnf();
        }
    }
}
