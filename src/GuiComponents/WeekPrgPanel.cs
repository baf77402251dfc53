using System.Drawing;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// One switch point of a week programme: the time, the value beside it (shown by the
    /// subclasses) and the week days beneath, "M T O T F L S" with "-" for the days it does not
    /// run. A disabled event is greyed.
    /// </summary>
    public class WeekPrgPanel : SelectPanel
    {
        public CloudWeekProgrammeEvent2 wpe;

        protected Label labelTemperature;
        private Label labelTime;
        private Label labelDays;

        public WeekPrgPanel()
        {
            Size = new Size(160, 35);
            labelTime = AddLabel(20, 3, FontStyle.Bold);
            labelTemperature = AddLabel(60, 3);
            labelDays = AddLabel(20, 17);
        }

        public void SetWeekPrgEvent(CloudWeekProgrammeEvent2 weekProgrammeEvent)
        {
            wpe = weekProgrammeEvent;
            labelTime.Text = wpe.time.ToString("HH:mm");
            labelDays.Text = string.Join(" ", new string[] {
                wpe.Mon ? "M" : "-",
                wpe.Tue ? "T" : "-",
                wpe.Wed ? "O" : "-",
                wpe.Thu ? "T" : "-",
                wpe.Fri ? "F" : "-",
                wpe.Sat ? "L" : "-",
                wpe.Sun ? "S" : "-" });
            BackColor = wpe.Enabled ? Color.LimeGreen : Color.LightGray;
            ShowValue();
        }

        /// <summary> 
        /// Viser værdien det aktuelle switchpunkt har. 
        /// Skal implementeres af child panelklasserne.
        /// </summary>
        protected virtual void ShowValue()
        {
            labelTemperature.Text = string.Format("{0:0.##}", wpe.Value);
        }
    }
}
