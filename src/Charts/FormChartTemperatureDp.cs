using EnergyControl.Util;

namespace EnergyControl.Charts
{
    /// <summary>
    /// Chart of a logged temperature data point; the log holds kelvin, shown as °C.
    /// </summary>
    public class FormChartTemperatureDp : FormChartDp
    {
        public FormChartTemperatureDp(int dataPointId, string caption)
            : base(dataPointId, caption, "°C", UnitConvert.Temp_1K_To_C)
        {
        }
    }
}
