/*
 * A fixed dialog for a house's incoming and outgoing power release. The constructor reads the live
 * on/off flags and every setting from house.cnf into the controls. Anvend writes each control back
 * into that same configuration object, sends it and closes the dialog. The two release buttons
 * send their command straight away, regardless of unsaved edits, and they leave the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.Devices;
using EnergyControl.Sys;
using EnergyControl.Util;

namespace EnergyControl.FENBEZO
{
    /// <summary>
    /// The power release of a house, in (power to the house) and out (radiators): their state,
    /// control modes, manual times, the radiators' standard and guest times and light limit. Anvend
    /// writes them into the house configuration and sends it; Frigiv releases at once.
    /// </summary>
    public class FormPowerRelease : Form
    {
        private GALDETRO_House house;

        public FormPowerRelease(GALDETRO_House house)
        {
            InitializeComponent();
            this.house = house;
            this.Text = String.Format("El-frigivelse - {0}", house.name);
            GALDETRO_House.GaldetroConfig cnf = house.cnf;
            // powerIn and powerOut are shown once as on or off text and are not refreshed after a
            // release command.
            labelInValue.Text = house.powerIn ? "Tændt" : "Slukket";
            labelOutValue.Text = house.powerOut ? "Tændt" : "Slukket";
            // The mode enum and the list index are cast directly in both directions, so the items
            // Tændt, Slukket and Automatik must stay in CtrlMode's numeric order.
            comboBoxInMode.SelectedIndex = (int)cnf.powerReleaseInCtrlMode;
            comboBoxOutMode.SelectedIndex = (int)cnf.powerReleaseOutCtrlMode;
            // The manual times are held as seconds; the pickers show them as hours and minutes.
            dateTimePickerInManTime.Value = DateTime.Today.AddSeconds(cnf.powerReleaseInManTime);
            // Only values under 24 h round-trip unchanged. For example, 5400 s shows as 01:30 and
            // returns as 5400 on Anvend, while 90000 s lands on the next day and returns as 3600.
            dateTimePickerOutManTime.Value = DateTime.Today.AddSeconds(cnf.powerReleaseOutManTime);
            dateTimePickerStandardOn.Value = Time(cnf.powerReleaseOutStandardOn);
            dateTimePickerStandardOff.Value = Time(cnf.powerReleaseOutStandardOff);
            dateTimePickerGuestOn.Value = Time(cnf.powerReleaseOutGuestOn);
            dateTimePickerGuestOff.Value = Time(cnf.powerReleaseOutGuestOff);
            checkBoxGuestOn.Checked = cnf.powerReleaseOutGuestOnActive;
            checkBoxGuestOff.Checked = cnf.powerReleaseOutGuestOffActive;
            numericUpDownLightLimit.Value = (decimal)cnf.powerReleaseOutLightLimit;
        }

        /// <summary>
        /// Only the time of day counts; it is shown on today's date, which a picker can hold also
        /// for a time that was never set.
        /// </summary>
        static DateTime Time(DateTime t)
        {
            return DateTime.Today + t.TimeOfDay;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            GALDETRO_House.GaldetroConfig cnf = house.cnf;
            cnf.powerReleaseInCtrlMode = (CtrlMode)comboBoxInMode.SelectedIndex;
            cnf.powerReleaseOutCtrlMode = (CtrlMode)comboBoxOutMode.SelectedIndex;
            // TimeOfDay.TotalSeconds reverses the AddSeconds in the constructor. Seconds that the
            // HH:mm format hides stay in the picker's value and are sent back unchanged.
            cnf.powerReleaseInManTime = (float)dateTimePickerInManTime.Value.TimeOfDay.TotalSeconds;
            cnf.powerReleaseOutManTime = (float)dateTimePickerOutManTime.Value.TimeOfDay.TotalSeconds;
            // The picker's full DateTime is stored, so the value carries the date the picker held
            // and not only the time of day.
            cnf.powerReleaseOutStandardOn = dateTimePickerStandardOn.Value;
            cnf.powerReleaseOutStandardOff = dateTimePickerStandardOff.Value;
            cnf.powerReleaseOutGuestOn = dateTimePickerGuestOn.Value;
            cnf.powerReleaseOutGuestOff = dateTimePickerGuestOff.Value;
            // The guest times are stored whether or not their checkboxes are ticked; the
            // checkboxes set only the active flags.
            cnf.powerReleaseOutGuestOnActive = checkBoxGuestOn.Checked;
            cnf.powerReleaseOutGuestOffActive = checkBoxGuestOff.Checked;
            // The box shows no decimals and accepts 0 to 100000 lux; its decimal value is narrowed
            // to float for the configuration.
            cnf.powerReleaseOutLightLimit = (float)numericUpDownLightLimit.Value;
            house.SendConfiguration();
            this.Close();
        }

        private void buttonInOn_Click(object sender, EventArgs e)
        {
            // This command is sent at once with argument 0, and none of the form's edits go with
            // it.
            house.SendCommand(GALDETRO_House.Commands.POWER_RELEASE_IN_ON, 0);
        }

        private void buttonOutOn_Click(object sender, EventArgs e)
        {
            house.SendCommand(GALDETRO_House.Commands.POWER_RELEASE_OUT_ON, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        private Label labelIn;
        private Label labelInValue;
        private Label labelInMode;
        private ComboBox comboBoxInMode;
        private Label labelInManTime;
        private DateTimePicker dateTimePickerInManTime;
        private Button buttonInOn;
        private Label labelOut;
        private Label labelOutValue;
        private Label labelOutMode;
        private ComboBox comboBoxOutMode;
        private Label labelOutManTime;
        private DateTimePicker dateTimePickerOutManTime;
        private Button buttonOutOn;
        private Label labelStandardOn;
        private DateTimePicker dateTimePickerStandardOn;
        private Label labelStandardOff;
        private DateTimePicker dateTimePickerStandardOff;
        private CheckBox checkBoxGuestOn;
        private DateTimePicker dateTimePickerGuestOn;
        private CheckBox checkBoxGuestOff;
        private DateTimePicker dateTimePickerGuestOff;
        private Label labelLightLimit;
        private NumericUpDown numericUpDownLightLimit;
        private Button buttonApply;
        private Button buttonClose;

        private void InitializeComponent()
        {
            this.labelIn = new Label();
            this.labelInValue = new Label();
            this.labelInMode = new Label();
            this.comboBoxInMode = new ComboBox();
            this.labelInManTime = new Label();
            this.dateTimePickerInManTime = new DateTimePicker();
            this.buttonInOn = new Button();
            this.labelOut = new Label();
            this.labelOutValue = new Label();
            this.labelOutMode = new Label();
            this.comboBoxOutMode = new ComboBox();
            this.labelOutManTime = new Label();
            this.dateTimePickerOutManTime = new DateTimePicker();
            this.buttonOutOn = new Button();
            this.labelStandardOn = new Label();
            this.dateTimePickerStandardOn = new DateTimePicker();
            this.labelStandardOff = new Label();
            this.dateTimePickerStandardOff = new DateTimePicker();
            this.checkBoxGuestOn = new CheckBox();
            this.dateTimePickerGuestOn = new DateTimePicker();
            this.checkBoxGuestOff = new CheckBox();
            this.dateTimePickerGuestOff = new DateTimePicker();
            this.labelLightLimit = new Label();
            this.numericUpDownLightLimit = new NumericUpDown();
            this.buttonApply = new Button();
            this.buttonClose = new Button();
            ((ISupportInitialize)(this.numericUpDownLightLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // labelIn
            // 
            this.labelIn.AutoSize = true;
            this.labelIn.Location = new Point(12, 15);
            this.labelIn.Name = "labelIn";
            this.labelIn.Size = new Size(120, 13);
            this.labelIn.TabIndex = 0;
            this.labelIn.Text = "Ind:";
            // 
            // labelInValue
            // 
            this.labelInValue.AutoSize = true;
            this.labelInValue.Location = new Point(150, 15);
            this.labelInValue.Name = "labelInValue";
            this.labelInValue.Size = new Size(120, 13);
            this.labelInValue.TabIndex = 1;
            this.labelInValue.Text = "--";
            // 
            // labelInMode
            // 
            this.labelInMode.AutoSize = true;
            this.labelInMode.Location = new Point(12, 43);
            this.labelInMode.Name = "labelInMode";
            this.labelInMode.Size = new Size(120, 13);
            this.labelInMode.TabIndex = 2;
            this.labelInMode.Text = "Styring ind:";
            // 
            // comboBoxInMode
            // 
            this.comboBoxInMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxInMode.FormattingEnabled = true;
            this.comboBoxInMode.Items.AddRange(new object[] {"Tændt", "Slukket", "Automatik"});
            this.comboBoxInMode.Location = new Point(150, 40);
            this.comboBoxInMode.Name = "comboBoxInMode";
            this.comboBoxInMode.Size = new Size(100, 21);
            this.comboBoxInMode.TabIndex = 3;
            // 
            // labelInManTime
            // 
            this.labelInManTime.AutoSize = true;
            this.labelInManTime.Location = new Point(12, 69);
            this.labelInManTime.Name = "labelInManTime";
            this.labelInManTime.Size = new Size(120, 13);
            this.labelInManTime.TabIndex = 4;
            this.labelInManTime.Text = "Manuel tid ind:";
            // 
            // dateTimePickerInManTime
            // 
            this.dateTimePickerInManTime.CustomFormat = "HH:mm";
            this.dateTimePickerInManTime.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerInManTime.ShowUpDown = true;
            this.dateTimePickerInManTime.Location = new Point(150, 67);
            this.dateTimePickerInManTime.Name = "dateTimePickerInManTime";
            this.dateTimePickerInManTime.Size = new Size(70, 20);
            this.dateTimePickerInManTime.TabIndex = 5;
            // 
            // buttonInOn
            // 
            this.buttonInOn.Location = new Point(260, 63);
            this.buttonInOn.Name = "buttonInOn";
            this.buttonInOn.Size = new Size(90, 28);
            this.buttonInOn.TabIndex = 6;
            this.buttonInOn.Text = "Frigiv ind";
            this.buttonInOn.UseVisualStyleBackColor = true;
            this.buttonInOn.Click += new EventHandler(this.buttonInOn_Click);
            // 
            // labelOut
            // 
            this.labelOut.AutoSize = true;
            this.labelOut.Location = new Point(12, 103);
            this.labelOut.Name = "labelOut";
            this.labelOut.Size = new Size(120, 13);
            this.labelOut.TabIndex = 7;
            this.labelOut.Text = "Ud:";
            // 
            // labelOutValue
            // 
            this.labelOutValue.AutoSize = true;
            this.labelOutValue.Location = new Point(150, 103);
            this.labelOutValue.Name = "labelOutValue";
            this.labelOutValue.Size = new Size(120, 13);
            this.labelOutValue.TabIndex = 8;
            this.labelOutValue.Text = "--";
            // 
            // labelOutMode
            // 
            this.labelOutMode.AutoSize = true;
            this.labelOutMode.Location = new Point(12, 131);
            this.labelOutMode.Name = "labelOutMode";
            this.labelOutMode.Size = new Size(120, 13);
            this.labelOutMode.TabIndex = 9;
            this.labelOutMode.Text = "Styring ud:";
            // 
            // comboBoxOutMode
            // 
            this.comboBoxOutMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxOutMode.FormattingEnabled = true;
            this.comboBoxOutMode.Items.AddRange(new object[] {"Tændt", "Slukket", "Automatik"});
            this.comboBoxOutMode.Location = new Point(150, 128);
            this.comboBoxOutMode.Name = "comboBoxOutMode";
            this.comboBoxOutMode.Size = new Size(100, 21);
            this.comboBoxOutMode.TabIndex = 10;
            // 
            // labelOutManTime
            // 
            this.labelOutManTime.AutoSize = true;
            this.labelOutManTime.Location = new Point(12, 157);
            this.labelOutManTime.Name = "labelOutManTime";
            this.labelOutManTime.Size = new Size(120, 13);
            this.labelOutManTime.TabIndex = 11;
            this.labelOutManTime.Text = "Manuel tid ud:";
            // 
            // dateTimePickerOutManTime
            // 
            this.dateTimePickerOutManTime.CustomFormat = "HH:mm";
            this.dateTimePickerOutManTime.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerOutManTime.ShowUpDown = true;
            this.dateTimePickerOutManTime.Location = new Point(150, 155);
            this.dateTimePickerOutManTime.Name = "dateTimePickerOutManTime";
            this.dateTimePickerOutManTime.Size = new Size(70, 20);
            this.dateTimePickerOutManTime.TabIndex = 12;
            // 
            // buttonOutOn
            // 
            this.buttonOutOn.Location = new Point(260, 151);
            this.buttonOutOn.Name = "buttonOutOn";
            this.buttonOutOn.Size = new Size(90, 28);
            this.buttonOutOn.TabIndex = 13;
            this.buttonOutOn.Text = "Frigiv ud";
            this.buttonOutOn.UseVisualStyleBackColor = true;
            this.buttonOutOn.Click += new EventHandler(this.buttonOutOn_Click);
            // 
            // labelStandardOn
            // 
            this.labelStandardOn.AutoSize = true;
            this.labelStandardOn.Location = new Point(12, 183);
            this.labelStandardOn.Name = "labelStandardOn";
            this.labelStandardOn.Size = new Size(120, 13);
            this.labelStandardOn.TabIndex = 14;
            this.labelStandardOn.Text = "Standard tænd:";
            // 
            // dateTimePickerStandardOn
            // 
            this.dateTimePickerStandardOn.CustomFormat = "HH:mm";
            this.dateTimePickerStandardOn.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerStandardOn.ShowUpDown = true;
            this.dateTimePickerStandardOn.Location = new Point(150, 181);
            this.dateTimePickerStandardOn.Name = "dateTimePickerStandardOn";
            this.dateTimePickerStandardOn.Size = new Size(70, 20);
            this.dateTimePickerStandardOn.TabIndex = 15;
            // 
            // labelStandardOff
            // 
            this.labelStandardOff.AutoSize = true;
            this.labelStandardOff.Location = new Point(12, 209);
            this.labelStandardOff.Name = "labelStandardOff";
            this.labelStandardOff.Size = new Size(120, 13);
            this.labelStandardOff.TabIndex = 16;
            this.labelStandardOff.Text = "Standard sluk:";
            // 
            // dateTimePickerStandardOff
            // 
            this.dateTimePickerStandardOff.CustomFormat = "HH:mm";
            this.dateTimePickerStandardOff.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerStandardOff.ShowUpDown = true;
            this.dateTimePickerStandardOff.Location = new Point(150, 207);
            this.dateTimePickerStandardOff.Name = "dateTimePickerStandardOff";
            this.dateTimePickerStandardOff.Size = new Size(70, 20);
            this.dateTimePickerStandardOff.TabIndex = 17;
            // 
            // checkBoxGuestOn
            // 
            this.checkBoxGuestOn.AutoSize = true;
            this.checkBoxGuestOn.Location = new Point(15, 233);
            this.checkBoxGuestOn.Name = "checkBoxGuestOn";
            this.checkBoxGuestOn.Size = new Size(120, 17);
            this.checkBoxGuestOn.TabIndex = 18;
            this.checkBoxGuestOn.Text = "Gæst tænd:";
            this.checkBoxGuestOn.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerGuestOn
            // 
            this.dateTimePickerGuestOn.CustomFormat = "HH:mm";
            this.dateTimePickerGuestOn.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerGuestOn.ShowUpDown = true;
            this.dateTimePickerGuestOn.Location = new Point(150, 233);
            this.dateTimePickerGuestOn.Name = "dateTimePickerGuestOn";
            this.dateTimePickerGuestOn.Size = new Size(70, 20);
            this.dateTimePickerGuestOn.TabIndex = 19;
            // 
            // checkBoxGuestOff
            // 
            this.checkBoxGuestOff.AutoSize = true;
            this.checkBoxGuestOff.Location = new Point(15, 259);
            this.checkBoxGuestOff.Name = "checkBoxGuestOff";
            this.checkBoxGuestOff.Size = new Size(120, 17);
            this.checkBoxGuestOff.TabIndex = 20;
            this.checkBoxGuestOff.Text = "Gæst sluk:";
            this.checkBoxGuestOff.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerGuestOff
            // 
            this.dateTimePickerGuestOff.CustomFormat = "HH:mm";
            this.dateTimePickerGuestOff.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerGuestOff.ShowUpDown = true;
            this.dateTimePickerGuestOff.Location = new Point(150, 259);
            this.dateTimePickerGuestOff.Name = "dateTimePickerGuestOff";
            this.dateTimePickerGuestOff.Size = new Size(70, 20);
            this.dateTimePickerGuestOff.TabIndex = 21;
            // 
            // labelLightLimit
            // 
            this.labelLightLimit.AutoSize = true;
            this.labelLightLimit.Location = new Point(12, 287);
            this.labelLightLimit.Name = "labelLightLimit";
            this.labelLightLimit.Size = new Size(120, 13);
            this.labelLightLimit.TabIndex = 22;
            this.labelLightLimit.Text = "Lysgrænse (lux):";
            // 
            // numericUpDownLightLimit
            // 
            this.numericUpDownLightLimit.DecimalPlaces = 0;
            this.numericUpDownLightLimit.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.numericUpDownLightLimit.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.numericUpDownLightLimit.Location = new Point(150, 285);
            this.numericUpDownLightLimit.Name = "numericUpDownLightLimit";
            this.numericUpDownLightLimit.Size = new Size(80, 20);
            this.numericUpDownLightLimit.TabIndex = 23;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new Point(164, 320);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new Size(90, 28);
            this.buttonApply.TabIndex = 24;
            this.buttonApply.Text = "Anvend";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(260, 320);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(90, 28);
            this.buttonClose.TabIndex = 25;
            this.buttonClose.Text = "Luk";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FormPowerRelease
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(362, 360);
            this.Controls.Add(this.labelIn);
            this.Controls.Add(this.labelInValue);
            this.Controls.Add(this.labelInMode);
            this.Controls.Add(this.comboBoxInMode);
            this.Controls.Add(this.labelInManTime);
            this.Controls.Add(this.dateTimePickerInManTime);
            this.Controls.Add(this.buttonInOn);
            this.Controls.Add(this.labelOut);
            this.Controls.Add(this.labelOutValue);
            this.Controls.Add(this.labelOutMode);
            this.Controls.Add(this.comboBoxOutMode);
            this.Controls.Add(this.labelOutManTime);
            this.Controls.Add(this.dateTimePickerOutManTime);
            this.Controls.Add(this.buttonOutOn);
            this.Controls.Add(this.labelStandardOn);
            this.Controls.Add(this.dateTimePickerStandardOn);
            this.Controls.Add(this.labelStandardOff);
            this.Controls.Add(this.dateTimePickerStandardOff);
            this.Controls.Add(this.checkBoxGuestOn);
            this.Controls.Add(this.dateTimePickerGuestOn);
            this.Controls.Add(this.checkBoxGuestOff);
            this.Controls.Add(this.dateTimePickerGuestOff);
            this.Controls.Add(this.labelLightLimit);
            this.Controls.Add(this.numericUpDownLightLimit);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPowerRelease";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.numericUpDownLightLimit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
