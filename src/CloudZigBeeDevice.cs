namespace EnergyControl
{
    /// <summary>
    /// CloudZigBeeDevice
    /// The class contains information on the ZigBer Squidlink device, that is stored in the cloud.
    /// </summary>
    public class CloudZigBeeDevice
    {
    /// <summary>
    /// id device in EnergyCloud
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// Shared counter giving each new instance a unique negative id, -1, -2 and so on, until
    /// UpdateId sets the cloud id.
    /// </summary>
    static int cnt = -1;
        public ZigBeeDevTypes.ZigBeeDevType devType { get; set; }
        public int idx { get; set; }
        public string name { get; set; }
        public string eui { get; set; }
        public CloudSquidLink cloudSquidLink { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public CloudZigBeeDevice()
        {
            Id = cnt;
            cnt--;
        }

        /// <summary>
        /// update id value
        /// </summary>
        /// <param name="zbd">information on the ZigBer Squidlink device, that is stored in the cloud</param>
        public void UpdateId(CloudSquidLinkDevice zbd)
        {
            // Only Id is taken from the stored device; name, eui and the other fields are left as
            // they are.
            this.Id = zbd.Id;
        }
    }
}
