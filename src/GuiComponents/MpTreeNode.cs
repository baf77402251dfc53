/*
 * Shows a mixer pump's forward and return temperatures as two child texts of its tree node, each
 * formatted by TemperatureText after the base refresh. SetMp must run before Show, which reads mp
 * without a null check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class MpTreeNode : EcTreeNode
    {
        private MixerPump mp;

        public void SetMp(MixerPump mixerPump)
        {
            mp = mixerPump;
            device = mixerPump;
        }

        /// <summary>
        /// TEMP_REF is labelled "Retur: " by FormMain, so it shows the return temperature.
        /// </summary>
        public override void Show(bool flash, bool firstRun)
        {
            base.Show(flash, firstRun);
            SetChildText("TEMP_FOR", TemperatureText(mp.tempFor), firstRun);
            SetChildText("TEMP_REF", TemperatureText(mp.tempRev), firstRun);
        }
    }
}
