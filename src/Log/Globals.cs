using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Log
{
    /// <summary>
    /// The kinds of value FormVentilationExhausto passes as the type of FormChartPercentDp and
    /// FormChartDpBool, so both read them alike: 0 percent or damper "Lukket/Åben", 1 heat
    /// recovery "Varmegenvinding/Normal", 2 "Stoppet/Kører", 4 flow, 5 pressure, 6 frequency,
    /// 7 power.
    /// </summary>
    public static class Globals
    {
        public const int iconSetpoint = 0;

        public const int iconResult = 4;

        public const int iconForce = 2;

        public const int iconTune = 6;

        public const int iconBolt = 7;

        public const int iconSensor = 5;

        public const int iconHeat = 1;
    }
}
