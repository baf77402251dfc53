using EnergyControl.Devices;
using EnergyControl.Sys;

namespace EnergyControl.Components
{
    /// <seealso cref="EnergyControl.Components.ZigBeeComponent" />
    public class SldDanfossAlly : ZigBeeComponent
    {
        public SldDanfossAlly(CloudSldDanfossAlly component)
        {
            SetComponent(component);
        }

        /// <summary>
        /// Maps to Actuator, the same kind as several EnOcean types.
        /// </summary>
        public void SetComponent(CloudSldDanfossAlly component)
        {
            Component = component;
            DeviceId = component.SquidLinkDevice.Id;
            ComponentType = ComponentTypes.Actuator;
            Name = component.SquidLinkDevice.Name;
            Idx = component.SquidLinkDevice.Idx;
            CommunicationType = CommunicationType.ZigBee;
            SquidLinkDeviceId = component.SquidLinkDevice.SquidLink.Device.Id;

        } //SetComponent

        /// <summary>
        /// Component takes what GetDanfossAlly returns, unless that is null. The other fields set
        /// in SetComponent stay as they were.
        /// </summary>
        public void ReloadCloudCnf()
        {
            Component = Global.solrito.GetDanfossAlly(Component.Id) ?? Component;
        }

        public void ConfigChanged()
        {
            // The as cast yields null if Component holds another CloudZigBee subtype.
            Global.solrito.SendDanfossAlly(Component as CloudSldDanfossAlly);
            // Reload after sending so Component reflects what the cloud stored.
            ReloadCloudCnf();
        }
    }
}
