using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;

namespace EnergyControl.GuiComponents
{
    public class WsPanel : Panel
    {
        public WsPanel(Point position)
        {
            throw new NotImplementedException();
        }

        public void SetWeatherStation(WeatherStation weatherStation)
        {
            throw new NotImplementedException();
        }

        public void Show(bool flash)
        {
            throw new NotImplementedException();
        }
    }
}
