using System.Drawing;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// One key code of a lock: name, code and the period it is valid in. A code in force is
    /// green, any other grey.
    /// </summary>
    public class KeyLockCtrlCodesPanel : SelectPanel
    {
        public CloudKeyLockCodes cloudKeyCode;

        private Label labelName;
        private Label labelCode;
        private Label labelFrom;
        private Label labelTo;

        public KeyLockCtrlCodesPanel()
        {
            Size = new Size(241, 75);
            labelName = AddLabel(20, 3, FontStyle.Bold, 9F);
            labelCode = AddLabel(20, 21);
            labelFrom = AddLabel(20, 37);
            labelTo = AddLabel(20, 53);
        }

        public void SetCloudKeyCode(CloudKeyLockCodes keyCode, bool active)
        {
            cloudKeyCode = keyCode;
            labelName.Text = keyCode.Name;
            labelCode.Text = "Kode: " + keyCode.Code;
            labelFrom.Text = "Fra: " + keyCode.From.ToString("dd-MM-yyyy HH:mm");
            labelTo.Text = "Til: " + keyCode.To.ToString("dd-MM-yyyy HH:mm");
            BackColor = active ? Color.LimeGreen : Color.LightGray;
        }

        public void Selected(bool isSelected)
        {
            SetSelected(isSelected);
        }
    }
}
