using System.Drawing;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// One one-time event in an event list: date and time at the left, the value from x=115 (shown
    /// by the subclasses).
    /// </summary>
    public class OneTimeEventPanel : SelectPanel
    {
        public CloudOneTimeEvent1 ote;

        protected Label labelValue;
        private Label labelDate;
        private Label labelTime;

        public OneTimeEventPanel()
        {
            BackColor = Color.LightSteelBlue;
            Size = new Size(160, 35);
            labelDate = AddLabel(20, 3);
            labelTime = AddLabel(20, 17, FontStyle.Bold);
            labelValue = AddLabel(115, 10);
        }

        public void SetOneTimeEvent(CloudOneTimeEvent1 oneTimeEvent)
        {
            ote = oneTimeEvent;
            labelDate.Text = ote.time.ToString("dd-MM-yyyy");
            labelTime.Text = ote.time.ToString("HH:mm");
            ShowValue();
        }

        /// <summary> 
        /// Viser værdien det aktuelle event har. 
        /// Overskrives af child panelklasserne.
        /// </summary>
        protected virtual void ShowValue()
        {
            labelValue.Text = string.Format("{0:0.##}", ote.value);
        }
    }
}
