using EnergyControl.Util;

namespace EnergyControl.Charts
{
    /// <summary>
    /// Chart of a logged data point whose type tells the kind of value: 0 percent, 1 plain number,
    /// 2 ppm, 3 hPa, 4 flow (logged in m³/s, shown in m³/h), 5 Pa, 6 Hz, 7 W. The Globals.icon*
    /// constants that FormVentilationExhausto passes are these type numbers.
    /// </summary>
    public class FormChartPercentDp : FormChartDp
    {
        private static readonly string[] units = { "%", "", "ppm", "hPa", "m³/h", "Pa", "Hz", "W" };

        public FormChartPercentDp(int dataPointId, string caption, int type = 0)
            : base(dataPointId, caption, units[type], type == 4 ? UnitConvert.Flow_M3_H : v => v)
        {
        }
    }
}
