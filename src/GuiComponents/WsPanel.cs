using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;
using EnergyControl.Properties;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// The weather station on the floor plan: temperature, wind and light, written the way the
    /// status bar shows them.
    /// </summary>
    public class WsPanel : Panel
    {
        private WeatherStation ws;

        private readonly Label label;

        public WsPanel(Point position)
        {
            label = FePanel.AddIconAndLabel(this, Resources.sun_16, OnDoubleClick, OnMouseDown, OnMouseUp, OnMouseMove);
            Location = position;
        }

        public void SetWeatherStation(WeatherStation weatherStation)
        {
            ws = weatherStation;
        }

        /// <summary>
        /// Red on the flash phase while the station is in alarm, otherwise lime green.
        /// </summary>
        public void Show(bool flash)
        {
            string wind = "--";
            if (ws.windSpeed.available || ws.windDir.available)
            {
                wind = string.Format("{0}m/s - {1}°",
                    ws.windSpeed.available ? ws.windSpeed.value.ToString("0") : "--",
                    ws.windDir.available ? ws.windDir.value.ToString("0") : "--");
            }
            string light = ws.light.available ? string.Format("{0:0}Lux", ws.light.value) : "--Lux";

            label.Text = FePanel.TemperatureText(ws.temperature) + "  " + wind + "  " + light;
            Width = label.Right + 4;
            BackColor = (flash && ws.alarm) ? Color.Red : Color.Lime;
        }
    }
}
