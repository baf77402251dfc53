using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;
using EnergyControl.Sys;

namespace EnergyControl.SOLRITO
{
    public static class TriggerHandler
    {
        /// <summary>
        /// Links the trigger events of every loaded heat controller to the components loaded now,
        /// which also refreshes their panel names and tooltip texts.
        /// </summary>
        public static void GetTriggers()
        {
            foreach (HeatCtrl heatCtrl in Factory.heatCtrls)
            {
                Global.solrito.UpdateTriggerEventList(heatCtrl.triggerEventCfg, heatCtrl.chc.Device.Installation.Id);
            }
        }
    }
}
