using System.Drawing;
using System.Windows.Forms;

namespace EnergyControl.Sys
{
    /// <summary>
    /// The warning that the session will soon end for want of use. FormMain closes it as soon
    /// as the user is active again, or when it logs the user out.
    /// </summary>
    public class FormIdle : Form
    {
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
        }
    }
}
