/*
 * Plain holder of four settable string values, each null until assigned.
 */
namespace EnergyControl.FENBEZO
{
    public class PowerConsumption
    {
        public string house {get; set;}
        /// <summary>
        /// No format or order is checked for start and end.
        /// </summary>
        public string start {get; set;}
        public string end {get; set;}
        public string consumption {get; set;}

        public PowerConsumption()
        {
        }
    }
}
