/*
 * Links a record id to a device, with nothing else attached.
 */
namespace EnergyControl
{
    public class CloudSpecialDataPointCtrl
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
    }
}
