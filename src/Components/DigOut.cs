using MelvoMex;
using EnergyControl.Sys;

namespace EnergyControl.Components
{
    /// <summary>
    /// Description of one digital output. Ioname and IO are stored as text, in forms like those in
    /// their comments, and are not parsed here.
    /// </summary>
    public class DigOut
    {
        public int idx { get; set; }
        public string name { get; set; }
        private int used { get; set; }

        /// <summary>
        /// from pin Schneider relay
        /// </summary>
        public int pin { get; set; }

        /// <summary>
        /// Od
        /// </summary>
        public IOModuleType IOMoudelType { get; set; }

        /// <summary>
        ///  OD:8 or OC:8 or XX09 FOR OC17
        /// </summary>
        public string Ioname { get; set; }

        /// <summary>
        /// PORT_ID:1
        /// </summary>
        public string IO { get; set; }
    }
}
