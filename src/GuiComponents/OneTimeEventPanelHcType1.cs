/*
 * Shows an event's heating or cooling setting as two stacked labels at x = 115: the temperature
 * from ote.value on top and a mode word from ote.value2 below. The constructor sets up and adds
 * the mode label, and ShowValue fills both labels.
 */
using System.Windows.Forms;
using System.Drawing;

using EnergyControl.Util;


namespace EnergyControl.GuiComponents
{
    class OneTimeEventPanelHcType1 : OneTimeEventPanel
    {
        Label labelMode = new Label();
        public OneTimeEventPanelHcType1()
            : base()
        {
            labelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelValue.Location = new Point(0+115, 3);

            labelMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMode.AutoSize = true;
            labelMode.Location = new Point(0+115, 17);
            labelMode.Name = "labelMode";
            labelMode.TabIndex = 4;
            labelMode.Text = "Køle";

            Controls.Add(labelMode);

        }
        protected override void ShowValue()
        {
            string valueMode = string.Empty;

            // Only the codes 0 to 3 have a mode word. Any other value2 reaches the default branch
            // and leaves the label empty.
            switch (ote.value2)
            {
                case 0: valueMode = "Sluk";
                    break;
                case 1: valueMode = "Auto";
                    break;
                case 2: valueMode = "Varme";
                    break;
                case 3: valueMode = "Køle";
                    break;
                default:
                    break;
            }

            labelMode.Text = valueMode;

            // The format "0" rounds to whole degrees, so a converted value of 21.6 shows as
            // "22°C".
            string valueString = string.Format(@"{0:0}°C", UnitConvert.Temp_1K_To_C(ote.value));
            labelValue.Text = valueString;
        }
    }
}
