/*
 * Lists kinds of data values; members are numbered implicitly from zero in declaration order.
 */
namespace MelvoMex
{
    public enum DataType
    {
        TEMPERATURE,
        HUMIDITY,
        PRESSURE,
        OCCUPIED,
        BATTERY,
        LASTBUTTONEVENT,
        EVENTCNT,
        LOCKSTATE,
        LIGHT,
        HEATINGLEVEL,
        LAMPLEVEL,
        ALARM,
        POWERPRICE
    }
}
