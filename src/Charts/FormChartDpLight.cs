namespace EnergyControl.Charts
{
    /// <summary>
    /// Chart of a logged light data point in lux.
    /// </summary>
    public class FormChartDpLight : FormChartDp
    {
        public FormChartDpLight(int dataPointId, string caption)
            : base(dataPointId, caption, "lux", v => v)
        {
        }
    }
}
