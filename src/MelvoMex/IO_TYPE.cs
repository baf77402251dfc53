/*
 * Classifies I/O points as output, input or sensor, numbered from zero.
 */
namespace MelvoMex
{
    public enum IO_TYPE
    {
        OUTPUT,
        INPUT,
        SENSOR
    }
}
