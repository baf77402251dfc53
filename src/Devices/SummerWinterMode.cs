/*
 * Season modes; Unknown is zero, so an unset value reads Unknown.
 */
namespace EnergyControl.Devices
{
    public enum SummerWinterMode
    {
        Unknown,
        Winter,
        Summer
    }
}
