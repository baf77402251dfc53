/*
 * Groups the sensors of one heating controller into single slots (Actuator, Humidity, Temperature)
 * and two extra lists, and All flattens them into one list.
 */
using System.Collections.Generic;
using MelvoMex;

namespace EnergyControl.Devices
{
    // A collection of all sensors in a HeatCtrl object
    public class HeatCtrlComponents
    {
        public Util.TemperatureSensor Actuator { get; set; }
        public List<Util.TemperatureSensor> ActuatorExtras { get; set; } = new List<Util.TemperatureSensor>();
        public Util.TemperatureSensor Humidity { get; set; }
        public Util.TemperatureSensor Temperature { get; set; }
        public List<Util.TemperatureSensor> TemperatureExtras { get; set; } = new List<Util.TemperatureSensor>();
        /// <summary>
        /// All builds a new list on every read: actuator extras, then temperature extras, then
        /// Actuator, Humidity and Temperature in that order, skipping any null slot, so adding to
        /// the result never changes the groups.
        /// </summary>
        public List<Util.TemperatureSensor> All
        {
            get
            {
                List<Util.TemperatureSensor> temps = new List<Util.TemperatureSensor>();
                temps.AddRange(ActuatorExtras);
                temps.AddRange(TemperatureExtras);
                if (Actuator != null) temps.Add(Actuator);
                if (Humidity != null) temps.Add(Humidity);
                if (Temperature != null) temps.Add(Temperature);
                return temps;
            }
        }
    }
}
