/*
 * Link kinds for a component; Unknown is zero, so an unset value reads Unknown.
 */
namespace EnergyControl.Components
{
    public enum CommunicationType
    {
        Unknown,
        ZigBee,
        Enocean
    };
}
