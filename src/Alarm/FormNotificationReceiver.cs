/*
 * Edits the name, e-mail and alarm level of one notification receiver in a modal dialog. The
 * constructor fills the controls from the receiver and keeps it in a field. Only OK writes the
 * controls back into that receiver, so Cancel leaves it as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EnergyControl.Alarm
{
    /// <summary>
    /// Edits one e-mail receiver of alarms: name, e-mail and the level (PrioHelp). OK writes the
    /// controls into the receiver given; a new receiver (Id 0) starts at PrioHelp's default level.
    /// </summary>
    public class FormNotificationReceiver : Form
    {
        private CloudNotificationReceiver receiver;
        private PrioHelp prioHelp = new PrioHelp();

        private IContainer components;
        private Panel panel1;
        private Label labelName;
        private TextBox textBoxName;
        private Label labelEmail;
        private TextBox textBoxEmail;
        private Label labelLevel;
        private ComboBox comboBoxLevel;
        private Button buttonApply;
        private Button buttonCancel;

        public FormNotificationReceiver(ref CloudNotificationReceiver receiver)
        {
            InitializeComponent();

            this.receiver = receiver;
            // The combo holds the texts for levels 0 to 3, and the selection below works by
            // matching one of these texts.
            for (int i = 0; i < 4; i++)
            {
                comboBoxLevel.Items.Add(prioHelp.FromIdx(i));
            }
            textBoxName.Text = receiver.Name;
            textBoxEmail.Text = receiver.Email;
            // A new receiver, with Id 0, gets PrioHelp's default text; any other receiver gets the
            // text for its stored level.
            comboBoxLevel.SelectedItem = receiver.Id == 0 ? prioHelp.GetDefault() : prioHelp.FromIdx(receiver.Level);
            this.Text = receiver.Id == 0 ? "Ny modtager" : "Ret modtager";
        }

        /// <summary>
        /// A receiver must have an e-mail address; without one the dialog stays open.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (textBoxEmail.Text.Trim().Length == 0)
            {
                MessageBox.Show("Modtageren skal have en e-mail adresse.", "Modtager", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxEmail.Focus();
                return;
            }

            receiver.Name = textBoxName.Text;
            // Only the e-mail is trimmed; the name is stored as typed.
            receiver.Email = textBoxEmail.Text.Trim();
            // The chosen text is turned back into its level index, the reverse of the FromIdx call
            // in the constructor.
            receiver.Level = prioHelp.GetIdx((string)comboBoxLevel.SelectedItem);
            // Setting DialogResult closes the modal dialog with OK.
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
            this.labelEmail = new Label();
            this.textBoxEmail = new TextBox();
            this.labelLevel = new Label();
            this.comboBoxLevel = new ComboBox();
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
            this.panel1.Controls.Add(this.labelEmail);
            this.panel1.Controls.Add(this.textBoxEmail);
            this.panel1.Controls.Add(this.labelLevel);
            this.panel1.Controls.Add(this.comboBoxLevel);
            this.panel1.Location = new Point(12, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(277, 104);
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
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new Point(12, 45);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new Size(35, 13);
            this.labelEmail.TabIndex = 2;
            this.labelEmail.Text = "E-mail";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new Point(100, 42);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new Size(160, 20);
            this.textBoxEmail.TabIndex = 3;
            // 
            // labelLevel
            // 
            this.labelLevel.AutoSize = true;
            this.labelLevel.Location = new Point(12, 74);
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Size = new Size(62, 13);
            this.labelLevel.TabIndex = 4;
            this.labelLevel.Text = "Alarmniveau";
            // 
            // comboBoxLevel
            // 
            this.comboBoxLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxLevel.Location = new Point(100, 71);
            this.comboBoxLevel.Name = "comboBoxLevel";
            this.comboBoxLevel.Size = new Size(160, 21);
            this.comboBoxLevel.TabIndex = 5;
            // 
            // buttonApply
            // 
            this.buttonApply.Image = EnergyControl.Properties.Resources.CheckMarkGreen_24;
            this.buttonApply.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonApply.Location = new Point(214, 120);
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
            this.buttonCancel.Location = new Point(133, 120);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 32);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Fortryd";
            this.buttonCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormNotificationReceiver
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(301, 163);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormNotificationReceiver";
            this.StartPosition = FormStartPosition.CenterParent;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
