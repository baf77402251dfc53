using System;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.SOLRITO;
using EnergyControl.Util;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// One-time event of a relay (type = the relay's cr.Type), read as FormOnetimeEventEdit stores
    /// it: plain relays keep on/off in value; the dimmers (2, 3, 5, 6) show the percentage of value
    /// with on/off of value2 beneath; the colour light (4) has on/off and the colour packed into
    /// value2, the colour shown in a small box beside on/off.
    /// </summary>
    public class OneTimeEventPanelRelay : OneTimeEventPanel
    {
        private int type;
        private Label labelMode;
        private Panel panelColor = new Panel();

        public OneTimeEventPanelRelay(int type)
        {
            this.type = type;

            if (type >= 2 && type <= 6)
            {
                labelValue.Location = new Point(115, 3);

                labelMode = AddLabel(115, 17, FontStyle.Regular, 7F);
            }
            if (type == 4)
            {
                panelColor.BorderStyle = BorderStyle.FixedSingle;
                panelColor.Location = new Point(144, 19);
                panelColor.Name = "panelColor";
                panelColor.Size = new Size(11, 11);
                Controls.Add(panelColor);
            }
        }

        protected override void ShowValue()
        {
            switch (type)
            {
                case 2:
                case 3:
                case 5:
                case 6:
                    labelValue.Text = string.Format("{0:0}%", ote.value);
                    labelMode.Text = ote.value2 == 0 ? "Sluk" : "Tænd";
                    break;
                case 4:
                    byte[] raw = BitConverter.GetBytes(ote.value2);
                    labelValue.Text = string.Format("{0:0}%", ote.value);
                    labelMode.Text = Common.GetOPRMode(raw) ? "Tænd" : "Sluk";
                    panelColor.BackColor = raw.RGBToColor();
                    break;
                default:
                    labelValue.Text = ote.value == 0 ? "Sluk" : "Tænd";
                    break;
            }
        }
    }
}
