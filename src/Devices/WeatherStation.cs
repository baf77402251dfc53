using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Sys;
using EnergyControl.Util;

namespace EnergyControl.Devices
{
    /// <summary>
    /// The installation's weather: from its own weather station when it has one, otherwise from
    /// the weather data of its location, which has no light reading. Temperature is in kelvin.
    /// </summary>
    public class WeatherStation : Device
    {
        public bool HasWeatherStation;

        /// <summary>
        /// UTC time of the last load or reload of the weather.
        /// </summary>
        public DateTime LastUpdated;

        public MeasuredValue temperature = new MeasuredValue();

        public MeasuredValue windDir = new MeasuredValue();

        public MeasuredValue windSpeed = new MeasuredValue();

        public MeasuredValue light = new MeasuredValue();

        public WeatherStation(CloudWeatherStation cloudWeatherStation)
        {
            HasWeatherStation = true;
            SetCloudWeatherStation(cloudWeatherStation);
            LastUpdated = DateTime.UtcNow;
        }

        public WeatherStation(CloudWeatherData cloudWeatherData)
        {
            HasWeatherStation = false;
            SetCloudWeatherData(cloudWeatherData);
            LastUpdated = DateTime.UtcNow;
        }

        /// <summary>
        /// Starts reading the weather again and applies it when it arrives; runs on the UI thread,
        /// so it does not wait for the answer. LastUpdated is set at the start, so the next reload
        /// comes 10 minutes later even if this one gets no answer.
        /// </summary>
        public void Update()
        {
            LastUpdated = DateTime.UtcNow;
            _ = ReloadAsync();
        }

        /// <summary>
        /// The await resumes on the caller's (UI) thread, where the readings are applied.
        /// </summary>
        private async Task ReloadAsync()
        {
            if (HasWeatherStation)
            {
                List<CloudWeatherStation> cloudWeatherStations = await Global.solrito.GetWeatherStationsAsync(Global.User.InstallationID);
                if (cloudWeatherStations != null && cloudWeatherStations.Count > 0)
                    SetCloudWeatherStation(cloudWeatherStations[0]);
            }
            else
            {
                CloudWeatherData cloudWeatherData = await Global.solrito.GetCloudWeatherDataAsync(Global.User.InstallationID);
                if (cloudWeatherData != null)
                    SetCloudWeatherData(cloudWeatherData);
            }
        }

        /// <summary>
        /// A reading the station is not equipped with is left unavailable; its data point is not
        /// read, because the station's accessors index the point list without a range check.
        /// </summary>
        private void SetCloudWeatherStation(CloudWeatherStation cloudWeatherStation)
        {
            deviceId = cloudWeatherStation.Device.Id;
            name = cloudWeatherStation.Device.Name;

            SetValue(temperature, cloudWeatherStation.TemperatureAvailble ? cloudWeatherStation.Temperature : null);
            SetValue(windDir, cloudWeatherStation.WindDirectionAvailable ? cloudWeatherStation.WindDirection : null);
            SetValue(windSpeed, cloudWeatherStation.WindSpeedAvailable ? cloudWeatherStation.WindSpeed : null);
            SetValue(light, cloudWeatherStation.LightAvailable ? cloudWeatherStation.Light : null);
        }

        private void SetCloudWeatherData(CloudWeatherData cloudWeatherData)
        {
            SetValue(temperature, cloudWeatherData.DPTemperature);
            SetValue(windSpeed, cloudWeatherData.DPWindSpeed);
            SetValue(windDir, cloudWeatherData.DPWindDirection);
        }

        /// <summary>
        /// Copies dp into the reading, which keeps its identity so that holders of it see the new
        /// value, and registers it the first time it gets a data point. Without a data point the
        /// reading is unavailable.
        /// </summary>
        private static void SetValue(MeasuredValue mv, CloudDataPoint dp)
        {
            if (dp == null)
            {
                mv.available = false;
                return;
            }
            mv.available = dp.Quality;
            mv.DataPointId = dp.Id;
            mv.value = dp.Value;
            if (!Factory.measuredValues.Contains(mv))
                Factory.measuredValues.Add(mv);
        }
    }
}
