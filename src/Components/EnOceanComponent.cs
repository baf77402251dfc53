/*
 * Wraps a cloud EnOcean record as a Component. SetComponent copies the record's id, name and
 * index, marks the component as EnOcean and turns the record's numeric type into a ComponentTypes
 * value. ConfigChangedAsync sends the record through Global.solrito and then reloads it. The
 * reload swaps in the fetched record but keeps the previous scc link, so the SCC device id and
 * installation still resolve afterwards.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using EnergyControl.Devices;
using EnergyControl.Sys;

namespace EnergyControl.Components
{
    public class EnOceanComponent : Component
    {
        /// <summary>
        ///  SCC device DI from Cloud
        /// </summary>
        public int SccDeviceId { get; set; }

        /// <summary>
        /// Set by SetComponent and replaced by ReloadCloudCnfAsync; its Id is the key both cloud
        /// calls use.
        /// </summary>
        public CloudEnOceanScc Component;
        public CloudInstallation Installation;

        public EnOceanComponent(CloudEnOceanScc component)
        {
            SetComponent(component);
        }

        public void SetComponent(CloudEnOceanScc component)
        {
            Component = component;
            DeviceId = component.Id;
            Name = component.Name;
            Idx = component.idx;
            // The null-conditional chain gives 0 when scc or its Device is missing, and
            // Installation on the next line is then null as well.
            SccDeviceId = component?.scc?.Device?.Id ?? 0;
            CommunicationType = CommunicationType.Enocean;
            this.Installation = component?.scc?.Device?.Installation;

            // Several tool types share one ComponentTypes value, for example both PIR variants
            // become PIR and four actuator or thermostat types become Actuator; any type not
            // listed becomes Unknown.
            switch (component.type)
            {
                case (int)InstallToolTypes.TEMPERATURE:
                case (int)InstallToolTypes.SC_TEMPERATURE_SENSOR:
                case (int)InstallToolTypes.TEMPERATURE_10_TO_90:
                    ComponentType = ComponentTypes.Temperature;
                    break;

                case (int)InstallToolTypes.TEMPERATURE_WITH_HIMIDITY:
                    ComponentType = ComponentTypes.TemperatureAndHumidity;
                    break;

                case (int)InstallToolTypes.SWITCH_4_CONTACTS:
                    ComponentType = ComponentTypes.Rocker4;
                    break;

                case (int)InstallToolTypes.SINGLE_CONTACT:
                    ComponentType = ComponentTypes.MagnetContact;
                    break;

                case (int)InstallToolTypes.ENERGY_METER:
                    ComponentType = ComponentTypes.EnergyMeter;
                    break;

                case (int)InstallToolTypes.PIR:
                case (int)InstallToolTypes.PIR_WITH_LIGHT_SENSOR:
                    ComponentType = ComponentTypes.PIR;
                    break;

                case (int)InstallToolTypes.ACTUATOR_STANDARD:
                case (int)InstallToolTypes.ACTUATOR_SPECIAL_REF_CONTROL:
                case (int)InstallToolTypes.SMART_ACK_THERMOKON_THERMOSTAT:
                case (int)InstallToolTypes.SMART_ACK_MENRED_THERMOSTAT:
                    ComponentType = ComponentTypes.Actuator;
                    break;

                case (int)InstallToolTypes.BIDIRECTIONAL_RELAY_SINGLE_OUTPUT:
                case (int)InstallToolTypes.BIDIRECTIONAL_NODON_TWO_OUTPUTS:
                case (int)InstallToolTypes.NODON_RELAY_WITH_INPUT:
                    ComponentType = ComponentTypes.Relay;
                    break;

                case (int)InstallToolTypes.LIGHT_SENSOR_300_30000_LUX:
                case (int)InstallToolTypes.LIGHT_SENSOR_0_1020_LUX:
                    ComponentType = ComponentTypes.LampSensor;
                    break;

                case (int)InstallToolTypes.SMOKE_DETECTOR:
                    ComponentType = ComponentTypes.SmokeDetector;
                    break;

                case (int)InstallToolTypes.CO2_SENSOR:
                    ComponentType = ComponentTypes.CO2;
                    break;

                default:
                    ComponentType = ComponentTypes.Unknown;
                    break;
            }
        }


        public async System.Threading.Tasks.Task ReloadCloudCnfAsync()
        {
            CloudEnOceanScc r = await Global.solrito.GetEnOceanAsync(Component.Id);

            // A null result leaves Component as it was. Otherwise the new record replaces it but
            // gets the old scc back, which keeps SccDeviceId and Installation matching. Name, Idx
            // and ComponentType are not refreshed, because SetComponent is not called.
            if (r != null)
            {
                var scc = Component.scc;
                Component = r;
                Component.scc = scc;
            }
        }

        public async System.Threading.Tasks.Task ConfigChangedAsync()
        {
            // The send comes first, so the reload that follows reads back the stored state of the
            // record just sent.
            await Global.solrito.SendEnOceanAsync(Component);
            await ReloadCloudCnfAsync();
        }
    }
}
