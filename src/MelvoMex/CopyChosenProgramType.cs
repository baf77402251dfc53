/*
 * Choices SETPOINT, MINIMUM, MAXIMUM and KEYLOCK, numbered zero to three in order.
 */
namespace MelvoMex
{
    public enum CopyChosenProgramType
    {
        SETPOINT,
        MINIMUM,
        MAXIMUM,
        KEYLOCK
    };
}
