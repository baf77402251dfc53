/*
 * Alarm state; OFF is zero, so an unset value means off.
 */
namespace MelvoMex
{
    public enum AlarmState
    {
        OFF,
        ON
    };
}
