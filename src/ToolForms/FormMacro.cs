/*
 * Collects a new macro's name, optional pin code and icon. The constructor downloads each icon's
 * image through the given handler into an image list and tags each list item with its CloudIcon,
 * which lets GetMacro return the choice. The OK button sets DialogResult only when its checks
 * pass, which closes the dialog when it is shown modally; the caller then reads GetMacro.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.SOLRITO;
using EnergyControl.Util;

namespace EnergyControl.ToolForms
{
    /// <summary>
    /// Dialog for a new macro: name, pin code and an icon from the given list.
    /// </summary>
    public class FormMacro : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelName;
        private TextBox textBoxName;
        private CheckBox checkBoxUsePincode;
        private TextBox textBoxPincode;
        private GroupBox groupBoxIcons;
        private ListView listViewIcons;
        private ImageList imageListIcons;
        private Button buttonApply;
        private Button buttonCancel;

        /// <summary>
        /// In the shown code it is used only to fetch icon images while the list is filled.
        /// </summary>
        private readonly HandleSolrito _solrito;

        public FormMacro(HandleSolrito solrito, List<CloudIcon> icons)
        {
            InitializeComponent();
            _solrito = solrito;
            // Matches the text box to the check box's starting state, because CheckedChanged fires
            // only when the state changes.
            textBoxPincode.Enabled = checkBoxUsePincode.Checked;
            LoadIconList(icons);
        }

        /// <summary>
        /// Fills the icon list. Icons without a Path or whose image cannot be loaded are left out,
        /// as in FormSelectMacroIcon.
        /// </summary>
        private void LoadIconList(List<CloudIcon> icons)
        {
            foreach (CloudIcon icon in icons.Where(i => i.Path != null))
            {
                Image image;
                try
                {
                    // Any failure, in the download or in decoding the image, skips just this icon.
                    image = Image.FromStream(_solrito.GetStreamFromUrl(icon.Path));
                }
                catch (Exception)
                {
                    continue;
                }
                // The image is added before its item, so Count − 1 is this image's index; a
                // skipped icon adds neither, which keeps the indexes aligned.
                imageListIcons.Images.Add(new Bitmap(image, new Size(40, 40)));
                var item = new ListViewItem
                {
                    Text = icon.Text ?? "",
                    ImageIndex = imageListIcons.Images.Count - 1,
                    Tag = icon
                };
                listViewIcons.Items.Add(item);
            }
        }

        /// <summary>
        /// The macro as entered; GuiAppMacro is left for the caller to fill in.
        /// </summary>
        public CloudMacro GetMacro()
        {
            // MultiSelect is off, so at most one item is selected; with none selected, Icon is
            // null.
            var item = listViewIcons.SelectedItems.OfType<ListViewItem>().FirstOrDefault();
            // PinCode holds the box's text even when the pin is off; PinCodeEnabled tells whether
            // it applies.
            return new CloudMacro
            {
                Text = textBoxName.Text,
                PinCode = textBoxPincode.Text,
                PinCodeEnabled = checkBoxUsePincode.Checked,
                Icon = item != null ? (CloudIcon)item.Tag : null,
                LastChanged = DateTime.Now
            };
        }

        private void checkBoxUsePincode_CheckedChanged(object sender, EventArgs e)
        {
            textBoxPincode.Enabled = checkBoxUsePincode.Checked;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // An invalid pin code or a missing icon keeps the dialog open.
            if (checkBoxUsePincode.Checked && !MacroValidators.IsPinCodeValid(textBoxPincode.Text))
            {
                MessageBox.Show("Pinkoden må ikke være tom", "Tilføj makro");
                return;
            }
            if (listViewIcons.SelectedItems.Count == 0)
            {
                MessageBox.Show("Der er ikke valgt et ikon", "Tilføj makro");
                return;
            }
            // Setting DialogResult closes the modal dialog; the Cancel button does the same
            // through its own DialogResult.Cancel.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.checkBoxUsePincode = new System.Windows.Forms.CheckBox();
            this.textBoxPincode = new System.Windows.Forms.TextBox();
            this.groupBoxIcons = new System.Windows.Forms.GroupBox();
            this.listViewIcons = new System.Windows.Forms.ListView();
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxIcons.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(35, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Navn:";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(100, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(220, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // checkBoxUsePincode
            // 
            this.checkBoxUsePincode.AutoSize = true;
            this.checkBoxUsePincode.Location = new System.Drawing.Point(12, 43);
            this.checkBoxUsePincode.Name = "checkBoxUsePincode";
            this.checkBoxUsePincode.Size = new System.Drawing.Size(69, 17);
            this.checkBoxUsePincode.TabIndex = 2;
            this.checkBoxUsePincode.Text = "Pinkode:";
            this.checkBoxUsePincode.UseVisualStyleBackColor = true;
            this.checkBoxUsePincode.CheckedChanged += new System.EventHandler(this.checkBoxUsePincode_CheckedChanged);
            // 
            // textBoxPincode
            // 
            this.textBoxPincode.Location = new System.Drawing.Point(100, 41);
            this.textBoxPincode.Name = "textBoxPincode";
            this.textBoxPincode.Size = new System.Drawing.Size(100, 20);
            this.textBoxPincode.TabIndex = 3;
            // 
            // groupBoxIcons
            // 
            this.groupBoxIcons.Controls.Add(this.listViewIcons);
            this.groupBoxIcons.Location = new System.Drawing.Point(12, 72);
            this.groupBoxIcons.Name = "groupBoxIcons";
            this.groupBoxIcons.Size = new System.Drawing.Size(360, 220);
            this.groupBoxIcons.TabIndex = 4;
            this.groupBoxIcons.TabStop = false;
            this.groupBoxIcons.Text = "Ikon";
            // 
            // listViewIcons
            // 
            this.listViewIcons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewIcons.HideSelection = false;
            this.listViewIcons.LargeImageList = this.imageListIcons;
            this.listViewIcons.MultiSelect = false;
            this.listViewIcons.Name = "listViewIcons";
            this.listViewIcons.TabIndex = 0;
            this.listViewIcons.UseCompatibleStateImageBehavior = false;
            this.listViewIcons.View = System.Windows.Forms.View.LargeIcon;
            // 
            // imageListIcons
            // 
            this.imageListIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListIcons.ImageSize = new System.Drawing.Size(40, 40);
            // 
            // buttonApply
            // 
            this.buttonApply.Image = EnergyControl.Properties.Resources.CheckMarkGreen_24;
            this.buttonApply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonApply.Location = new System.Drawing.Point(140, 302);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(112, 40);
            this.buttonApply.TabIndex = 5;
            this.buttonApply.Text = "OK";
            this.buttonApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = EnergyControl.Properties.Resources.Restart_22;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(260, 302);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(112, 40);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Fortryd";
            this.buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormMacro
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 354);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.checkBoxUsePincode);
            this.Controls.Add(this.textBoxPincode);
            this.Controls.Add(this.groupBoxIcons);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMacro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tilføj makro";
            this.groupBoxIcons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
