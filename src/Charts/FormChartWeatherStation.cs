using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;
using MelvoMex;

namespace EnergyControl.Charts
{
    public class FormChartWeatherStation : Form
    {
        public FormChartWeatherStation(WeatherStation weatherStation, GRAPH_TYPE graphType)
        {
            throw new NotImplementedException();
        }
    }
}
