/*
 * Shows "Frakobl" in the value label when the one-time event's value is zero, and "Tilkobl"
 * otherwise.
 */
namespace EnergyControl.GuiComponents
{
    internal class OneTimeEventPanelStageComponent : OneTimeEventPanel
    {
        protected override void ShowValue()
        {
            var labelValueState = ote.value == 0 ? "Frakobl" : "Tilkobl";
            this.labelValue.Text = labelValueState;
        }
    }
}
