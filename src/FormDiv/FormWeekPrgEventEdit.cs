using System.Drawing;
using System.Windows.Forms;

namespace EnergyControl.FormDiv
{
    /// <summary>
    /// Edits one CloudWeekProgrammeEvent2 in place: the twin of FormOnetimeEventEdit with the same
    /// type codes, where the date is replaced by the week days and the Enabled flag.
    /// </summary>
    public class FormWeekPrgEventEdit : FormOnetimeEventEdit
    {
        private static readonly string[] dayNames = { "Man", "Tir", "Ons", "Tor", "Fre", "Lør", "Søn" };

        private CloudWeekProgrammeEvent2 wpe;
        private CheckBox checkBoxEnabled;
        private CheckBox[] checkBoxDays = new CheckBox[7];

        /// <summary>
        /// The base dialog edits a one-time event holding the week event's time and values; the
        /// date part of the time is kept as stored.
        /// </summary>
        public FormWeekPrgEventEdit(CloudWeekProgrammeEvent2 wpe, int typeDevice, int subTypeDevice = 0, float min = 0, float max = 100)
            : base(new CloudOneTimeEvent1 { time = wpe.time, value = wpe.Value, value2 = wpe.Value2 }, typeDevice, subTypeDevice, min, max)
        {
            this.wpe = wpe;
            this.Text = "Ugeprogram";
            // The time takes the date's place and Enabled the time's. The base layout is already
            // scaled to the font, so the week days are placed relative to it, in two rows below
            // the base rows; the dialog grows to hold them.
            dateTimePickerDate.Visible = false;
            checkBoxEnabled = new CheckBox { Text = "Aktiv", AutoSize = true, Location = dateTimePickerTime.Location, Checked = wpe.Enabled };
            dateTimePickerTime.Location = dateTimePickerDate.Location;
            panel1.Controls.Add(checkBoxEnabled);

            int top = panel1.Height, rowHeight = checkBoxEnabled.PreferredSize.Height + 4;
            bool[] days = { wpe.Mon, wpe.Tue, wpe.Wed, wpe.Thu, wpe.Fri, wpe.Sat, wpe.Sun };
            for (int i = 0; i < 7; i++)
            {
                checkBoxDays[i] = new CheckBox { Text = dayNames[i], AutoSize = true, Location = new Point(10 + i % 4 * panel1.Width / 4, top + i / 4 * rowHeight), Checked = days[i] };
                panel1.Controls.Add(checkBoxDays[i]);
            }
            int grow = 2 * rowHeight + 4;
            panel1.Height += grow;
            Height += grow;
            buttonApply.Top += grow;
            buttonCancel.Top += grow;
        }

        /// <summary>
        /// Returns the same object passed to the constructor, overwritten from the controls.
        /// </summary>
        public new CloudWeekProgrammeEvent2 GetEvent()
        {
            CloudOneTimeEvent1 ote = base.GetEvent();
            wpe.time = ote.time;
            wpe.Value = ote.value;
            wpe.Value2 = ote.value2;
            wpe.Enabled = checkBoxEnabled.Checked;
            wpe.Mon = checkBoxDays[0].Checked;
            wpe.Tue = checkBoxDays[1].Checked;
            wpe.Wed = checkBoxDays[2].Checked;
            wpe.Thu = checkBoxDays[3].Checked;
            wpe.Fri = checkBoxDays[4].Checked;
            wpe.Sat = checkBoxDays[5].Checked;
            wpe.Sun = checkBoxDays[6].Checked;
            return wpe;
        }
    }
}
