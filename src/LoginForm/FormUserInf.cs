/*
 * Shows the logged-in user's profile from Global.User, read once in the constructor, so later
 * changes to Global.User appear only in a newly created form. The form also owns RoleText, which
 * FormManageUsers uses to name roles in its table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Model.Authorization;
using EnergyControl.Sys;

namespace EnergyControl.LoginForm
{
    /// <summary>
    /// The logged-in user's name, e-mail and role.
    /// </summary>
    public class FormUserInf : Form
    {
        /// <summary>
        /// The value labels sit at x 100, lined up with their captions at x 15 on the same rows.
        /// </summary>
        private readonly Label labelName = new Label { Location = new Point(100, 40), AutoSize = true };
        private readonly Label labelEmail = new Label { Location = new Point(100, 65), AutoSize = true };
        private readonly Label labelRole = new Label { Location = new Point(100, 90), AutoSize = true };

        public FormUserInf()
        {
            Text = "Min profil";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(330, 155);
            var buttonClose = new Button { Text = "Luk", Location = new Point(235, 120), Width = 75, DialogResult = DialogResult.Cancel };
            CancelButton = buttonClose;
            labelName.Text = Global.User.Name;
            labelEmail.Text = Global.User.Email;
            labelRole.Text = RoleText(Global.User.Role);
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Bruger: " + Global.User.UserName, Location = new Point(15, 15), AutoSize = true },
                new Label { Text = "Navn", Location = new Point(15, 40), AutoSize = true }, labelName,
                new Label { Text = "E-mail", Location = new Point(15, 65), AutoSize = true }, labelEmail,
                new Label { Text = "Rolle", Location = new Point(15, 90), AutoSize = true }, labelRole,
                buttonClose
            });
        }

        /// <summary>
        /// The role's name, as the tab editor names the access levels.
        /// </summary>
        internal static string RoleText(ValmeRaRoles role)
        {
            // The cast picks a name by the enum's numeric value, so the names must stay in
            // ValmeRaRoles order. For example, User (2) gives "Bruger" and Admin (3) gives
            // "Administrator". Any value outside 0..3 throws IndexOutOfRangeException.
            return new[] { "Ingen adgang", "Begrænset bruger", "Bruger", "Administrator" }[(int)role];
        }
    }
}
