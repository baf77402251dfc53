/*
 * Shows a key-lock event: a value of exactly zero gives "Lås", and any other value gives "Lås op".
 */
using EnergyControl.Util;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents {
  class OneTimeEventPanelKeyLock : OneTimeEventPanel {
    protected override void ShowValue() {
      string u = (ote.value == 0.0f) ? "Lås" : "Lås op";
      labelValue.Text = u;
    }
  }
}
