/*
 * Holds a colour and two flags for the caller, who sets them before showing the dialog and reads
 * them afterwards. All state lives in the controls: the swatch panel's background is the colour
 * and the two check boxes are the flags. OK and Fortryd only set the dialog result, and the
 * getters return the control state whichever button closed the form, so checking DialogResult is
 * left to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EnergyControl.FormDiv
{
    /// <summary>
    /// Chooses the colour of a DALI light and whether its colour (RGB) and white channels are in
    /// use. A click on the swatch opens the standard colour dialog.
    /// </summary>
    public class FormChooseColor : Form
    {
        private IContainer components;
        private Panel panel1;
        private Label labelColor;
        private Panel panelColor;
        private CheckBox checkBoxColor;
        private CheckBox checkBoxWhite;
        private Button buttonApply;
        private Button buttonCancel;
        private ColorDialog colorDialog1;

        public FormChooseColor()
        {
            InitializeComponent();
        }

        public void SetColor(Color color)
        {
            panelColor.BackColor = color;
        }

        public Color GetColor()
        {
            return panelColor.BackColor;
        }

        public void SetIsColor(bool isColor)
        {
            checkBoxColor.Checked = isColor;
        }

        public bool GetIsColor()
        {
            return checkBoxColor.Checked;
        }

        public void SetIsWhite(bool isWhite)
        {
            checkBoxWhite.Checked = isWhite;
        }

        public bool GetIsWhite()
        {
            return checkBoxWhite.Checked;
        }

        private void panelColor_Click(object sender, EventArgs e)
        {
            // The colour dialog opens on the current swatch colour, and the swatch changes only
            // when that dialog returns OK, so cancelling it keeps the previous colour.
            colorDialog1.Color = panelColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                panelColor.BackColor = colorDialog1.Color;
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
            this.panel1 = new Panel();
            this.labelColor = new Label();
            this.panelColor = new Panel();
            this.checkBoxColor = new CheckBox();
            this.checkBoxWhite = new CheckBox();
            this.buttonApply = new Button();
            this.buttonCancel = new Button();
            this.colorDialog1 = new ColorDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.LightSteelBlue;
            this.panel1.Controls.Add(this.labelColor);
            this.panel1.Controls.Add(this.panelColor);
            this.panel1.Controls.Add(this.checkBoxColor);
            this.panel1.Controls.Add(this.checkBoxWhite);
            this.panel1.Location = new Point(12, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(247, 100);
            this.panel1.TabIndex = 0;
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Location = new Point(12, 18);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new Size(34, 13);
            this.labelColor.TabIndex = 0;
            this.labelColor.Text = "Farve";
            // 
            // panelColor
            // 
            this.panelColor.BorderStyle = BorderStyle.FixedSingle;
            this.panelColor.Cursor = Cursors.Hand;
            this.panelColor.Location = new Point(100, 14);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new Size(70, 21);
            this.panelColor.TabIndex = 1;
            this.panelColor.Click += new EventHandler(this.panelColor_Click);
            // 
            // checkBoxColor
            // 
            this.checkBoxColor.AutoSize = true;
            this.checkBoxColor.Location = new Point(15, 46);
            this.checkBoxColor.Name = "checkBoxColor";
            this.checkBoxColor.Size = new Size(53, 17);
            this.checkBoxColor.TabIndex = 2;
            this.checkBoxColor.Text = "Farve";
            this.checkBoxColor.UseVisualStyleBackColor = true;
            // 
            // checkBoxWhite
            // 
            this.checkBoxWhite.AutoSize = true;
            this.checkBoxWhite.Location = new Point(15, 69);
            this.checkBoxWhite.Name = "checkBoxWhite";
            this.checkBoxWhite.Size = new Size(48, 17);
            this.checkBoxWhite.TabIndex = 3;
            this.checkBoxWhite.Text = "Hvid";
            this.checkBoxWhite.UseVisualStyleBackColor = true;
            // 
            // buttonApply
            // 
            this.buttonApply.DialogResult = DialogResult.OK;
            this.buttonApply.Image = EnergyControl.Properties.Resources.CheckMarkGreen_24;
            this.buttonApply.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonApply.Location = new Point(184, 116);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new Size(75, 32);
            this.buttonApply.TabIndex = 2;
            this.buttonApply.Text = "OK";
            this.buttonApply.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonApply.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Image = EnergyControl.Properties.Resources.Restart_22;
            this.buttonCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new Point(103, 116);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 32);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Fortryd";
            this.buttonCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // colorDialog1
            // 
            this.colorDialog1.FullOpen = true;
            // 
            // FormChooseColor
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(271, 159);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormChooseColor";
            this.Text = "Vælg farve";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
