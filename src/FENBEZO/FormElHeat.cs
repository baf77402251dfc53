/*
 * Dialog that shows whether a house's electric heat is released and lets the user choose its
 * control mode. Anvend writes the chosen mode into the house configuration, sends it and closes
 * the form. Luk leaves the configuration as it was.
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
    /// The electric heat of a house: whether heat is released, and the control mode
    /// (GaldetroConfig.elHeatCtrlMode); for F18 a mode other than automatic shows as manual
    /// electric heat.
    /// </summary>
    public class FormElHeat : Form
    {
        private GALDETRO_House house;

        public FormElHeat(GALDETRO_House house)
        {
            InitializeComponent();
            this.house = house;
            this.Text = String.Format("El-varme - {0}", house.name);
            labelHeatValue.Text = house.heat ? "Ja" : "Nej";
            // The combo box index is the numeric CtrlMode value, so the item order Tændt, Slukket,
            // Automatik must match the enum. A stored value outside 0 to 2 makes SelectedIndex
            // throw ArgumentOutOfRangeException.
            comboBoxMode.SelectedIndex = (int)house.cnf.elHeatCtrlMode;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // The index is cast back to CtrlMode and stored in house.cnf before SendConfiguration,
            // so that call sends the new mode.
            house.cnf.elHeatCtrlMode = (CtrlMode)comboBoxMode.SelectedIndex;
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
        private Label labelHeat;
        private Label labelHeatValue;
        private Label labelMode;
        private ComboBox comboBoxMode;
        private Button buttonApply;
        private Button buttonClose;

        private void InitializeComponent()
        {
            this.labelHeat = new Label();
            this.labelHeatValue = new Label();
            this.labelMode = new Label();
            this.comboBoxMode = new ComboBox();
            this.buttonApply = new Button();
            this.buttonClose = new Button();
            this.SuspendLayout();
            // 
            // labelHeat
            // 
            this.labelHeat.AutoSize = true;
            this.labelHeat.Location = new Point(12, 15);
            this.labelHeat.Name = "labelHeat";
            this.labelHeat.Size = new Size(120, 13);
            this.labelHeat.TabIndex = 0;
            this.labelHeat.Text = "Varme frigivet:";
            // 
            // labelHeatValue
            // 
            this.labelHeatValue.AutoSize = true;
            this.labelHeatValue.Location = new Point(150, 15);
            this.labelHeatValue.Name = "labelHeatValue";
            this.labelHeatValue.Size = new Size(120, 13);
            this.labelHeatValue.TabIndex = 1;
            this.labelHeatValue.Text = "--";
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Location = new Point(12, 43);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new Size(120, 13);
            this.labelMode.TabIndex = 2;
            this.labelMode.Text = "Styring:";
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {"Tændt", "Slukket", "Automatik"});
            this.comboBoxMode.Location = new Point(150, 40);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new Size(100, 21);
            this.comboBoxMode.TabIndex = 3;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new Point(64, 80);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new Size(90, 28);
            this.buttonApply.TabIndex = 4;
            this.buttonApply.Text = "Anvend";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(160, 80);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(90, 28);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Luk";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FormElHeat
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(282, 120);
            this.Controls.Add(this.labelHeat);
            this.Controls.Add(this.labelHeatValue);
            this.Controls.Add(this.labelMode);
            this.Controls.Add(this.comboBoxMode);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormElHeat";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
