using EnergyControl.Util;

namespace EnergyControl.Charts
{
    /// <summary>
    /// Chart of a heat control's logged temperature and its reference, both kelvin shown as °C.
    /// </summary>
    public class FormChartHeatCtrl : FormChartDp
    {
        public FormChartHeatCtrl(string caption, int temperatureDataPointId, int referenceDataPointId)
            : base(caption, "°C", UnitConvert.Temp_1K_To_C,
                new[] { temperatureDataPointId, referenceDataPointId },
                new[] { "Temperatur", "Reference" })
        {
        }
    }
}
