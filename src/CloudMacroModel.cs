/*
 * Mirrors CloudMacro and CloudIcon with their object links flattened. The installation becomes an
 * InstallationId, the icon becomes a CloudIconModel and each command becomes a CloudMacroCmdModel,
 * so a macro can be carried with ids instead of nested objects.
 */
using System.Collections.Generic;
using System;
using System.Net.Http;
using Newtonsoft.Json;
using EnergyControl.Util;
using EnergyControl.Sys;

namespace EnergyControl
{
    /// <summary>
    /// CloudMacro custom model 
    /// </summary>
    public class CloudMacroModel
    {
        public int Id { get; set; }
        public string Text { get; set; }
        public string PinCode { get; set; }
        public bool PinCodeEnabled { get; set; }
        /// <summary>
        /// Uses the flat icon model, so the icon carries its own InstallationId rather than an
        /// installation object.
        /// </summary>
        public CloudIconModel Icon { get; set; }
        public CloudGuiAppMacro GuiAppMacro { get; set; }
        public List<CloudMacroCmdModel> MacroCmds { get; set; }
        public int InstallationId { get; set; }
        public DateTime LastChanged { get; set; }
    }
    
    /// <summary>
    /// CloudIcon custom model 
    /// </summary>
    public class CloudIconModel
    {
        public int Id { get; set; }
        public string Text { get; set; }
        public string Path { get; set; }
        public int InstallationId { get; set; }
        public DateTime LastChanged { get; set; }
    }

}
