/*
 * Lists, creates and deletes the API keys of the logged-in user's installation through the
 * HandleSolrito passed in. On load, and after every create or delete, LoadKeysAsync rebuilds the
 * list from the server, so the view follows the server rather than local edits. Each row keeps its
 * CloudApiKey in Tag, and the delete handler reads it back from there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;

namespace EnergyControl.LoginForm
{
    /// <summary>
    /// The installation's API keys: listed with type, note and dates; a new key is made with a
    /// note, a type and an expiry date, and the selected key can be deleted.
    /// </summary>
    public class FormApiKey : Form
    {
        private HandleSolrito solrito;

        private IContainer components;
        private ListView listViewKeys;
        private ColumnHeader columnHeaderKey;
        private ColumnHeader columnHeaderType;
        private ColumnHeader columnHeaderNote;
        private ColumnHeader columnHeaderCreated;
        private ColumnHeader columnHeaderExpire;
        private Label labelNote;
        private TextBox textBoxNote;
        private Label labelType;
        private ComboBox comboBoxType;
        private Label labelExpire;
        private DateTimePicker dateTimePickerExpire;
        private Button buttonCreate;
        private Button buttonDelete;
        private Button buttonClose;

        public FormApiKey(HandleSolrito solrito)
        {
            this.solrito = solrito;

            InitializeComponent();

            // The combo holds the enum names in declaration order, and SelectedIndex is used as
            // the enum value both here and when a key is created, which relies on
            // CloudApiKeyType's values running 0, 1, 2 in that order.
            comboBoxType.Items.AddRange(Enum.GetNames(typeof(CloudApiKeyType)));
            comboBoxType.SelectedIndex = (int)CloudApiKeyType.Local;
            // The default expiry is local midnight one year from today.
            dateTimePickerExpire.Value = DateTime.Today.AddYears(1);
        }

        private async void FormApiKey_Load(object sender, EventArgs e)
        {
            await LoadKeysAsync();
        }

        async Task LoadKeysAsync()
        {
            listViewKeys.Items.Clear();
            // A null result from the server is treated as an empty list, so the view simply ends
            // up empty.
            List<CloudApiKey> keys = await solrito.GetApiKeysAsync(Global.User.InstallationID) ?? new List<CloudApiKey>();
            foreach (CloudApiKey key in keys.OrderBy(k => k.dateCreate))
            {
                // Keys are listed oldest first, with dates shown as local day-month-year, and the
                // stored int type is cast back to its enum name for the Type column.
                ListViewItem item = new ListViewItem(new[] { key.key, ((CloudApiKeyType)key.type).ToString(), key.note, key.dateCreate.ToLocalTime().ToString("dd-MM-yyyy"), key.dateExpire.ToLocalTime().ToString("dd-MM-yyyy") });
                item.Tag = key;
                listViewKeys.Items.Add(item);
            }
        }

        private async void buttonCreate_Click(object sender, EventArgs e)
        {
            // The key itself is a new random value; it is shown in the list after the reload.
            CloudApiKey key = new CloudApiKey
            {
                installation = new CloudInstallation { Id = Global.User.InstallationID },
                key = Guid.NewGuid().ToString("N"),
                dateCreate = DateTime.UtcNow,
                dateExpire = dateTimePickerExpire.Value.ToUniversalTime(),
                type = comboBoxType.SelectedIndex,
                note = textBoxNote.Text,
                accessToken = "",
                accessTokenLastActivityDate = DateTime.UtcNow
            };
            // A null return means the key was not created. The note is cleared and the list
            // reloaded either way.
            if (await solrito.CreateApiKeyAsync(key) == null)
                MessageBox.Show("API-nøglen kunne ikke oprettes", "API-nøgle");
            textBoxNote.Text = "";
            await LoadKeysAsync();
        }

        private async void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewKeys.SelectedItems.Count == 0)
            {
                MessageBox.Show("Vælg en API-nøgle for at slette den", "API-nøgle");
                return;
            }
            // MultiSelect is off, so this is the only selected item, and its Tag is the
            // CloudApiKey set in LoadKeysAsync.
            CloudApiKey key = (CloudApiKey)listViewKeys.SelectedItems[0].Tag;
            if (MessageBox.Show("Vil du slette API-nøglen " + key.key + "?", "API-nøgle", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The list is reloaded whether or not the delete succeeded.
            if (!await solrito.DeleteApiKeyAsync(key.Id))
                MessageBox.Show("API-nøglen kunne ikke slettes", "API-nøgle");
            await LoadKeysAsync();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.listViewKeys = new ListView();
            this.columnHeaderKey = new ColumnHeader();
            this.columnHeaderType = new ColumnHeader();
            this.columnHeaderNote = new ColumnHeader();
            this.columnHeaderCreated = new ColumnHeader();
            this.columnHeaderExpire = new ColumnHeader();
            this.labelNote = new Label();
            this.textBoxNote = new TextBox();
            this.labelType = new Label();
            this.comboBoxType = new ComboBox();
            this.labelExpire = new Label();
            this.dateTimePickerExpire = new DateTimePicker();
            this.buttonCreate = new Button();
            this.buttonDelete = new Button();
            this.buttonClose = new Button();
            this.SuspendLayout();
            // 
            // listViewKeys
            // 
            this.listViewKeys.Columns.AddRange(new ColumnHeader[] {
            this.columnHeaderKey,
            this.columnHeaderType,
            this.columnHeaderNote,
            this.columnHeaderCreated,
            this.columnHeaderExpire});
            this.listViewKeys.FullRowSelect = true;
            this.listViewKeys.HideSelection = false;
            this.listViewKeys.Location = new Point(12, 12);
            this.listViewKeys.MultiSelect = false;
            this.listViewKeys.Name = "listViewKeys";
            this.listViewKeys.Size = new Size(600, 200);
            this.listViewKeys.TabIndex = 0;
            this.listViewKeys.UseCompatibleStateImageBehavior = false;
            this.listViewKeys.View = View.Details;
            // 
            // columnHeaderKey
            // 
            this.columnHeaderKey.Text = "Nøgle";
            this.columnHeaderKey.Width = 230;
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "Type";
            this.columnHeaderType.Width = 60;
            // 
            // columnHeaderNote
            // 
            this.columnHeaderNote.Text = "Note";
            this.columnHeaderNote.Width = 150;
            // 
            // columnHeaderCreated
            // 
            this.columnHeaderCreated.Text = "Oprettet";
            this.columnHeaderCreated.Width = 75;
            // 
            // columnHeaderExpire
            // 
            this.columnHeaderExpire.Text = "Udløber";
            this.columnHeaderExpire.Width = 75;
            // 
            // labelNote
            // 
            this.labelNote.AutoSize = true;
            this.labelNote.Location = new Point(12, 227);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new Size(30, 13);
            this.labelNote.TabIndex = 1;
            this.labelNote.Text = "Note";
            // 
            // textBoxNote
            // 
            this.textBoxNote.Location = new Point(60, 224);
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.Size = new Size(180, 20);
            this.textBoxNote.TabIndex = 2;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new Point(250, 227);
            this.labelType.Name = "labelType";
            this.labelType.Size = new Size(31, 13);
            this.labelType.TabIndex = 3;
            this.labelType.Text = "Type";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Location = new Point(290, 224);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new Size(80, 21);
            this.comboBoxType.TabIndex = 4;
            // 
            // labelExpire
            // 
            this.labelExpire.AutoSize = true;
            this.labelExpire.Location = new Point(380, 227);
            this.labelExpire.Name = "labelExpire";
            this.labelExpire.Size = new Size(44, 13);
            this.labelExpire.TabIndex = 5;
            this.labelExpire.Text = "Udløber";
            // 
            // dateTimePickerExpire
            // 
            this.dateTimePickerExpire.Format = DateTimePickerFormat.Short;
            this.dateTimePickerExpire.Location = new Point(430, 224);
            this.dateTimePickerExpire.Name = "dateTimePickerExpire";
            this.dateTimePickerExpire.Size = new Size(100, 20);
            this.dateTimePickerExpire.TabIndex = 6;
            // 
            // buttonCreate
            // 
            this.buttonCreate.Image = EnergyControl.Properties.Resources.Add_16;
            this.buttonCreate.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonCreate.Location = new Point(537, 218);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new Size(75, 32);
            this.buttonCreate.TabIndex = 7;
            this.buttonCreate.Text = "Opret";
            this.buttonCreate.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonCreate.UseVisualStyleBackColor = true;
            this.buttonCreate.Click += new EventHandler(this.buttonCreate_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Image = EnergyControl.Properties.Resources.X1476237307_trash_bin_24;
            this.buttonDelete.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonDelete.Location = new Point(12, 262);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new Size(75, 32);
            this.buttonDelete.TabIndex = 8;
            this.buttonDelete.Text = "Slet";
            this.buttonDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(537, 262);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(75, 32);
            this.buttonClose.TabIndex = 9;
            this.buttonClose.Text = "Luk";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FormApiKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(624, 306);
            this.Controls.Add(this.listViewKeys);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.textBoxNote);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.labelExpire);
            this.Controls.Add(this.dateTimePickerExpire);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormApiKey";
            this.Text = "API-nøgler";
            this.Load += new EventHandler(this.FormApiKey_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
