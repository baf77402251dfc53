using EnergyControl.Sys;
using System;
using static EnergyControl.Sys.Global;

namespace EnergyControl.Tools
{
    /// <summary>
    /// Common fields for every tool kind; Macro sets them from its record.
    /// </summary>
    public class Tool
    {
        //main class used by toolFE also
        
        public int DeviceId;
        public ToolTypes ToolType;
        public String Name;

    }


}
