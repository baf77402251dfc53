/*
 * Collects the user name, the password and two sign-in options, and exposes them through read-only
 * properties for the caller to read after the dialog returns OK. Saved logins from APPSetting feed
 * the user-name autocomplete. A remembered user's password and stay-signed-in choice are filled in
 * at start and again when the user-name box is left. The form checks nothing beyond a non-empty
 * user name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.SOLRITO;

namespace EnergyControl.LoginForm
{
    /// <summary>
    /// Asks for user name and password. Saved user names are offered while typing, and a
    /// remembered user's password is filled in.
    /// </summary>
    public class FormLogin : Form
    {
        private readonly TextBox textBoxUserName = new TextBox { Location = new Point(110, 15), Width = 200 };
        private readonly TextBox textBoxPassword = new TextBox { Location = new Point(110, 45), Width = 200, UseSystemPasswordChar = true };
        private readonly CheckBox checkBoxStaySigned = new CheckBox { Location = new Point(110, 75), Width = 200, Text = "Forbliv logget ind" };
        private readonly CheckBox checkBoxRemember = new CheckBox { Location = new Point(110, 100), Width = 200, Text = "Husk mig" };

        /// <summary>
        /// The name is trimmed, so surrounding spaces are not part of it, while the password is
        /// taken exactly as typed.
        /// </summary>
        public string UserName => textBoxUserName.Text.Trim();
        public string Password => textBoxPassword.Text;
        public bool StaySignedIn => checkBoxStaySigned.Checked;
        public bool RememberMe => checkBoxRemember.Checked;

        public FormLogin()
        {
            Text = "Log ind";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(330, 170);
            var buttonOk = new Button { Text = "Log ind", Location = new Point(150, 132), Width = 75 };
            var buttonCancel = new Button { Text = "Annuller", Location = new Point(235, 132), Width = 75, DialogResult = DialogResult.Cancel };
            buttonOk.Click += buttonOk_Click;
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;

            // With null, the autocomplete list comes back, and if IsRem is set, the returned user
            // is put in the box and filled in.
            AutoCompleteClass saved = APPSetting.GetSavedUserName(null);
            textBoxUserName.AutoCompleteCustomSource = saved.MyCollection;
            textBoxUserName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            textBoxUserName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            textBoxUserName.Leave += textBoxUserName_Leave;
            if (saved.IsRem)
            {
                textBoxUserName.Text = saved.UserName;
                FillSaved(saved);
            }

            Controls.AddRange(new Control[]
            {
                new Label { Text = "Brugernavn", Location = new Point(15, 18), AutoSize = true }, textBoxUserName,
                new Label { Text = "Kodeord", Location = new Point(15, 48), AutoSize = true }, textBoxPassword,
                checkBoxStaySigned, checkBoxRemember, buttonOk, buttonCancel
            });
        }

        private void textBoxUserName_Leave(object sender, EventArgs e)
        {
            AutoCompleteClass saved = APPSetting.GetSavedUserName(UserName);
            // The returned entry must match the trimmed name exactly, case included, before its
            // password is filled in. A name with no match leaves the fields as they were.
            if (saved.IsRem && saved.UserName == UserName)
                FillSaved(saved);
        }

        private void FillSaved(AutoCompleteClass saved)
        {
            textBoxPassword.Text = saved.Password;
            // Remember is ticked whenever a saved password is filled in, which keeps the two in
            // step.
            checkBoxRemember.Checked = true;
            checkBoxStaySigned.Checked = saved.IsStaySign;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // An empty password is allowed here, and only the user name is required.
            if (UserName.Length == 0)
            {
                MessageBox.Show("Indtast et brugernavn", "Log ind");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
