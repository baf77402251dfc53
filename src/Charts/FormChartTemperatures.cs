using System.Linq;
using EnergyControl.Devices;
using EnergyControl.Util;

namespace EnergyControl.Charts
{
    /// <summary>
    /// Chart of a house's logged temperatures as FormGaldetroHouse shows them (kelvin shown as
    /// °C): for F18 the five readings of ts5_1 and the five of ts5_2, else the room temperature.
    /// </summary>
    public class FormChartTemperatures : FormChartDp
    {
        // The names FormGaldetroHouse gives the ten F18 readings, in the same order.
        private static readonly string[] namesF18 =
        {
            "Køjerum v/stue", "Soverum v/stue", "Køjerum v/køkken", "Soverum v/køkken", "Køjerum v/spabad",
            "Soverum v/spabad", "Bad 1 (med spa)", "Bad 2 (v/køkken)", "Bad 3 (v/stue)", "Ophold"
        };

        public FormChartTemperatures(GALDETRO_House house)
            : base("Temperaturer, " + house.name, "°C", UnitConvert.Temp_1K_To_C,
                house.houseType == HOUSE_TYPE.F18
                    ? house.ts5_1.temp.Concat(house.ts5_2.temp).Select(t => t.DataPointId).ToArray()
                    : new[] { house.temperatureRoom.DataPointId },
                house.houseType == HOUSE_TYPE.F18 ? namesF18 : new[] { "Rum" })
        {
        }
    }
}
