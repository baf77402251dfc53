using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;
using EnergyControl.Properties;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// Stage component (door, window) on the floor plan: shows whether it is open or closed.
    /// </summary>
    public class StageComponentPanel : FePanel
    {
        public StageComponent StageComponent;

        public StageComponentPanel() : base(Resources.damperOpen)
        {
        }

        public void SetStageComponent(StageComponent stageComponent)
        {
            StageComponent = stageComponent;
            device = stageComponent;
        }

        protected override string ValueText { get { return StageComponent.StateString; } }
    }
}
