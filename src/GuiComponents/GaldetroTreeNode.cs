/*
 * Fills the child nodes of a house's tree node from a GALDETRO_House on each Show.
 * SetGaldetroHouse must run first, because Show reads the house fields directly and throws while
 * house is null. Each value goes through SetChildText with firstRun passed on. The booleans become
 * Danish on/off text, or running/stopped text for the heat pump.
 */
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
        private GALDETRO_House house;

        /// <summary>
        /// Stores the house twice: here for the typed fields, and in the base device field that
        /// base.Show works from.
        /// </summary>
        public void SetGaldetroHouse(GALDETRO_House galdetroHouse)
        {
            house = galdetroHouse;
            device = galdetroHouse;
        }

        /// <summary>
        /// Only the keys FormMain added for this house type exist; SetChildText skips the others.
        /// The ten F18 room sensors are the five channels of ts5_1 followed by those of ts5_2.
        /// </summary>
        public override void Show(bool flash, bool firstRun)
        {
            base.Show(flash, firstRun);

            // Shows "--" until the state data point is available, as the floor plan panel does.
            SetChildText("HOUSE_STATE", house.houseStateDp.available ? house.StateString : "--", firstRun);
            SetChildText("TEMPERATURE_ROOM", TemperatureText(house.temperatureRoom), firstRun);
            SetChildText("TEMPERATURE_FORWARD", TemperatureText(house.heatPump.temperatureForward), firstRun);
            SetChildText("TEMPERATURE_FLOOR_ROOM", TemperatureText(house.temperatureFloorRoom), firstRun);
            SetChildText("TEMPERATURE_FLOOR_BATH", TemperatureText(house.temperatureFloorBath), firstRun);
            SetChildText("TEMPERATURE_FLOOR_BED", TemperatureText(house.temperatureFloorBed), firstRun);
            SetChildText("TEMPERATURE_FLOOR_BATH2", TemperatureText(house.temperatureFloorBath2), firstRun);
            SetChildText("TEMPERATURE_FLOOR_BATH3", TemperatureText(house.temperatureFloorBath3), firstRun);
            // Pairs the two five-channel sensors by index: for i = 2, TEMPERATURE_3 gets
            // ts5_1.temp[2] and TEMPERATURE_8 gets ts5_2.temp[2]. Because of ?., a null sensor
            // passes null instead of throwing.
            for (int i = 0; i < 5; i++)
            {
                SetChildText("TEMPERATURE_" + (i + 1), TemperatureText(house.ts5_1?.temp[i]), firstRun);
                SetChildText("TEMPERATURE_" + (i + 6), TemperatureText(house.ts5_2?.temp[i]), firstRun);
            }
            SetChildText("POWER_IN", house.powerIn ? "Tændt" : "Slukket", firstRun);
            SetChildText("POWER_OUT", house.powerOut ? "Tændt" : "Slukket", firstRun);
            SetChildText("HEAT", house.heat ? "Tændt" : "Slukket", firstRun);
            SetChildText("POWER_METER_PRI", FePanel.EnergyText(house.powerMeterPri.value), firstRun);
            SetChildText("POWER_METER_SEC", FePanel.EnergyText(house.powerMeterSec.value), firstRun);
            SetChildText("HEAT_PUMP", house.heatPump.running ? "Kører" : "Stoppet", firstRun);
        }
    }
}
