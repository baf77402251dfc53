using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// Has no child nodes; the base Show blinks the node while the device is in alarm.
    /// </summary>
    public class BellTreeNode : EcTreeNode
    {
        public void SetBell(Bell bell)
        {
            device = bell;
        }
    }
}
