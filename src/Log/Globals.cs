using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Log
{
    public static class Globals
    {
        public const int iconSetpoint = 0;

        public const int iconResult = 1;

        public const int iconForce = 2;

        public const int iconTune = 3;

        public const int iconBolt = 4;

        public const int iconSensor = 5;

        public const int iconHeat = 6;
    }
}
