using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class GaldetroHousePanel : FePanel
    {
        public GALDETRO_House house;

        public GaldetroHousePanel(string name)
        {
            throw new NotImplementedException();
        }

        public void SetGaldetroHouse(GALDETRO_House galdetroHouse)
        {
            throw new NotImplementedException();
        }
    }
}
