/*
 * Restart panel for a CleverHouse component; SetComponent must have stored the component before
 * the button is used, because the click handler reads its DeviceId.
 */
using System;
using System.Windows.Forms;
using EnergyControl.Components;

namespace EnergyControl.ComponentModules
{
    public partial class FormComponentSccG120Advanced : Form {
        SccG120 _cleverhouse;

        public FormComponentSccG120Advanced() {
            InitializeComponent();
        }

        public void SetComponent(SccG120 component) {
            _cleverhouse = component;
        }

        public SccG120 GetComponent() {
            return _cleverhouse;
        }

        private void buttonRestart_Click(object sender, EventArgs e) {
            SOLRITO.DeviceCommand cmd = new SOLRITO.DeviceCommand();
            cmd.deviceId = _cleverhouse.DeviceId;
            cmd.command = 4;
            cmd.argument = 0;

            // The message box appears as soon as SendCommand returns and shows no result of the
            // command.
            SOLRITO.HandleSolrito.SendCommand(cmd);

            MessageBox.Show("Der er nu sendt besked til CleverHouse");
        }
    }
}
