/*
 * Plain configuration record attached to a CloudSccG120, holding a heat control type, a count
 * field, RS-485 configuration text and a server string.
 */
namespace EnergyControl
{
    public class CloudSccCnf
    {
        public int Id { get; set; }
        public CloudSccG120 scc { get; set; }
        public int HeatCtrlType { get; set; }
        public int Hc5mrCnt { get; set; }
        public string Rs485Config { get; set; }
        public string Server { get; set; }
    }
}
