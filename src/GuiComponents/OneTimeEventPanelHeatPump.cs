/*
 * Shows a heat-pump one-time event as two labels. The inherited value label is moved and set to
 * 8-point text to hold the temperature, and a smaller added label holds the mode name.
 */
using EnergyControl.Util;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents {
  class OneTimeEventPanelHeatPump : OneTimeEventPanel {
    Label labelMode = new Label();

    public OneTimeEventPanelHeatPump() {
      labelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
      labelValue.Location = new System.Drawing.Point(115, 3);

      labelMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
      labelMode.AutoSize = true;
      // Same x as the value label and 14 pixels lower, so the mode reads directly under the
      // temperature.
      labelMode.Location = new System.Drawing.Point(115, 17);
      labelMode.Name = "labelMode";
      labelMode.TabIndex = 4;
      labelMode.Text = "Køle";
      this.Controls.Add(labelMode);
    }

    protected override void ShowValue() {
      // ValueConvert splits the single stored float into a mode code and a temperature.
      ValueConvert.ValuePair vp = ValueConvert.CalcValuePair(ote.value);

      string seasonMode = string.Empty;
      switch (vp.mode) {
        case 0:
          seasonMode = "Sluk";
          break;
        case 1:
          seasonMode = "Frostfri";
          break;
        case 2:
          seasonMode = "Auto";
          break;
        case 3:
          seasonMode = "Varme";
          break;
        case 4:
          seasonMode = "Køle";
          break;
        case 5:
          seasonMode = "Blæse";
          break;

        // Codes outside 0 to 5 leave the mode label empty instead of keeping the constructor's
        // text.
        default:
          break;

      }
      labelMode.Text = seasonMode;


      // The temperature text is rounded to whole degrees.
      labelValue.Text = string.Format("{0:0}°C", UnitConvert.Temp_1K_To_C(vp.temperature));
    }


  }
}
