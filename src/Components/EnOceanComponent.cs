using System;
using System.Linq;
using System.Threading.Tasks;

using EnergyControl.Devices;
using EnergyControl.Sys;

namespace EnergyControl.Components
{
    /// <summary>
    /// Wraps one cloud EnOcean record and the SCC it belongs to.
    /// </summary>
    public class EnOceanComponent : Component
    {
        /// <summary>
        ///  SCC device DI from Cloud
        /// </summary>
        public int SccDeviceId { get; set; }

        public CloudEnOceanScc Component;
        public CloudInstallation Installation;

        public EnOceanComponent(CloudEnOceanScc component)
        {
            SetComponent(component);
        }

        public void SetComponent(CloudEnOceanScc component)
        {
            Component = component;
            // DeviceId is the EnOcean record's own Id. SccDeviceId identifies the SCC device
            // instead.
            DeviceId = component.Id;
            Name = component.Name;
            Idx = component.idx;
            // Becomes 0 when scc or its Device is missing.
            SccDeviceId = component?.scc?.Device?.Id ?? 0;
            CommunicationType = CommunicationType.Enocean;
            // Null when scc or its Device is missing.
            this.Installation = component?.scc?.Device?.Installation;

            // Several cloud type numbers share one kind. Any number not listed, including anything
            // above 20, gives Unknown.
            switch (component.type)
            {
                case 1:
                case 3:
                case 17:
                    ComponentType = ComponentTypes.Temperature;
                    break;

                case 2:
                    ComponentType = ComponentTypes.TemperatureAndHumidity;
                    break;

                case 4:
                    ComponentType = ComponentTypes.Rocker4;
                    break;

                case 5:
                    ComponentType = ComponentTypes.MagnetContact;
                    break;

                case 6:
                    ComponentType = ComponentTypes.EnergyMeter;
                    break;

                case 7:
                case 10:
                    ComponentType = ComponentTypes.PIR;
                    break;

                case 8:
                case 9:
                case 12:
                case 13:
                    ComponentType = ComponentTypes.Actuator;
                    break;

                case 11:
                case 14:
                case 18:
                    ComponentType = ComponentTypes.Relay;
                    break;

                case 15:
                case 16:
                    ComponentType = ComponentTypes.LampSensor;
                    break;

                case 19:
                    ComponentType = ComponentTypes.SmokeDetector;
                    break;

                case 20:
                    ComponentType = ComponentTypes.CO2;
                    break;

                default:
                    ComponentType = ComponentTypes.Unknown;
                    break;
            }
        }


        /// <summary>
        /// Only Component is replaced. DeviceId, Name, Idx and ComponentType keep the values set by
        /// SetComponent.
        /// </summary>
        public async System.Threading.Tasks.Task ReloadCloudCnfAsync()
        {
            CloudEnOceanScc r = await Global.solrito.GetEnOceanAsync(Component.Id);

            // A null result leaves the current record in place.
            if (r != null)
            {
                // The old scc link is copied onto the fetched record so SccDeviceId and
                // Installation still match Component.scc.
                var scc = Component.scc;
                Component = r;
                Component.scc = scc;
            }
        }

        /// <summary>
        /// Sends first and then reloads, so Component ends up holding what the cloud stored.
        /// </summary>
        public async System.Threading.Tasks.Task ConfigChangedAsync()
        {
            await Global.solrito.SendEnOceanAsync(Component);
            await ReloadCloudCnfAsync();
        }
    }
}
