using EnergyControl.Util;

namespace EnergyControl.Charts
{
    /// <summary>
    /// Chart of a logged energy data point; the log holds Ws, shown as kWh.
    /// </summary>
    public class FormChartEnergyDp : FormChartDp
    {
        public FormChartEnergyDp(int dataPointId, string caption)
            : base(dataPointId, caption, "kWh", UnitConvert.Energy_Ws_To_kWh)
        {
        }
    }
}
