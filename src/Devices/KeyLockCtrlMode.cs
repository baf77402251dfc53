/*
 * Key lock states; LOCKED is zero, so an unset value reads LOCKED.
 */
namespace EnergyControl.Devices
{
    public enum KeyLockCtrlMode
    {
        LOCKED,
        OPEN,
        UNKNOWN
    }
}
