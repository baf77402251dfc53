/*
 * On/off states; ON is zero, so an unset value reads ON.
 */
namespace EnergyControl.Devices
{
    public enum OnOffMode
    {
        ON,
        OFF,
        UNKNOWN
    }
}
