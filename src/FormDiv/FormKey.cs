/*
 * Edits a CloudKeyLockCodes object through a modal dialog. For an existing key the caller passes
 * the object to SetCloudKeyLockCodes, which fills the controls from it. For a new key the
 * constructor creates the object. After the user confirms, GetKey copies the controls back into
 * that same object and returns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EnergyControl.FormDiv
{
    /// <summary>
    /// Edits one key code of a door lock: name, code and the period it is valid in. A new key
    /// (isNew) starts empty and GetKey returns a new object; otherwise GetKey returns the object
    /// given to SetCloudKeyLockCodes, overwritten from the controls.
    /// </summary>
    public class FormKey : Form
    {
        /// <summary>
        /// Without isNew this stays null until SetCloudKeyLockCodes is called; GetKey then throws
        /// NullReferenceException.
        /// </summary>
        private CloudKeyLockCodes keyCode;

        private IContainer components;
        private Panel panel1;
        private Label labelName;
        private TextBox textBoxName;
        private Label labelCode;
        private TextBox textBoxCode;
        private Label labelFrom;
        private DateTimePicker dateTimePickerFrom;
        private Label labelTo;
        private DateTimePicker dateTimePickerTo;
        private Button buttonApply;
        private Button buttonCancel;

        public FormKey(bool isNew)
        {
            InitializeComponent();

            if (isNew)
            {
                keyCode = new CloudKeyLockCodes();
                this.Text = "Ny nøgle";
            }
            else
            {
                this.Text = "Ret nøgle";
            }
        }

        public void SetCloudKeyLockCodes(CloudKeyLockCodes keyCode)
        {
            this.keyCode = keyCode;
            textBoxName.Text = keyCode.Name;
            textBoxCode.Text = keyCode.Code;
            // A DateTimePicker throws ArgumentOutOfRangeException for a value outside its MinDate
            // and MaxDate, e.g. an unset default(DateTime).
            dateTimePickerFrom.Value = keyCode.From;
            dateTimePickerTo.Value = keyCode.To;
        }

        public CloudKeyLockCodes GetKey()
        {
            keyCode.Name = textBoxName.Text;
            keyCode.Code = textBoxCode.Text;
            keyCode.From = dateTimePickerFrom.Value;
            keyCode.To = dateTimePickerTo.Value;
            return keyCode;
        }

        /// <summary>
        /// A key must have a name; without one the dialog stays open.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Trim makes a name of only spaces count as empty, while the code and the period are
            // taken as entered.
            if (textBoxName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Nøglen skal have et navn.", "Nøgle", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxName.Focus();
                return;
            }

            // The OK button has no DialogResult of its own, so setting it here is what closes the
            // dialog; the early return leaves it None and the form open.
            this.DialogResult = DialogResult.OK;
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
            this.labelName = new Label();
            this.textBoxName = new TextBox();
            this.labelCode = new Label();
            this.textBoxCode = new TextBox();
            this.labelFrom = new Label();
            this.dateTimePickerFrom = new DateTimePicker();
            this.labelTo = new Label();
            this.dateTimePickerTo = new DateTimePicker();
            this.buttonApply = new Button();
            this.buttonCancel = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.LightSteelBlue;
            this.panel1.Controls.Add(this.labelName);
            this.panel1.Controls.Add(this.textBoxName);
            this.panel1.Controls.Add(this.labelCode);
            this.panel1.Controls.Add(this.textBoxCode);
            this.panel1.Controls.Add(this.labelFrom);
            this.panel1.Controls.Add(this.dateTimePickerFrom);
            this.panel1.Controls.Add(this.labelTo);
            this.panel1.Controls.Add(this.dateTimePickerTo);
            this.panel1.Location = new Point(12, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(277, 133);
            this.panel1.TabIndex = 0;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new Point(12, 16);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(35, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Navn";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new Point(100, 13);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(160, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new Point(12, 45);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new Size(32, 13);
            this.labelCode.TabIndex = 2;
            this.labelCode.Text = "Kode";
            // 
            // textBoxCode
            // 
            this.textBoxCode.Location = new Point(100, 42);
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.Size = new Size(160, 20);
            this.textBoxCode.TabIndex = 3;
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new Point(12, 74);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new Size(54, 13);
            this.labelFrom.TabIndex = 4;
            this.labelFrom.Text = "Gyldig fra";
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.CustomFormat = "dd-MM-yyyy HH:mm";
            this.dateTimePickerFrom.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerFrom.Location = new Point(100, 71);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new Size(160, 20);
            this.dateTimePickerFrom.TabIndex = 5;
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new Point(12, 103);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new Size(54, 13);
            this.labelTo.TabIndex = 6;
            this.labelTo.Text = "Gyldig til";
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.CustomFormat = "dd-MM-yyyy HH:mm";
            this.dateTimePickerTo.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerTo.Location = new Point(100, 100);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new Size(160, 20);
            this.dateTimePickerTo.TabIndex = 7;
            // 
            // buttonApply
            // 
            this.buttonApply.Image = EnergyControl.Properties.Resources.CheckMarkGreen_24;
            this.buttonApply.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonApply.Location = new Point(214, 149);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new Size(75, 32);
            this.buttonApply.TabIndex = 2;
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
            this.buttonCancel.Location = new Point(133, 149);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 32);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Fortryd";
            this.buttonCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormKey
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(301, 192);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormKey";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
