/*
 * Lists stage component kinds; UNKNOWN is minus one, so the default value zero is GENERIC.
 */
namespace MelvoMex
{
    public enum StageComponentType
    {
        UNKNOWN = -1,
        GENERIC = 0,
        DOOR = 1,
        WINDOW = 2
    }
}
