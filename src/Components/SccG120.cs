/*
 * Wraps a cloud G120 record as a Component and derives its SC.CC component type and a text label
 * from the record's Type.
 */
using System;


namespace EnergyControl.Components
{
    /// <seealso cref="EnergyControl.Components.Component" />
    public class SccG120 : Component
    {
        public CloudSccG120 Component;
        public CloudSccCnf SccConfig;
        
        public SccG120(CloudSccG120 component)
        {
            SetComponent(component);
        }

        /// <summary>
        /// Returns "SC.CC.01" only for SC_CC_01; any other ComponentType, including one never set,
        /// yields "SC.CC.03".
        /// </summary>
        public string G120string
        {
            get
            {
                if (this.ComponentType == ComponentTypes.SC_CC_01)
                {
                    return "SC.CC.01";
                }
                else
                {
                    return "SC.CC.03";
                }
            }
        }

        /// <summary>
        /// Sætter data på komponentet
        /// </summary>
        /// <param name="component">c# klass G120</param>
        public void SetComponent(CloudSccG120 component)
        {
            Component = component;
            DeviceId = component.Device.Id;
            Name = component.Device.Name;

            // A Type that matches neither value leaves ComponentType unchanged, which on a new
            // object is its default. Idx, CommunicationType and SccConfig are not set here.
            if (component.Type == (int)MelvoMex.SC_CC_Type.SC_CC_01)
            {
                ComponentType = ComponentTypes.SC_CC_01;
            }
            else if (component.Type == (int)MelvoMex.SC_CC_Type.SC_CC_03)
            {
                ComponentType = ComponentTypes.SC_CC_03;
            }
        }
    }
}
