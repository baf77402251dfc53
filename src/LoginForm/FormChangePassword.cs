/*
 * Sets a new password for a user. The constructor resolves the user and builds the dialog in code.
 * The OK handler checks the two entries, asks the server for the change, and then updates the
 * local copies. The dialog closes with OK only after the server has accepted the change; any
 * failed check shows a message and leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;
using EnergyControl.Util;

namespace EnergyControl.LoginForm
{
    /// <summary>
    /// A new password, typed twice, is sent to the server; from then on only the new one logs in.
    /// An empty user name means the logged-in user.
    /// </summary>
    public class FormChangePassword : Form
    {
        private readonly TextBox textBoxPassword = new TextBox { Location = new Point(130, 45), Width = 180, UseSystemPasswordChar = true };
        private readonly TextBox textBoxRepeat = new TextBox { Location = new Point(130, 75), Width = 180, UseSystemPasswordChar = true };
        private readonly string userName;

        public FormChangePassword(string userName)
        {
            // A null or empty name falls back to the logged-in user, so both the label and the
            // server call name a concrete user.
            this.userName = string.IsNullOrEmpty(userName) ? Global.User.UserName : userName;
            Text = "Skift kodeord";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(330, 145);
            var buttonOk = new Button { Text = "Skift", Location = new Point(150, 110), Width = 75 };
            // Cancel closes the dialog through its own DialogResult. OK has none, so a failed
            // check leaves the form open, and Enter runs the same checks through AcceptButton.
            var buttonCancel = new Button { Text = "Annuller", Location = new Point(235, 110), Width = 75, DialogResult = DialogResult.Cancel };
            buttonOk.Click += buttonOk_Click;
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Bruger: " + this.userName, Location = new Point(15, 15), AutoSize = true },
                new Label { Text = "Nyt kodeord", Location = new Point(15, 48), AutoSize = true }, textBoxPassword,
                new Label { Text = "Gentag kodeord", Location = new Point(15, 78), AutoSize = true }, textBoxRepeat,
                buttonOk, buttonCancel
            });
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (textBoxPassword.Text.Length == 0)
            {
                MessageBox.Show("Indtast et nyt kodeord", Text);
                return;
            }
            // The two entries are compared exactly, with case and spaces included.
            if (textBoxPassword.Text != textBoxRepeat.Text)
            {
                MessageBox.Show("De to kodeord er ikke ens", Text);
                return;
            }
            // This is a synchronous call on the UI thread, so the dialog waits for the server's
            // answer. False means nothing was changed, and no local value is touched.
            if (!new HandleSolrito().ChangePassword(userName, textBoxPassword.Text))
            {
                MessageBox.Show("Kodeordet kunne ikke ændres", Text);
                return;
            }
            // The session's re-login and a saved login go on with the new password.
            if (userName.Equals(Global.User.UserName, StringComparison.OrdinalIgnoreCase))
                Global.User.Password = textBoxPassword.Text;
            // This runs for any user, not only the logged-in one. The stored value is the password
            // encrypted by AES_ALGORITHM with DataSecurity.AES_Key.
            APPSetting.UpdatePasswordInXml(userName, new AES_ALGORITHM().encryptMessage(textBoxPassword.Text, DataSecurity.AES_Key));
            DialogResult = DialogResult.OK;
        }
    }
}
