/*
 * Edits the list of ECAPI servers and picks the active one. The list box starts from APPSetting's
 * stored list, with the stored selection. Add and Delete change only the list box. OK writes the
 * list back and switches HandleSolrito to the chosen server, while Cancel drops every edit.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.SOLRITO;
using MelvoMex;

namespace EnergyControl.LoginForm
{
    /// <summary>
    /// Chooses the ECAPI server (AppSettings.xml): "ZenvaZa" is the default server, any other
    /// entry is the address of a local one. The chosen server is used from the next call on.
    /// </summary>
    public class FormConfigSetting : Form
    {
        private readonly ListBox listBoxServers = new ListBox { Location = new Point(12, 12), Size = new Size(300, 120) };
        private readonly TextBox textBoxUrl = new TextBox { Location = new Point(12, 142), Width = 215 };

        public FormConfigSetting()
        {
            Text = "Server";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(324, 215);
            var servers = APPSetting.GetServerList();
            listBoxServers.Items.AddRange(servers.Select(x => (object)x.ServerUrl).ToArray());
            // If no stored entry is marked selected, the lookup yields null and nothing is
            // selected.
            listBoxServers.SelectedItem = servers.FirstOrDefault(x => x.Selected)?.ServerUrl;
            var buttonAdd = new Button { Text = "Tilføj", Location = new Point(237, 140), Width = 75 };
            var buttonDelete = new Button { Text = "Slet", Location = new Point(12, 180), Width = 75 };
            var buttonOk = new Button { Text = "OK", Location = new Point(152, 180), Width = 75 };
            var buttonCancel = new Button { Text = "Annuller", Location = new Point(237, 180), Width = 75, DialogResult = DialogResult.Cancel };
            buttonAdd.Click += buttonAdd_Click;
            buttonDelete.Click += buttonDelete_Click;
            buttonOk.Click += buttonOk_Click;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { listBoxServers, textBoxUrl, buttonAdd, buttonDelete, buttonOk, buttonCancel });
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            string url = textBoxUrl.Text.Trim();
            if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
            {
                MessageBox.Show("Angiv en gyldig adresse, f.eks. http://127.0.0.1:5000/", "Server");
                return;
            }
            if (!url.EndsWith("/"))
                url += "/";
            if (!listBoxServers.Items.Contains(url))
                listBoxServers.Items.Add(url);
            listBoxServers.SelectedItem = url;
            textBoxUrl.Clear();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // The "ZenvaZa" entry cannot be removed, and with nothing selected nothing happens.
            if (listBoxServers.SelectedItem is string url && url != "ZenvaZa")
                listBoxServers.Items.Remove(url);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // With no selection, the "ZenvaZa" entry is chosen.
            string selected = listBoxServers.SelectedItem as string ?? "ZenvaZa";
            // "ZenvaZa" is left out of what is stored, so only the other addresses are written,
            // with the chosen entry passed as the selection.
            APPSetting.CreateNode(listBoxServers.Items.Cast<string>().Where(x => x != "ZenvaZa").ToList(), selectedUrl: selected, contentType: XmlContentType.SERVER_URL);
            // The switch happens here, before the dialog closes, so it does not wait for the
            // caller.
            if (selected == "ZenvaZa")
                HandleSolrito.UseDefaultServer();
            else
                HandleSolrito.SetEcapiUrl(new EcapiUrls { ServerUrl = selected, IsLocalUrl = true, Selected = true });
            DialogResult = DialogResult.OK;
        }
    }
}
