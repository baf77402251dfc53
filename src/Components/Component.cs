using System;

namespace EnergyControl.Components
{
    /// <summary>
    /// Base for device wrappers. Subclasses fill the fields in SetComponent.
    /// </summary>
    public class Component
    {
        public int DeviceId;
        /// <summary>
        /// Type of component (G120, Enobean or Zigbee)
        /// </summary>
        public ComponentTypes ComponentType;
        public string Name;
        public int Idx;
        public CommunicationType CommunicationType;
    }
}
