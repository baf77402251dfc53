using System;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.Alarm;
using EnergyControl.Sys;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// One e-mail receiver of FormNotifications: name, e-mail and the alarm level it gets. A
    /// click on the level steps it with PrioHelp (Ingen, Høj, Mellem, Lav) and tells the owner
    /// form, whose Apply saves it and Cancel resets it.
    /// </summary>
    public class NotificationPanel : SelectPanel
    {
        public CloudNotificationReceiver rec;

        private FormNotifications owner;
        private PrioHelp prioHelp = new PrioHelp();
        private int savedLevel;
        private Label labelName;
        private Label labelEmail;
        private Label labelLevel;

        public NotificationPanel()
        {
            Size = new Size(213, 39);
            BackColor = Color.Lime;
            labelName = AddLabel(20, 3, FontStyle.Bold);
            labelEmail = AddLabel(20, 20);
            // Added by hand so that its click steps the level and does not select the panel.
            labelLevel = new Label { AutoSize = true, Cursor = Cursors.Hand, Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Underline), Location = new Point(155, 3) };
            labelLevel.Click += new EventHandler(labelLevel_Click);
            Controls.Add(labelLevel);
        }

        public void SetOwnerForm(FormNotifications owner)
        {
            this.owner = owner;
        }

        public void SetReceiver(CloudNotificationReceiver receiver)
        {
            rec = receiver;
            savedLevel = receiver.Level;
            labelName.Text = receiver.Name;
            labelEmail.Text = receiver.Email;
            ShowLevel();
        }

        public bool LevelChanged()
        {
            return rec.Level != savedLevel;
        }

        public void ResetLevel()
        {
            rec.Level = savedLevel;
            ShowLevel();
        }

        private void ShowLevel()
        {
            labelLevel.Text = prioHelp.FromIdx(rec.Level);
        }

        private void labelLevel_Click(object sender, EventArgs e)
        {
            if (Global.User.IsReadOnly())
            {
                return;
            }
            rec.Level = prioHelp.GetIdx(prioHelp.Next(prioHelp.FromIdx(rec.Level)));
            ShowLevel();
            owner.SetCnfChange();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            if (e.Control != labelLevel)
            {
                base.OnControlAdded(e);
            }
        }
    }
}
