using EnergyControl.Devices;
using EnergyControl.Util;
using MelvoMex;

namespace EnergyControl.Charts
{
    /// <summary>
    /// Chart of one of the weather station's logged readings: light in lux, temperature (kelvin
    /// shown as °C), wind speed in m/s or wind direction in degrees.
    /// </summary>
    public class FormChartWeatherStation : FormChartDp
    {
        public FormChartWeatherStation(WeatherStation weatherStation, GRAPH_TYPE graphType)
            : base(new[] { weatherStation.light, weatherStation.temperature, weatherStation.windSpeed, weatherStation.windDir }[(int)graphType].DataPointId,
                new[] { "Lys", "Udetemperatur", "Vindhastighed", "Vindretning" }[(int)graphType],
                new[] { "lux", "°C", "m/s", "°" }[(int)graphType],
                graphType == GRAPH_TYPE.TEMPERATURE ? UnitConvert.Temp_1K_To_C : v => v)
        {
        }
    }
}
