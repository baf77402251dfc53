/*
 * Tool kinds, with Macro as the only member and a Description holding its display text.
 */
using System.ComponentModel;

namespace EnergyControl.Tools
{
    public enum ToolTypes
    {
        [Description("Macro")]
        Macro
    }
}
