/*
 * Control modes ON, OFF and AUTO; ON is zero, the default.
 */
namespace EnergyControl.Devices
{
    public enum CtrlMode
    {
        ON,
        OFF,
        AUTO,
    }
}
