using EnergyControl.Devices;
using EnergyControl.Util;

namespace EnergyControl.Charts
{
    /// <summary>
    /// Chart of a mixer pump's logged forward, return and reference temperatures (kelvin shown
    /// as °C).
    /// </summary>
    public class FormChartMixerPump : FormChartDp
    {
        public FormChartMixerPump(MixerPump mixerPump)
            : base(mixerPump.name, "°C", UnitConvert.Temp_1K_To_C,
                new[] { mixerPump.tempFor.DataPointId, mixerPump.tempRev.DataPointId, mixerPump.tempRef.DataPointId },
                new[] { "Fremløb", "Returløb", "Reference" })
        {
        }
    }
}
