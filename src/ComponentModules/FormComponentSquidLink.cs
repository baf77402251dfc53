/*
 * Shows read-only info for a SquidLink component; SetComponent stores it and fills the labels from
 * its cloud data right away.
 */
using System.Windows.Forms;
using EnergyControl.Components;

namespace EnergyControl.ComponentModules {
    public partial class FormComponentSquidLink : Form {
        SquidLink _squidLink;

        public FormComponentSquidLink() {
            InitializeComponent();
        }

        public void SetComponent(SquidLink squidLink) {
            _squidLink = squidLink;
            UpdateData();
        }

        public SquidLink GetComponent() {
            return _squidLink;
        }

        void UpdateData() {
            CloudSquidLink cloudSquidLink = _squidLink.Component;

            string eui = cloudSquidLink.Eui;
            labelDevName.Text = cloudSquidLink.DeviceName;
            // The Eui is split into four groups of four characters, e.g. "0011223344556677"
            // becomes "0011-2233-4455-6677"; this needs at least 16 characters, as shorter values
            // make Substring throw ArgumentOutOfRangeException.
            labelDevSerialNumber.Text = eui.Substring(0, 4) + "-" + eui.Substring(4, 4) + "-" + eui.Substring(8, 4) + "-" + eui.Substring(12, 4);

            labelDevType.Text = "SC.GH.04";

            CloudInstallation installation = cloudSquidLink.Device.Installation;
            labelInstallation.Text = string.Format("{0} - {1}", installation.Id, installation.Name);
        }
    }
}
