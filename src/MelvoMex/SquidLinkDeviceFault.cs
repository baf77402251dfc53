/*
 * Lists device fault states; OK is zero, so it is the default value.
 */
namespace MelvoMex
{
    public enum SquidLinkDeviceFault
    {
        OK,
        Battery_Low,
        Offline,
        HardwareFault
    }
}
