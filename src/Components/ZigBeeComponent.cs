/*
 * Base for the ZigBee wrappers, holding the cloud record and the owning SquidLink's device id.
 */
using EnergyControl.Devices;

namespace EnergyControl.Components
{
    public class ZigBeeComponent : Component
    {
        public CloudZigBee Component;

        public int SquidLinkDeviceId;
    }
}
