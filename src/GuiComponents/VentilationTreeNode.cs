using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class VentilationTreeNode : EcTreeNode
    {
        public void SetVentilation(Ventilation ventilation)
        {
            throw new NotImplementedException();
        }
    }
}
