using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class GaldetroTreeNode : EcTreeNode
    {
        public void SetGaldetroHouse(GALDETRO_House galdetroHouse)
        {
            throw new NotImplementedException();
        }
    }
}
