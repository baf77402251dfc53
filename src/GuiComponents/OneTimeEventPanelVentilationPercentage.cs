/*
 * Shows the event value as a whole-number percentage, so 42.6 displays as "43%".
 */
using EnergyControl.Util;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents {
  class OneTimeEventPanelVentilationPercentage : OneTimeEventPanel {
    protected override void ShowValue() {
      string u = string.Format("{0:0}%", ote.value);
      labelValue.Text = u;
    }
  }
}
