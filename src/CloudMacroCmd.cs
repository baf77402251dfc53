/*
 * Represents one macro command in three shapes. CloudMacroCmd links full device and macro objects.
 * CloudMacroCmdModel replaces those links with integer ids. CloudMacrocmdCust carries the command
 * and parameter together with the device id, a device type and a device name.
 */
using System;
using EnergyControl.Sys;
using EnergyControl.Devices;
using EnergyControl.Util;
using Newtonsoft.Json;
using System.Net.Http;

namespace EnergyControl
{
    /// <summary>
    /// CloudMacroCmd model
    /// </summary>
    public class CloudMacroCmd
    {
        public int Id { get; set; }
        public int Cmd { get; set; }
        public int Parameter { get; set; }
        public CloudDevice Device { get; set; }
        public CloudMacro Macro { get; set; }
        public DateTime LastChanged { get; set; }
    }
    /// <summary>
    /// CloudMacroCmd custom model.
    /// </summary>
    public class CloudMacroCmdModel
    {
        public int Id { get; set; }
        public int Cmd { get; set; }
        public int Parameter { get; set; }
        public int DeviceId { get; set; }
        public int MacroId { get; set; }
        public DateTime LastChanged { get; set; }
    }
    /// <summary>
    /// CloudMacro custom model
    /// </summary>
    public class CloudMacrocmdCust
    {
        public int Id { get; set; }
        public int cmd { get; set; }
        public int parameter { get; set; }
        /// <summary>
        /// Held as a plain int rather than as the DeviceType enum, so comparing it with that enum
        /// needs a cast.
        /// </summary>
        public int devicetype { get; set; }
        public int deviceId { get; set; }
        public string Devicename { get; set; }
    }
}
