/*
 * Alarm priority levels, where a smaller number means higher priority; NO_ALARM is 100.
 */
namespace EnergyControl.Alarm
{
    public enum AlarmPriority
    {
        NO_ALARM = 100,
        LOW = 3,
        MEDIUM = 2,
        HIGH=1
    }
}
