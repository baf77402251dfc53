/*
 * Read-only dialog for the current guest of a house. The constructor reads CurrentGuestconsumption
 * once and fills the labels, so the values do not change while the form is open. Check-in and
 * check-out times are shown in local time, and energy is shown in kWh with one decimal. The only
 * control is a close button.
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
    /// The current guest's stay in a house and the energy used on its meters since check-in (Ws,
    /// shown in kWh). Type A has no secondary meter.
    /// </summary>
    public class FormGuestPower : Form
    {
        public FormGuestPower(GALDETRO_House house)
        {
            InitializeComponent();
            this.Text = String.Format("Gæst - {0}", house.name);
            GALDETRO_House.GuestPowerConsumption guest = house.CurrentGuestconsumption;
            labelCheckInValue.Text = Time(guest.arrival);
            labelCheckOutValue.Text = Time(guest.departure);
            // N1 gives one decimal in the current culture's format. For example, 3,600,000 Ws
            // converts to 1 kWh and shows as 1.0 kWh.
            labelPriValue.Text = String.Format("{0:N1} kWh", UnitConvert.Energy_Ws_To_kWh(guest.powerPri));
            labelSecValue.Text = String.Format("{0:N1} kWh", UnitConvert.Energy_Ws_To_kWh(guest.powerSec));
            // For type A, both the secondary meter's caption and its value are hidden, even though
            // powerSec is still formatted above.
            labelSec.Visible = labelSecValue.Visible = house.houseType != HOUSE_TYPE.A;
        }

        /// <summary>
        /// A year of 2000 or earlier means not set, as in FormGaldetroHouse.
        /// </summary>
        static string Time(DateTime t)
        {
            // The year test runs on the raw value, before conversion to local time. A default
            // DateTime, year 1, therefore shows as --.
            return t.Year <= 2000 ? "--" : t.ToLocalTime().ToShortDateString() + " " + t.ToLocalTime().ToShortTimeString();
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
        private Label labelCheckIn;
        private Label labelCheckInValue;
        private Label labelCheckOut;
        private Label labelCheckOutValue;
        private Label labelPri;
        private Label labelPriValue;
        private Label labelSec;
        private Label labelSecValue;
        private Button buttonClose;

        private void InitializeComponent()
        {
            this.labelCheckIn = new Label();
            this.labelCheckInValue = new Label();
            this.labelCheckOut = new Label();
            this.labelCheckOutValue = new Label();
            this.labelPri = new Label();
            this.labelPriValue = new Label();
            this.labelSec = new Label();
            this.labelSecValue = new Label();
            this.buttonClose = new Button();
            this.SuspendLayout();
            // 
            // labelCheckIn
            // 
            this.labelCheckIn.AutoSize = true;
            this.labelCheckIn.Location = new Point(12, 15);
            this.labelCheckIn.Name = "labelCheckIn";
            this.labelCheckIn.Size = new Size(120, 13);
            this.labelCheckIn.TabIndex = 0;
            this.labelCheckIn.Text = "Check in:";
            // 
            // labelCheckInValue
            // 
            this.labelCheckInValue.AutoSize = true;
            this.labelCheckInValue.Location = new Point(130, 15);
            this.labelCheckInValue.Name = "labelCheckInValue";
            this.labelCheckInValue.Size = new Size(130, 13);
            this.labelCheckInValue.TabIndex = 1;
            this.labelCheckInValue.Text = "--";
            // 
            // labelCheckOut
            // 
            this.labelCheckOut.AutoSize = true;
            this.labelCheckOut.Location = new Point(12, 35);
            this.labelCheckOut.Name = "labelCheckOut";
            this.labelCheckOut.Size = new Size(120, 13);
            this.labelCheckOut.TabIndex = 2;
            this.labelCheckOut.Text = "Check out:";
            // 
            // labelCheckOutValue
            // 
            this.labelCheckOutValue.AutoSize = true;
            this.labelCheckOutValue.Location = new Point(130, 35);
            this.labelCheckOutValue.Name = "labelCheckOutValue";
            this.labelCheckOutValue.Size = new Size(130, 13);
            this.labelCheckOutValue.TabIndex = 3;
            this.labelCheckOutValue.Text = "--";
            // 
            // labelPri
            // 
            this.labelPri.AutoSize = true;
            this.labelPri.Location = new Point(12, 55);
            this.labelPri.Name = "labelPri";
            this.labelPri.Size = new Size(120, 13);
            this.labelPri.TabIndex = 4;
            this.labelPri.Text = "Hovedmåler:";
            // 
            // labelPriValue
            // 
            this.labelPriValue.AutoSize = true;
            this.labelPriValue.Location = new Point(130, 55);
            this.labelPriValue.Name = "labelPriValue";
            this.labelPriValue.Size = new Size(130, 13);
            this.labelPriValue.TabIndex = 5;
            this.labelPriValue.Text = "--";
            // 
            // labelSec
            // 
            this.labelSec.AutoSize = true;
            this.labelSec.Location = new Point(12, 75);
            this.labelSec.Name = "labelSec";
            this.labelSec.Size = new Size(120, 13);
            this.labelSec.TabIndex = 6;
            this.labelSec.Text = "Bimåler:";
            // 
            // labelSecValue
            // 
            this.labelSecValue.AutoSize = true;
            this.labelSecValue.Location = new Point(130, 75);
            this.labelSecValue.Name = "labelSecValue";
            this.labelSecValue.Size = new Size(130, 13);
            this.labelSecValue.TabIndex = 7;
            this.labelSecValue.Text = "--";
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(172, 105);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(90, 28);
            this.buttonClose.TabIndex = 8;
            this.buttonClose.Text = "Luk";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FormGuestPower
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(274, 145);
            this.Controls.Add(this.labelCheckIn);
            this.Controls.Add(this.labelCheckInValue);
            this.Controls.Add(this.labelCheckOut);
            this.Controls.Add(this.labelCheckOutValue);
            this.Controls.Add(this.labelPri);
            this.Controls.Add(this.labelPriValue);
            this.Controls.Add(this.labelSec);
            this.Controls.Add(this.labelSecValue);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGuestPower";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
