/*
 * Holds a card reader's settings as plain properties tied to an installation, with an index and a
 * last-changed time; it has no behaviour of its own.
 */
using System;

namespace EnergyControl
{
    public class CloudCardReader
    {
        public int Id { get; set; }
        public CloudInstallation Installation { get; set; }
        public int Address { get; set; }
        public int Type { get; set; }
        public int Buzzer { get; set; }
        public string Name { get; set; }
        public string Attributes { get; set; }
        public int Idx { get; set; }

        public DateTime LastChanged { get; set; }

    }
}
