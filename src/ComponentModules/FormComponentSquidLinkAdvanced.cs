/*
 * Sends device commands to a SquidLink: command 1 from the re-pair button and command 2 from the
 * restart button, both with argument 0 and the DeviceId of the component stored by SetComponent.
 * Each handler shows a message once SendCommand returns.
 */
using System;
using System.Windows.Forms;
using EnergyControl.Components;

namespace EnergyControl.ComponentModules {
    public partial class FormComponentSquidLinkAdvanced : Form {
        SquidLink _squidLink;

        public FormComponentSquidLinkAdvanced() {
            InitializeComponent();
        }

        public void SetComponent(SquidLink squidLink) {
            _squidLink = squidLink;
        }

        public SquidLink GetComponent() {
            return _squidLink;
        }

        /// <summary>
        /// The designer sets this button's Visible to false, so this handler cannot be clicked
        /// until the button is made visible.
        /// </summary>
        private void buttonRepair_Click(object sender, EventArgs e) {
            SOLRITO.DeviceCommand cmd = new SOLRITO.DeviceCommand();
            cmd.deviceId = _squidLink.DeviceId;
            cmd.command = 1;
            cmd.argument = 0;

            SOLRITO.HandleSolrito.SendCommand(cmd);

            MessageBox.Show("Der er nu sendt besked om at genparre enheder til SC.GH.04 enheden");
        }

        private void buttonRestart_Click(object sender, EventArgs e) {
            SOLRITO.DeviceCommand cmd = new SOLRITO.DeviceCommand();
            cmd.deviceId = _squidLink.DeviceId;
            cmd.command = 2;
            cmd.argument = 0;

            SOLRITO.HandleSolrito.SendCommand(cmd);

            MessageBox.Show("Der er nu sendt besked om at genstarte SC.GH.04 enheden");
        }
    }
}
