/*
 * Shows read-only details of a CleverHouse component: SetComponent stores it and at once fills the
 * labels from its cloud data through UpdateData.
 */
using System.ComponentModel;
using System.Windows.Forms;
using EnergyControl.Components;

namespace EnergyControl.ComponentModules {
    public partial class FormComponentSccG120 : Form {
        SccG120 _cleverhouse;

        public FormComponentSccG120() {
            InitializeComponent();
        }

        public void SetComponent(SccG120 component) {
            _cleverhouse = component;
            UpdateData();
        }

        public SccG120 GetComponent() {
            return _cleverhouse;
        }

        void UpdateData() {
            CloudSccG120 cloudCleverHouse = _cleverhouse.Component;

            labelDevName.Text = cloudCleverHouse.Device.Name;

            // Only SC_CC_01 and SC_CC_03 set the type label and the window title; any other type
            // keeps the designer texts "SC.CC.XX" and "CleverHouse".
            if (_cleverhouse.ComponentType == ComponentTypes.SC_CC_01) {
                labelDevType.Text = "SC.CC.01";
                this.Text = "SC.CC.01";
            }
            else if(_cleverhouse.ComponentType == ComponentTypes.SC_CC_03) {
                labelDevType.Text = "SC.CC.03";
                this.Text = "SC.CC.03";
            }

            CloudInstallation installation = cloudCleverHouse.Device.Installation;
            // The installation is shown as "Id - Name", e.g. id 12 and name Home give "12 - Home".
            labelInstallation.Text = string.Format("{0} - {1}", installation.Id, installation.Name);
            labelMacAddress.Text = cloudCleverHouse.MacAddress;
            labelSoftwareVersion.Text = SOLRITO.Common.GetLabelTextByDatapoint(cloudCleverHouse.SwVersion);
        }
    }
}
