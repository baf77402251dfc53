/*
 * Describes a macro: a labelled set of device commands with an optional PIN code, an icon, a GUI
 * macro record and its installation, stamped with the time of its last change.
 */
using System.Collections.Generic;
using System;
using EnergyControl.Util;
using EnergyControl.Sys;
using Newtonsoft.Json;

namespace EnergyControl
{
    /// <summary>
    /// CloudMacro model
    /// </summary>
    public class CloudMacro
    {
        public int Id { get; set; }
        public string Text { get; set; }
        public string PinCode { get; set; }
        public bool PinCodeEnabled { get; set; }
        public CloudIcon Icon { get; set; }
        public CloudGuiAppMacro GuiAppMacro { get; set; }
        public List<CloudMacroCmd> MacroCmds { get; set; }
        public CloudInstallation Installation { get; set; }
        public DateTime LastChanged { get; set; }
    }
}
