/*
 * Shows a security-alarm event as "Frakobl" when the value is exactly zero, otherwise as
 * "Tilkobl".
 */
using EnergyControl.Util;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents {
  class OneTimeEventPanelSecurityAlarm : OneTimeEventPanel {
    protected override void ShowValue() {
      string u = ote.value == 0.0f ? "Frakobl" : "Tilkobl";
      labelValue.Text = u;
    }
  }
}
