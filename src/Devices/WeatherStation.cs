using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Util;

namespace EnergyControl.Devices
{
    public class WeatherStation : Device
    {
        public bool HasWeatherStation;

        public DateTime LastUpdated;

        public MeasuredValue temperature;

        public MeasuredValue windDir;

        public MeasuredValue windSpeed;

        public MeasuredValue light;

        public WeatherStation(CloudWeatherStation cloudWeatherStation)
        {
            throw new NotImplementedException();
        }

        public WeatherStation(CloudWeatherData cloudWeatherData)
        {
            throw new NotImplementedException();
        }

        public void Update()
        {
            throw new NotImplementedException();
        }
    }
}
