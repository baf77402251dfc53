/*
 * Shows the text of each given SelectItem as a row in a checked list, ticked from its selected
 * flag, and on OK writes the ticks back into those same objects. The form keeps a reference to the
 * caller's list rather than a copy, so the caller sees the new flags in its own list after the
 * dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EnergyControl.FormDiv
{
    /// <summary>
    /// Lets the user tick any number of the given items, e.g. the devices to copy a programme to.
    /// On OK each item's selected flag is set from its tick; Cancel leaves the items unchanged.
    /// </summary>
    public class FormMultiDeviceSelect : Form
    {
        private List<SelectItem> items;

        private IContainer components;
        private Label labelItems;
        private CheckedListBox checkedListBoxItems;
        private Button buttonApply;
        private Button buttonCancel;

        /// <summary>
        /// The device forms list devices (isComponent false), the component forms in
        /// ComponentModules list components (true); only the heading above the list differs.
        /// deviceType is not needed to show or select the items.
        /// </summary>
        public FormMultiDeviceSelect(ref List<SelectItem> items, string title, DeviceType deviceType, bool isComponent = false)
        {
            this.items = items;

            InitializeComponent();

            this.Text = title;
            labelItems.Text = isComponent ? "Komponenter" : "Enheder";
            foreach (SelectItem item in items)
            {
                // Rows are added in list order and the list box is unsorted, so row i belongs to
                // items[i] even when two items share a text.
                checkedListBoxItems.Items.Add(item.text, item.selected);
            }
        }

        /// <summary>
        /// The handler runs before the modal dialog closes, so the flags are already set when
        /// ShowDialog returns OK.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // The list box holds the items in the same order as the list.
            for (int i = 0; i < items.Count; i++)
            {
                items[i].selected = checkedListBoxItems.GetItemChecked(i);
            }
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
            this.labelItems = new Label();
            this.checkedListBoxItems = new CheckedListBox();
            this.buttonApply = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelItems
            // 
            this.labelItems.AutoSize = true;
            this.labelItems.Location = new Point(12, 9);
            this.labelItems.Name = "labelItems";
            this.labelItems.Size = new Size(46, 13);
            this.labelItems.TabIndex = 0;
            // 
            // checkedListBoxItems
            // 
            this.checkedListBoxItems.CheckOnClick = true;
            this.checkedListBoxItems.FormattingEnabled = true;
            this.checkedListBoxItems.IntegralHeight = false;
            this.checkedListBoxItems.Location = new Point(12, 27);
            this.checkedListBoxItems.Name = "checkedListBoxItems";
            this.checkedListBoxItems.Size = new Size(247, 214);
            this.checkedListBoxItems.TabIndex = 1;
            // 
            // buttonApply
            // 
            this.buttonApply.DialogResult = DialogResult.OK;
            this.buttonApply.Image = EnergyControl.Properties.Resources.CheckMarkGreen_24;
            this.buttonApply.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonApply.Location = new Point(184, 247);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new Size(75, 32);
            this.buttonApply.TabIndex = 3;
            this.buttonApply.Text = "OK";
            this.buttonApply.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Image = EnergyControl.Properties.Resources.Restart_22;
            this.buttonCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new Point(103, 247);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 32);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Fortryd";
            this.buttonCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormMultiDeviceSelect
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(271, 290);
            this.Controls.Add(this.labelItems);
            this.Controls.Add(this.checkedListBoxItems);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormMultiDeviceSelect";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
