/*
 * Shows a stage component's StateString as the STATE child of its tree node. SetStageComponent
 * fills both sc and the base device field and must come before Show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class StageComponentTreeNode : EcTreeNode
    {
        private StageComponent sc;

        public void SetStageComponent(StageComponent stageComponent)
        {
            sc = stageComponent;
            device = stageComponent;
        }

        public override void Show(bool flash, bool firstRun)
        {
            base.Show(flash, firstRun);
            SetChildText("STATE", sc.StateString, firstRun);
        }
    }
}
