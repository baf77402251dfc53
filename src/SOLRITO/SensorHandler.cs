using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Util;
using MelvoMex;

namespace EnergyControl.SOLRITO
{
    /// <summary>
    /// Entry point for sensor lookups: outputs are found in the actuator tree, inputs in the
    /// temperature tree and then the humidity tree.
    /// </summary>
    public static class SensorHandler
    {
        /// <summary>
        /// Rebuilds the actuator, temperature and humidity trees from the loaded components and IO
        /// modules, and returns the temperature tree.
        /// </summary>
        public static List<TempSensNode> GetSensors()
        {
            ActuatorHandler.GetSensors();
            HumiditySensorHandler.GetSensors();
            return TemperatureSensorHandler.GetTempSensors();
        }

        /// <summary>
        /// Returns the sensor with this index, or null when no tree has it. The trees are built
        /// from the loaded installation, so installationId is not used to filter.
        /// </summary>
        public static TemperatureSensor GetSensor(int idx, int installationId, IO_TYPE ioType)
        {
            if (ioType == IO_TYPE.OUTPUT)
            {
                return ActuatorHandler.GetSensor(idx);
            }

            return TemperatureSensorHandler.GetSensor(idx) ?? HumiditySensorHandler.GetSensor(idx);
        }
    }
}
