/*
 * Caches the installation's device-to-group mappings and turns them into module ids and selection
 * lists per device type. GetModuleIds filters the shared Factory.DeviceGroupMaps cache that
 * ReloadDeviceGp fills, so it sees the mappings only as of the last reload. Both lookup methods
 * then match against the per-type collections on Factory (heatCtrls, ventilations and so on) by
 * their deviceId.
 */
using EnergyControl.Devices;
using EnergyControl.Util;
using EnergyControl.Sys;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EnergyControl
{
    /// <summary>
    /// DeviceGroup device mapping model
    /// </summary>
    public class CloudDeviceGroupDeviceMap
    {
        public int Id { get; set; }
        public CloudDeviceGroup DeviceGroup { get; set; }
        public CloudDevice Device { get; set; }

        /// <summary>
        /// Replaces the whole cached mapping list with the one fetched for the current user's
        /// installation. Readers of Factory.DeviceGroupMaps see the new list only after this await
        /// completes.
        /// </summary>
        public static async Task ReloadDeviceGp()
        {
            Factory.DeviceGroupMaps = await Global.solrito.GetAllDeviceGroupAsync(Global.User.InstallationID);
        }

        /// <summary>
        /// Returns module object ids, not device ids, for devices of the given type in the given
        /// group. For example, say group 3 maps HeatCtrl devices 10 and 11, and heatCtrls holds
        /// entries with deviceId 10 and 12. The result is then only the chc.Id of the entry for
        /// device 10, because device 11 has no loaded module.
        /// </summary>
        public static List<int> GetModuleIds(int GroupId, DeviceType deviceType)
        {
            // Both the type and the group must match, so mappings of the same device into other
            // groups are ignored here.
            List<int> DeviceIds = Factory.DeviceGroupMaps.Where(a => a.Device.DeviceType.Id == (int)deviceType && a.DeviceGroup.Id == GroupId).Select(a => a.Device.Id).ToList();

            // A type with no case falls to default and returns this empty list rather than null.
            List<int> ModuleIds = new List<int>();

            switch (deviceType)
            {
                case DeviceType.HeatCtrl:
                    ModuleIds = Factory.heatCtrls.Where(a => DeviceIds.Contains(a.deviceId)).Select(a => a.chc.Id).ToList();
                    break;
                case DeviceType.Ventilation3:
                    ModuleIds = Factory.ventilations.Where(a => DeviceIds.Contains(a.deviceId)).Select(a => a.cv.Id).ToList();
                    break;
                case DeviceType.KeyLockCtrl:
                    ModuleIds = Factory.keyLockCtrls.Where(a => DeviceIds.Contains(a.deviceId)).Select(a => a.cloudKeyLockCtrlObj.Id).ToList();
                    break;
                case DeviceType.OnOffCtrl:
                    ModuleIds = Factory.relays.Where(a => DeviceIds.Contains(a.deviceId)).Select(a => a.cr.Id).ToList();
                    break;
                case DeviceType.BellCtrl:
                    ModuleIds = Factory.bellCtrls.Where(a => DeviceIds.Contains(a.deviceId)).Select(a => a.cb.Id).ToList();
                    break;
                case DeviceType.HeatPump:
                    ModuleIds = Factory.heatPumps.Where(a => DeviceIds.Contains(a.deviceId)).Select(a => a.chp.Id).ToList();
                    break;
                default:
                    break;
            }
            return ModuleIds;
        }

        /// <summary>
        /// Builds one unselected entry for each module loaded in the Factory collection of that
        /// type, with the module id as the value and the device name as the text. Group membership
        /// is not consulted. Any type without a case yields an empty list.
        /// </summary>
        public static List<SelectItem> GetDeviceList(DeviceType deviceType)
        {
            List<SelectItem> DeviceList = new List<SelectItem>();
            switch (deviceType)
            {
                case DeviceType.HeatCtrl:
                    foreach (var item in Factory.heatCtrls)
                    {
                        DeviceList.Add(new SelectItem { id = item.chc.Id, selected = false, text = item.chc.Device.Name });
                    }
                    break;
                case DeviceType.Ventilation3:
                    foreach (var item in Factory.ventilations)
                    {
                        DeviceList.Add(new SelectItem { id = item.cv.Id, selected = false, text = item.cv.Device.Name });
                    }
                    break;
                case DeviceType.KeyLockCtrl:
                    foreach (var item in Factory.keyLockCtrls)
                    {
                        DeviceList.Add(new SelectItem { id = item.cloudKeyLockCtrlObj.Id, selected = false, text = item.cloudKeyLockCtrlObj.Device.Name });
                    }
                    break;
                case DeviceType.OnOffCtrl:
                    foreach (var item in Factory.relays)
                    {
                        DeviceList.Add(new SelectItem { id = item.cr.Id, selected = false, text = item.cr.Device.Name });
                    }
                    break;
                case DeviceType.BellCtrl:
                    foreach (var item in Factory.bellCtrls)
                    {
                        DeviceList.Add(new SelectItem { id = item.cb.Id, selected = false, text = item.cb.Device.Name });
                    }
                    break;
                case DeviceType.HeatPump:
                    foreach (var item in Factory.heatPumps)
                    {
                        DeviceList.Add(new SelectItem { id = item.chp.Id, selected = false, text = item.chp.Device.Name });
                    }
                    break;
                default:
                    break;
            }
            return DeviceList;
        }
    }
}
