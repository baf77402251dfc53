/*
 * House states numbered from zero in order, SERVICE through ANTI_FREEZE.
 */
namespace EnergyControl.Devices
{
    public enum GALDETRO_HOUSE_STATE
    {
        SERVICE,
        INHABITED,
        WINTER_CLOSED,
        HEATING,
        ANTI_FREEZE         //anti-freeze
    }
}
