/*
 * Carries a list of event-list ids and a list of event ids together with one programme update
 * state.
 */
using System.Collections.Generic;

namespace EnergyControl
{
    public class CloudEventUpdate
    {
        public List<int> EventListIds { get; set; }
        public List<int> EventIds { get; set; }
        public ProgrammeUpdateState State { get; set; }
    }
}
