/*
 * Shows a read-only table of the users in the logged-in user's installation, fetched once while
 * the form is built. The fetch runs synchronously in the constructor, so the caller waits for the
 * server before the dialog appears. A null answer shows a message first and leaves the table
 * empty. Each row is the user name, name, e-mail and the role text from FormUserInf.RoleText.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Model.Authorization;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;

namespace EnergyControl.LoginForm
{
    /// <summary>
    /// The installation's users with their roles, for an administrator.
    /// </summary>
    public class FormManageUsers : Form
    {
        private readonly ListView listViewUsers = new ListView { Location = new Point(12, 12), Size = new Size(500, 200), View = View.Details, FullRowSelect = true };

        public FormManageUsers()
        {
            Text = "Administration";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(524, 260);
            var buttonClose = new Button { Text = "Luk", Location = new Point(437, 225), Width = 75, DialogResult = DialogResult.Cancel };
            CancelButton = buttonClose;
            // The column order must match the order of the four strings in each row added below.
            listViewUsers.Columns.Add("Brugernavn", 90);
            listViewUsers.Columns.Add("Navn", 120);
            listViewUsers.Columns.Add("E-mail", 160);
            listViewUsers.Columns.Add("Rolle", 125);
            List<User> users = new HandleSolrito().GetUsers(Global.User.InstallationID);
            if (users == null)
                MessageBox.Show("Brugerne kunne ikke hentes", Text);
            else
                foreach (User user in users.OrderBy(u => u.UserName))
                    listViewUsers.Items.Add(new ListViewItem(new[] { user.UserName, user.Name, user.Email, FormUserInf.RoleText(user.Role) }));
            Controls.AddRange(new Control[] { listViewUsers, buttonClose });
        }
    }
}
