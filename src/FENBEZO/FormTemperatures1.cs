/*
 * Shows a house's current room temperature and lets the user edit two values in its configuration:
 * the anti-freeze alarm limit and the room sensor offset. The constructor copies the house's
 * values into the controls. Apply converts them back, stores them in house.cnf, sends the
 * configuration and closes the form. Close writes nothing.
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
    /// The room temperature of a house: its reading, the anti-freeze alarm limit (kelvin, shown in
    /// °C) and the room sensor's offset.
    /// </summary>
    public class FormTemperatures1 : Form
    {
        private GALDETRO_House house;

        public FormTemperatures1(GALDETRO_House house)
        {
            InitializeComponent();
            this.house = house;
            this.Text = String.Format("Temperaturer - {0}", house.name);
            labelRoomValue.Text = house.temperatureRoom.available ? String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(house.temperatureRoom.value)) : "--";
            // Assigning a NumericUpDown value outside its Minimum and Maximum throws
            // ArgumentOutOfRangeException, so a stored limit outside -30 to 30 °C, or an offset
            // outside -10 to 10, makes the constructor fail.
            numericUpDownAntiFreeze.Value = (decimal)Math.Round(UnitConvert.Temp_1K_To_C(house.cnf.alarmAntiFreezeLimitRoomTemp), 1);
            // An offset is a difference, the same in kelvin and °C.
            numericUpDownOffset.Value = (decimal)Math.Round(house.cnf.tempSensOffsetRoom, 1);
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            house.cnf.alarmAntiFreezeLimitRoomTemp = (float)UnitConvert.Temp_1C_To_K((double)numericUpDownAntiFreeze.Value);
            house.cnf.tempSensOffsetRoom = (float)numericUpDownOffset.Value;
            // Both fields are written before the send, so the house receives the new limit and
            // offset together.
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
        private Label labelRoom;
        private Label labelRoomValue;
        private Label labelAntiFreeze;
        private NumericUpDown numericUpDownAntiFreeze;
        private Label labelOffset;
        private NumericUpDown numericUpDownOffset;
        private Button buttonApply;
        private Button buttonClose;

        private void InitializeComponent()
        {
            this.labelRoom = new Label();
            this.labelRoomValue = new Label();
            this.labelAntiFreeze = new Label();
            this.numericUpDownAntiFreeze = new NumericUpDown();
            this.labelOffset = new Label();
            this.numericUpDownOffset = new NumericUpDown();
            this.buttonApply = new Button();
            this.buttonClose = new Button();
            ((ISupportInitialize)(this.numericUpDownAntiFreeze)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownOffset)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRoom
            // 
            this.labelRoom.AutoSize = true;
            this.labelRoom.Location = new Point(12, 15);
            this.labelRoom.Name = "labelRoom";
            this.labelRoom.Size = new Size(120, 13);
            this.labelRoom.TabIndex = 0;
            this.labelRoom.Text = "Rum:";
            // 
            // labelRoomValue
            // 
            this.labelRoomValue.AutoSize = true;
            this.labelRoomValue.Location = new Point(150, 15);
            this.labelRoomValue.Name = "labelRoomValue";
            this.labelRoomValue.Size = new Size(120, 13);
            this.labelRoomValue.TabIndex = 1;
            this.labelRoomValue.Text = "--";
            // 
            // labelAntiFreeze
            // 
            this.labelAntiFreeze.AutoSize = true;
            this.labelAntiFreeze.Location = new Point(12, 43);
            this.labelAntiFreeze.Name = "labelAntiFreeze";
            this.labelAntiFreeze.Size = new Size(120, 13);
            this.labelAntiFreeze.TabIndex = 2;
            this.labelAntiFreeze.Text = "Frostalarm under (°C):";
            // 
            // numericUpDownAntiFreeze
            // 
            this.numericUpDownAntiFreeze.DecimalPlaces = 1;
            this.numericUpDownAntiFreeze.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.numericUpDownAntiFreeze.Maximum = new decimal(new int[] {30, 0, 0, 0});
            this.numericUpDownAntiFreeze.Minimum = new decimal(new int[] {30, 0, 0, -2147483648});
            this.numericUpDownAntiFreeze.Location = new Point(150, 41);
            this.numericUpDownAntiFreeze.Name = "numericUpDownAntiFreeze";
            this.numericUpDownAntiFreeze.Size = new Size(80, 20);
            this.numericUpDownAntiFreeze.TabIndex = 3;
            // 
            // labelOffset
            // 
            this.labelOffset.AutoSize = true;
            this.labelOffset.Location = new Point(12, 69);
            this.labelOffset.Name = "labelOffset";
            this.labelOffset.Size = new Size(120, 13);
            this.labelOffset.TabIndex = 4;
            this.labelOffset.Text = "Følerjustering (°C):";
            // 
            // numericUpDownOffset
            // 
            this.numericUpDownOffset.DecimalPlaces = 1;
            this.numericUpDownOffset.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.numericUpDownOffset.Maximum = new decimal(new int[] {10, 0, 0, 0});
            this.numericUpDownOffset.Minimum = new decimal(new int[] {10, 0, 0, -2147483648});
            this.numericUpDownOffset.Location = new Point(150, 67);
            this.numericUpDownOffset.Name = "numericUpDownOffset";
            this.numericUpDownOffset.Size = new Size(80, 20);
            this.numericUpDownOffset.TabIndex = 5;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new Point(44, 102);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new Size(90, 28);
            this.buttonApply.TabIndex = 6;
            this.buttonApply.Text = "Anvend";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(140, 102);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(90, 28);
            this.buttonClose.TabIndex = 7;
            this.buttonClose.Text = "Luk";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FormTemperatures1
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(282, 142);
            this.Controls.Add(this.labelRoom);
            this.Controls.Add(this.labelRoomValue);
            this.Controls.Add(this.labelAntiFreeze);
            this.Controls.Add(this.numericUpDownAntiFreeze);
            this.Controls.Add(this.labelOffset);
            this.Controls.Add(this.numericUpDownOffset);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTemperatures1";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.numericUpDownAntiFreeze)).EndInit();
            ((ISupportInitialize)(this.numericUpDownOffset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
