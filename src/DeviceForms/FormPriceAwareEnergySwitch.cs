/*
 * Shows a price-aware energy switch's state and active alarms and lets the user edit and apply its
 * name. SetPriceAwareEnergySwitch must run before Load, which reads the switch. A timer refreshes
 * the status, and doNotSendConfiguration keeps form-driven name writes from enabling Apply and
 * Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;

namespace EnergyControl.DeviceForms
{
    /// <summary>
    /// Den elprisstyrede kontakt: tilstand og alarmer; dens eneste indstilling er navnet.
    /// </summary>
    public partial class FormPriceAwareEnergySwitch : Form
    {
        private PriceAwareEnergySwitch priceAwareEnergySwitch;
        /// <summary>
        /// True only while UpdateConfig writes the stored name, so that edit is not treated as a
        /// user change.
        /// </summary>
        private bool doNotSendConfiguration = false;

        public FormPriceAwareEnergySwitch()
        {
            InitializeComponent();
            // Read-only users cannot edit the name.
            groupBoxIdent.Enabled = !Sys.Global.User.IsReadOnly();
        }

        public void SetPriceAwareEnergySwitch(PriceAwareEnergySwitch priceAwareEnergySwitch)
        {
            this.priceAwareEnergySwitch = priceAwareEnergySwitch;
        }

        private void FormPriceAwareEnergySwitch_Load(object sender, EventArgs e)
        {
            Text = string.Format("Elprisstyring - {0}", priceAwareEnergySwitch.name);
            UpdateStatus();
            UpdateConfig();
        }

        private void UpdateStatus()
        {
            labelState.Text = priceAwareEnergySwitch.StateString;
            listBoxAlarms.Items.Clear();
            // A null alarm list leaves the list box empty.
            if (priceAwareEnergySwitch.activeAlarms != null)
            {
                foreach (var alarm in priceAwareEnergySwitch.activeAlarms)
                {
                    // Alarm times are converted to local time and shown in the general short
                    // date/time format.
                    listBoxAlarms.Items.Add(string.Format("{0:g}  {1}", alarm.TimeAppear.ToLocalTime(), alarm.Text));
                }
            }
        }

        private void UpdateConfig()
        {
            // Setting Text raises TextChanged, so the flag is raised before the write and cleared
            // after it.
            doNotSendConfiguration = true;
            textBoxName.Text = priceAwareEnergySwitch.Cloud.Device.Name;
            doNotSendConfiguration = false;
            toolStripButtonIdentifikationApply.Enabled = false;
            toolStripButtonIdentifikationCancel.Enabled = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            UpdateStatus();
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                toolStripButtonIdentifikationApply.Enabled = true;
                toolStripButtonIdentifikationCancel.Enabled = true;
            }
        }

        private void toolStripButtonIdentifikationApply_Click(object sender, EventArgs e)
        {
            priceAwareEnergySwitch.Cloud.Device.Name = textBoxName.Text;
            // The name is written to the device before ConfigChanged is called, then UpdateConfig
            // reloads it and disables both buttons.
            priceAwareEnergySwitch.ConfigChanged();
            UpdateConfig();
        }

        private void toolStripButtonIdentifikationCancel_Click(object sender, EventArgs e)
        {
            // Discards the edit by reloading the stored name.
            UpdateConfig();
        }
    }
}
