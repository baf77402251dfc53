namespace EnergyControl.Charts
{
    /// <summary>
    /// Chart of a logged data point shown as the plain number it is logged as.
    /// </summary>
    public class FormChartDimlessDp : FormChartDp
    {
        public FormChartDimlessDp(int dataPointId, string caption)
            : base(dataPointId, caption, "", v => v)
        {
        }
    }
}
