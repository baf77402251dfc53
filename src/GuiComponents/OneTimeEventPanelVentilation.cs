/*
 * Shows a ventilation event as a level name chosen from the event value.
 */
using EnergyControl.Util;
using System;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents {
  class OneTimeEventPanelVentilation : OneTimeEventPanel {
    protected override void ShowValue() {
      string u;
      // Convert.ToInt32 rounds to the nearest integer, with ties to even, so 2.5 gives 2 and 3.6
      // gives 4. Results outside 0 to 4 show "--".
      switch (Convert.ToInt32(ote.value)) {
      case 0:
        u = "Sluk";
        break;
      case 1:
        u = "Niveau 1";
        break;
      case 2:
        u = "Niveau 2";
        break;
      case 3:
        u = "Niveau 3";
        break;
      case 4:
        u = "Niveau 4";
        break;

      default:
        u = "--";
        break;
      }
      labelValue.Text = u;
    }
  }

}
