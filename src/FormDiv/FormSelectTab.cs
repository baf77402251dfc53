/*
 * Shows a small dialog for choosing one tab page. The constructor fills a drop-down list with the
 * given pages sorted by Idx. OK closes the dialog with DialogResult.OK and copies the chosen item
 * into SelectedTabPage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.FormDiv
{
    /// <summary>
    /// Asks which tab page the panels of a deleted page move to. The pages are listed in Idx
    /// order with the first one chosen; OK sets SelectedTabPage.
    /// </summary>
    public class FormSelectTab : Form
    {
        /// <summary>
        /// Stays null unless OK is clicked. It is also null after OK when the list was empty,
        /// because SelectedItem is then null.
        /// </summary>
        public CloudFeTabPage SelectedTabPage;

        private IContainer components;
        private Label labelTabPages;
        private ComboBox comboBoxTabPages;
        private Button buttonApply;
        private Button buttonCancel;

        public FormSelectTab(List<CloudFeTabPage> tabPages)
        {
            InitializeComponent();

            // Makes each item appear by its Text property instead of its ToString result.
            comboBoxTabPages.DisplayMember = "Text";
            comboBoxTabPages.Items.AddRange(tabPages.OrderBy(p => p.Idx).ToArray());
            // Setting SelectedIndex to 0 on an empty list would throw ArgumentOutOfRangeException.
            if (comboBoxTabPages.Items.Count > 0)
                comboBoxTabPages.SelectedIndex = 0;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            SelectedTabPage = (CloudFeTabPage)comboBoxTabPages.SelectedItem;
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
            this.labelTabPages = new Label();
            this.comboBoxTabPages = new ComboBox();
            this.buttonApply = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelTabPages
            // 
            this.labelTabPages.AutoSize = true;
            this.labelTabPages.Location = new Point(12, 9);
            this.labelTabPages.Name = "labelTabPages";
            this.labelTabPages.Size = new Size(200, 13);
            this.labelTabPages.TabIndex = 0;
            this.labelTabPages.Text = "Fanens enheder flyttes til fanen";
            // 
            // comboBoxTabPages
            // 
            this.comboBoxTabPages.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTabPages.FormattingEnabled = true;
            this.comboBoxTabPages.Location = new Point(12, 27);
            this.comboBoxTabPages.Name = "comboBoxTabPages";
            this.comboBoxTabPages.Size = new Size(247, 21);
            this.comboBoxTabPages.TabIndex = 1;
            // 
            // buttonApply
            // 
            this.buttonApply.DialogResult = DialogResult.OK;
            this.buttonApply.Image = EnergyControl.Properties.Resources.CheckMarkGreen_24;
            this.buttonApply.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonApply.Location = new Point(184, 60);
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
            this.buttonCancel.Location = new Point(103, 60);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 32);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Fortryd";
            this.buttonCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormSelectTab
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(271, 104);
            this.Controls.Add(this.labelTabPages);
            this.Controls.Add(this.comboBoxTabPages);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormSelectTab";
            this.Text = "Vælg fane";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
