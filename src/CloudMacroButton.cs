/*
 * Defines two small models that macros refer to. CloudIcon pairs a text with an image path owned
 * by an installation. CloudGuiAppMacro holds an order value and a change time.
 */
using System;
using System.Net.Http;
using System.Net.NetworkInformation;

namespace EnergyControl
{
    /// <summary>
    /// CloudIcon model 
    /// </summary>
    public class CloudIcon
    {
        public int Id { get; set; }
        public string Text { get; set; }
        public string Path { get; set; }
        public CloudInstallation Installation { get; set; }
        public DateTime LastChanged { get; set; }
    }

    /// <summary>
    /// CloudGuiAppMacro model 
    /// </summary>
    public class CloudGuiAppMacro
    {
        public int Id { get; set; }
        public int Order { get; set; }
        public DateTime LastChanged { get; set; }
    }
}
