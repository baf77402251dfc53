/*
 * Wraps a single integer Id in a class of its own, with nothing else.
 */
namespace EnergyControl
{
    public class CloudDeviceId
    {
        public int Id { get; set; }
    }
}
