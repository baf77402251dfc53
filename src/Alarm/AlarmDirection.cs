/*
 * Alarm transition, either APPEAR or DISAPPEAR; APPEAR is zero, the default.
 */
namespace EnergyControl.Alarm
{
    public enum AlarmDirection
    {
        APPEAR,
        DISAPPEAR
    }
}
