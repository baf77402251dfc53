using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Util;
using MelvoMex;

namespace EnergyControl.SOLRITO
{
    public static class SensorHandler
    {
        public static List<TempSensNode> GetSensors()
        {
            throw new NotImplementedException();
        }

        public static TemperatureSensor GetSensor(int idx, int installationId, IO_TYPE ioType)
        {
            throw new NotImplementedException();
        }
    }
}
