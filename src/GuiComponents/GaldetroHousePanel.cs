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
    /// House on the floor plan: shows the house state, followed by the room temperature where the
    /// house has one.
    /// </summary>
    public class GaldetroHousePanel : FePanel
    {
        public GALDETRO_House house;

        /// <summary>
        /// The panel shows the house name until the first refresh.
        /// </summary>
        public GaldetroHousePanel(string name) : base(Resources.ScLogo)
        {
            SetText(name);
        }

        public void SetGaldetroHouse(GALDETRO_House galdetroHouse)
        {
            house = galdetroHouse;
            device = galdetroHouse;
        }

        protected override string ValueText
        {
            get
            {
                if (!house.houseStateDp.available)
                {
                    return "--";
                }
                return house.temperatureRoom.available ? house.StateString + " " + TemperatureText(house.temperatureRoom) : house.StateString;
            }
        }
    }
}
