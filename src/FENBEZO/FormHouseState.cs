/*
 * A fixed dialog that shows one house's state text and lets the user edit its winter-closed flag
 * and booking time. The constructor copies the current values from the house into the controls.
 * Only Anvend copies them back, so Luk or Escape leaves the house unchanged.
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
    /// The house's state and its season settings (winter closed, booking time). Anvend writes them
    /// into the house configuration and sends it.
    /// </summary>
    public class FormHouseState : Form
    {
        private GALDETRO_House house;

        public FormHouseState(GALDETRO_House house)
        {
            InitializeComponent();
            this.house = house;
            this.Text = String.Format("Hustilstand - {0}", house.name);
            labelStateValue.Text = house.StateString;
            checkBoxWinterClosed.Checked = house.GetWinterClosed();
            // The up-down box accepts whole numbers from 0 to 1000.
            numericUpDownBooking.Value = house.cnf.houseStateBooking;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Both values are stored before SendConfiguration, so the sent configuration carries
            // them; the form then closes itself without setting a DialogResult.
            house.SetWinterClosed(checkBoxWinterClosed.Checked);
            house.cnf.houseStateBooking = (int)numericUpDownBooking.Value;
            house.SendConfiguration();
            this.Close();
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
        private Label labelState;
        private Label labelStateValue;
        private CheckBox checkBoxWinterClosed;
        private Label labelBooking;
        private NumericUpDown numericUpDownBooking;
        private Button buttonApply;
        private Button buttonClose;

        private void InitializeComponent()
        {
            this.labelState = new Label();
            this.labelStateValue = new Label();
            this.checkBoxWinterClosed = new CheckBox();
            this.labelBooking = new Label();
            this.numericUpDownBooking = new NumericUpDown();
            this.buttonApply = new Button();
            this.buttonClose = new Button();
            ((ISupportInitialize)(this.numericUpDownBooking)).BeginInit();
            this.SuspendLayout();
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new Point(12, 15);
            this.labelState.Name = "labelState";
            this.labelState.Size = new Size(120, 13);
            this.labelState.TabIndex = 0;
            this.labelState.Text = "Tilstand:";
            // 
            // labelStateValue
            // 
            this.labelStateValue.AutoSize = true;
            this.labelStateValue.Location = new Point(150, 15);
            this.labelStateValue.Name = "labelStateValue";
            this.labelStateValue.Size = new Size(120, 13);
            this.labelStateValue.TabIndex = 1;
            this.labelStateValue.Text = "--";
            // 
            // checkBoxWinterClosed
            // 
            this.checkBoxWinterClosed.AutoSize = true;
            this.checkBoxWinterClosed.Location = new Point(15, 40);
            this.checkBoxWinterClosed.Name = "checkBoxWinterClosed";
            this.checkBoxWinterClosed.Size = new Size(120, 17);
            this.checkBoxWinterClosed.TabIndex = 2;
            this.checkBoxWinterClosed.Text = "Vinterlukket";
            this.checkBoxWinterClosed.UseVisualStyleBackColor = true;
            // 
            // labelBooking
            // 
            this.labelBooking.AutoSize = true;
            this.labelBooking.Location = new Point(12, 70);
            this.labelBooking.Name = "labelBooking";
            this.labelBooking.Size = new Size(120, 13);
            this.labelBooking.TabIndex = 3;
            this.labelBooking.Text = "Bookingtid:";
            // 
            // numericUpDownBooking
            // 
            this.numericUpDownBooking.DecimalPlaces = 0;
            this.numericUpDownBooking.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.numericUpDownBooking.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.numericUpDownBooking.Location = new Point(150, 68);
            this.numericUpDownBooking.Name = "numericUpDownBooking";
            this.numericUpDownBooking.Size = new Size(80, 20);
            this.numericUpDownBooking.TabIndex = 4;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new Point(54, 105);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new Size(90, 28);
            this.buttonApply.TabIndex = 5;
            this.buttonApply.Text = "Anvend";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(150, 105);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(90, 28);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Luk";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FormHouseState
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(282, 145);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.labelStateValue);
            this.Controls.Add(this.checkBoxWinterClosed);
            this.Controls.Add(this.labelBooking);
            this.Controls.Add(this.numericUpDownBooking);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHouseState";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.numericUpDownBooking)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
