/*
 * Wraps a cloud macro record and its custom command list as a Tool, copying the id, name and PIN
 * settings into plain fields. ConfigChanged sends the record through the solrito client and then
 * reloads it, so cm and the copied fields reflect what the server holds.
 */
using EnergyControl.Sys;
using System.Collections.Generic;
using static EnergyControl.Sys.Global;

namespace EnergyControl.Tools
{
    //used for macro
    public class Macro:Tool
    {
        public CloudMacro cm;
        public List<CloudMacrocmdCust> macroCmdCusts;
        public string PinCode;
        public bool PinCodeEnabled;

        public Macro(CloudMacro cloudMacro,List<CloudMacrocmdCust> cloudMacrocmdCusts)
        {
            SetMacro(cloudMacro, cloudMacrocmdCusts);
        }

        public void SetMacro(CloudMacro cloudMacro, List<CloudMacrocmdCust> cloudMacrocmdCusts)
        {
            cm = cloudMacro;
            macroCmdCusts = cloudMacrocmdCusts;

            //translated datafelter
            DeviceId = cloudMacro.Id;
            PinCode = cloudMacro.PinCode;
            PinCodeEnabled = cloudMacro.PinCodeEnabled;
            ToolType = ToolTypes.Macro;
            Name = cloudMacro.Text;
        }

        // config changed
        public void ConfigChanged()
        {
            solrito.SendMacro(cm);

            //reload cloudconfig since it was modified in sendcmd
            ReloadCloudCnf();
        }

        public void ReloadCloudCnf()
        {
            // If the reload returns null, cm and the copied fields keep their previous values; the
            // command list is reused either way.
            CloudMacro tc = solrito.GetMacro(cm.Id);
           if (tc != null)
            {
                cm = tc;
                SetMacro(tc, macroCmdCusts);
            }

        }

        public override string ToString()
        {
            return Name;
        }
    }
}
