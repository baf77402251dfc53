namespace EnergyControl.Charts
{
    /// <summary>
    /// Chart of a logged power data point in W.
    /// </summary>
    public class FormChartPowerDp : FormChartDp
    {
        public FormChartPowerDp(int dataPointId, string caption)
            : base(dataPointId, caption, "W", v => v)
        {
        }
    }
}
