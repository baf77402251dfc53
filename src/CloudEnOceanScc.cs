/*
 * Plain record linking an EnOcean entry, by id, type, configuration value and index, to its
 * CloudSccG120 record.
 */
namespace EnergyControl
{
    public class CloudEnOceanScc
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public CloudSccG120 scc { get; set; }
        public int type { get; set; }
        public int enoceanId { get; set; }
        public int cnf { get; set; }
        public int idx { get; set; }
    }
}
