using System;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.SOLRITO;
using EnergyControl.Util;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// Week-programme event of a relay (type = the relay's cr.Type). It shows what the event
    /// editor stores for that type: plain relays keep on/off in Value; the dimmers (2, 3, 5, 6)
    /// keep the percentage in Value and on/off in Value2; the colour light (4) keeps the
    /// percentage in Value and on/off plus the colour packed into Value2, the colour shown in a
    /// small box.
    /// </summary>
    public class WeekPrgPanelRelay : WeekPrgPanel
    {
        private int type;
        private Panel panelColor = new Panel();

        public WeekPrgPanelRelay(int type)
        {
            this.type = type;

            panelColor.BorderStyle = BorderStyle.FixedSingle;
            panelColor.Location = new Point(142, 4);
            panelColor.Name = "panelColor";
            panelColor.Size = new Size(12, 12);
            panelColor.Visible = type == 4;
            Controls.Add(panelColor);
        }

        protected override void ShowValue()
        {
            switch (type)
            {
                case 2:
                case 3:
                case 5:
                case 6:
                    labelTemperature.Text = string.Format("{0} {1:0}%", wpe.Value2 == 0 ? "Sluk" : "Tænd", wpe.Value);
                    break;
                case 4:
                    byte[] raw = BitConverter.GetBytes(wpe.Value2);
                    labelTemperature.Text = string.Format("{0} {1:0}%", Common.GetOPRMode(raw) ? "Tænd" : "Sluk", wpe.Value);
                    panelColor.BackColor = raw.RGBToColor();
                    break;
                default:
                    labelTemperature.Text = wpe.Value == 0 ? "Sluk" : "Tænd";
                    break;
            }
        }
    }
}
