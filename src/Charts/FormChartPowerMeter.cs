using EnergyControl.Devices;
using EnergyControl.Util;

namespace EnergyControl.Charts
{
    /// <summary>
    /// Chart of a house's logged meter readings (Ws shown as kWh): the main meter, and for other
    /// types than A, which has none, the secondary meter.
    /// </summary>
    public class FormChartPowerMeter : FormChartDp
    {
        public FormChartPowerMeter(GALDETRO_House house)
            : base("Elmålere, " + house.name, "kWh", UnitConvert.Energy_Ws_To_kWh,
                house.houseType == HOUSE_TYPE.A
                    ? new[] { house.powerMeterPri.value.DataPointId }
                    : new[] { house.powerMeterPri.value.DataPointId, house.powerMeterSec.value.DataPointId },
                new[] { "El - Hovedmåler", "El - Bimåler" })
        {
        }
    }
}
