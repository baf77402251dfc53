/*
 * Hides the value label, so a bell event panel shows no value text.
 */
using System.Windows.Forms;

using EnergyControl.Util;

namespace EnergyControl.GuiComponents
{
    class OneTimeEventPanelBell : OneTimeEventPanel
    {
        protected override void ShowValue()
        {
            labelValue.Visible = false;
        }
    }
}
