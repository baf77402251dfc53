/*
 * Keeps sensor availability flags for a weather station and maps five readings straight onto slots
 * 0 to 4 of the linked Device's DataPoints.
 */
namespace EnergyControl
{
    public class CloudWeatherStation
    {
        public int Id { get; set; }
        public CloudDevice Device { get; set; }
        public bool LightAvailable { get; set; }
        public bool TemperatureAvailble { get; set; }
        public bool RainAvailable { get; set; }
        public bool WindDirectionAvailable { get; set; }
        public bool WindSpeedAvailable { get; set; }


        /// <summary>
        /// These accessors index directly, with no null or range checks, so Device must be set with
        /// at least five entries before use or any access throws.
        /// </summary>
        public CloudDataPoint Light { get { return Device.DataPoints[0]; } set { Device.DataPoints[0] = value; } }
        public CloudDataPoint Temperature { get { return Device.DataPoints[1]; } set { Device.DataPoints[1] = value; } }
        /// <summary>
        /// Only this setter checks its flag, skipping the write when RainAvailable is false; the
        /// getter reads slot 2 regardless.
        /// </summary>
        public CloudDataPoint Rain { get { return Device.DataPoints[2]; } set { if (RainAvailable) { Device.DataPoints[2] = value; } } }
        public CloudDataPoint WindDirection { get { return Device.DataPoints[3]; } set { Device.DataPoints[3] = value; } }
        public CloudDataPoint WindSpeed { get { return Device.DataPoints[4]; } set { Device.DataPoints[4] = value; } }
    }
}
