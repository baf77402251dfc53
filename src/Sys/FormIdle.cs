using System.Drawing;
using System.Windows.Forms;
using EnergyControl.Util;

namespace EnergyControl.Sys
{
    /// <summary>
    /// The warning that the session will soon end for want of use. FormMain shows it modally from
    /// its timer, which does not tick meanwhile under Mono, so the warning checks by a timer of its
    /// own and closes itself as soon as the user is active again or the log-out time is reached;
    /// FormMain's timer then logs the user out.
    /// </summary>
    public class FormIdle : Form
    {
        private readonly Timer timerIdle = new Timer { Interval = 1000 };

        public FormIdle(FormMain owner)
        {
            Owner = owner;
            Text = "Inaktiv";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(340, 110);
            var buttonContinue = new Button { Text = "Fortsæt", Location = new Point(250, 72), Width = 75, DialogResult = DialogResult.OK };
            AcceptButton = buttonContinue;
            Controls.Add(new Label
            {
                Text = "Du har ikke brugt programmet i et stykke tid og bliver snart logget ud.",
                Location = new Point(15, 15),
                Size = new Size(310, 45)
            });
            Controls.Add(buttonContinue);
            timerIdle.Tick += (s, e) =>
            {
                if (!Idle.IsIdle() || Idle.IsLogOutDue())
                {
                    Close();
                }
            };
            Shown += (s, e) => timerIdle.Start();
            FormClosed += (s, e) => timerIdle.Stop();
        }
    }
}
