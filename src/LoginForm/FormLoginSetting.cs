/*
 * Edits the easy-login list in memory and writes it back only when OK is pressed; Cancel (Esc or
 * Annuller) closes without writing anything. The list is read once, while the fields are
 * initialised before the constructor body runs. The list box holds the same LoginData objects as
 * that list, so changes made through the fields alter the entries in place. Choosing an entry
 * decrypts its password into the password field, and saving encrypts the field text again with the
 * same key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.SOLRITO;
using EnergyControl.Util;
using MelvoMex;

namespace EnergyControl.LoginForm
{
    /// <summary>
    /// Keeps the easy-login list (EasyLogins.xml): a name, a user name, a password (stored
    /// AES-encrypted) and the server each entry logs in on.
    /// </summary>
    public class FormLoginSetting : Form
    {
        /// <summary>
        /// Read before the constructor runs. This same list is handed to CreateNode on OK, so every
        /// add or remove must also be made on listBoxLogins.Items to keep the two in step.
        /// </summary>
        private readonly List<LoginData> logins = APPSetting.GetEasyLoginList();
        private readonly ListBox listBoxLogins = new ListBox { Location = new Point(12, 12), Size = new Size(180, 160) };
        private readonly TextBox textBoxName = new TextBox { Location = new Point(290, 12), Width = 200 };
        private readonly TextBox textBoxUserName = new TextBox { Location = new Point(290, 42), Width = 200 };
        private readonly TextBox textBoxPassword = new TextBox { Location = new Point(290, 72), Width = 200, UseSystemPasswordChar = true };
        /// <summary>
        /// The default DropDown style lets a server be typed as well as picked, and the saved value
        /// is whatever text the box holds.
        /// </summary>
        private readonly ComboBox comboBoxServer = new ComboBox { Location = new Point(290, 102), Width = 200 };

        public FormLoginSetting()
        {
            Text = "Nemt login";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(505, 220);
            // Offers each known server by its URL, then preselects the current API server's text,
            // which need not be one of the items.
            comboBoxServer.Items.AddRange(APPSetting.GetServerList().Select(x => (object)x.ServerUrl).ToArray());
            comboBoxServer.Text = APPSetting.GetServerAsString(APPSetting.ECAPIURL);
            // The items are the LoginData objects themselves, so the selection handler can cast
            // SelectedItem back to LoginData.
            listBoxLogins.Items.AddRange(logins.ToArray());
            listBoxLogins.SelectedIndexChanged += listBoxLogins_SelectedIndexChanged;
            var buttonAdd = new Button { Text = "Gem login", Location = new Point(290, 135), Width = 95 };
            var buttonDelete = new Button { Text = "Slet", Location = new Point(395, 135), Width = 95 };
            var buttonOk = new Button { Text = "OK", Location = new Point(310, 185), Width = 85 };
            var buttonCancel = new Button { Text = "Annuller", Location = new Point(405, 185), Width = 85, DialogResult = DialogResult.Cancel };
            buttonAdd.Click += buttonAdd_Click;
            buttonDelete.Click += buttonDelete_Click;
            buttonOk.Click += buttonOk_Click;
            // Only Cancel is bound to a key (Esc). OK sets DialogResult in its own handler so that
            // it saves first.
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[]
            {
                listBoxLogins,
                new Label { Text = "Navn", Location = new Point(200, 15), AutoSize = true }, textBoxName,
                new Label { Text = "Brugernavn", Location = new Point(200, 45), AutoSize = true }, textBoxUserName,
                new Label { Text = "Kodeord", Location = new Point(200, 75), AutoSize = true }, textBoxPassword,
                new Label { Text = "Server", Location = new Point(200, 105), AutoSize = true }, comboBoxServer,
                buttonAdd, buttonDelete, buttonOk, buttonCancel
            });
        }

        private void listBoxLogins_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection is cleared (index -1) SelectedItem is null, so the fields keep
            // their last values.
            if (!(listBoxLogins.SelectedItem is LoginData login))
                return;
            textBoxName.Text = login.Name;
            textBoxUserName.Text = login.UserName;
            // Shows the plain password, so saving an entry without changes re-encrypts the same
            // text.
            textBoxPassword.Text = new AES_ALGORITHM().decryptMessage(login.Password, DataSecurity.AES_Key);
            comboBoxServer.Text = login.ServerUrl;
        }

        /// <summary>
        /// An entry with the same name is replaced; otherwise a new one is added.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            string name = textBoxName.Text.Trim();
            // The password may be empty. Only the name, user name and server are required, and
            // each is checked after trimming.
            if (name.Length == 0 || textBoxUserName.Text.Trim().Length == 0 || comboBoxServer.Text.Trim().Length == 0)
            {
                MessageBox.Show("Udfyld navn, brugernavn og server", "Nemt login");
                return;
            }
            // This is an exact, case-sensitive match on the trimmed name: " Home " finds "Home",
            // but "home" adds a second entry.
            var login = logins.FirstOrDefault(x => x.Name == name);
            if (login == null)
            {
                login = new LoginData { Name = name };
                // The new entry is added to both the list and the box so that save and delete see
                // the same entries.
                logins.Add(login);
                listBoxLogins.Items.Add(login);
            }
            login.UserName = textBoxUserName.Text.Trim();
            // The password is re-encrypted on every save, even when only other fields changed.
            login.Password = new AES_ALGORITHM().encryptMessage(textBoxPassword.Text, DataSecurity.AES_Key);
            login.ServerUrl = comboBoxServer.Text.Trim();
            // Selecting the saved entry raises SelectedIndexChanged when the index moves, which
            // refills the fields from the stored values. If the entry was already selected, no
            // event fires.
            listBoxLogins.SelectedItem = login;
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listBoxLogins.SelectedItem is LoginData login)
            {
                // Removal stays in memory until OK. The text fields still show the removed entry,
                // so pressing Gem login right after re-adds it.
                logins.Remove(login);
                listBoxLogins.Items.Remove(login);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Writes the whole list in place of the stored easy logins, then closes the modal
            // dialog with OK.
            APPSetting.CreateNode(loginList: logins, contentType: XmlContentType.EASY_LOGIN);
            DialogResult = DialogResult.OK;
        }
    }
}
