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
        public void SetStageComponent(StageComponent stageComponent)
        {
            throw new NotImplementedException();
        }
    }
}
