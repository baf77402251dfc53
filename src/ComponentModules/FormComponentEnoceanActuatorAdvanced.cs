/*
 * Lets the user replace the EnOcean id of the actuator stored in _enoceanActuator and then restart
 * its CleverHouse. SetComponent must be called before the button is clicked, because every method
 * reads that field. The click handler puts the current id from GetEnOceanId into an input box as
 * the default, checks the reply with ParseEnOceanId and asks for confirmation. It then stores the
 * id, awaits ConfigChangedAsync and only after that sends the restart command.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using EnergyControl.Components;
using Microsoft.VisualBasic;

namespace EnergyControl.ComponentModules {
    public partial class FormComponentEnoceanActuatorAdvanced : Form {
        EnOceanComponent _enoceanActuator;

        public FormComponentEnoceanActuatorAdvanced() {
            InitializeComponent();
        }

        public void SetComponent(EnOceanComponent component) {
            _enoceanActuator = component;
        }

        public EnOceanComponent GetComponent() {
            return _enoceanActuator;
        }

        /// <summary>
        /// Formats the id as eight uppercase hex digits padded with zeros, e.g. 43981 becomes
        /// "0000ABCD", which is the form ParseEnOceanId accepts back.
        /// </summary>
        string GetEnOceanId() {
            CloudEnOceanScc device = _enoceanActuator.Component;
            return string.Format("{0:X08}", device.enoceanId);
        }

        private async void buttonRepair_Click(object sender, EventArgs e) {

            CloudEnOceanScc enOceanDevice = _enoceanActuator.Component;

            const string title = "Skift EnOcean id";
            string question = "Hvad vil du ændre EnOcean id på " + enOceanDevice.Name + " til?";
            string presentEnOceanId = GetEnOceanId();
            string newEnOceanId = Interaction.InputBox(question, title, presentEnOceanId);
            // Interaction.InputBox returns an empty string when cancelled, so an empty reply ends
            // the handler without any message.
            if (!string.IsNullOrEmpty(newEnOceanId)) {
                int? parsedEnOceanId = ParseEnOceanId(newEnOceanId);
                if (parsedEnOceanId != null) {

                    var confirmResult = MessageBox.Show("Vil du skifte EnOcean id på " + enOceanDevice.Name + ", og genstarte din CleverHouse?\r\n\r\nGammel id: " + presentEnOceanId + "\r\nNyt id: " + newEnOceanId, "Skift EnOcean id", MessageBoxButtons.YesNo);
                    if (confirmResult == DialogResult.Yes) {
                        // The new id is written to the device object before ConfigChangedAsync is
                        // awaited, so the changed configuration exists before the restart command
                        // is sent.
                        enOceanDevice.enoceanId = (int)parsedEnOceanId;
                        await _enoceanActuator.ConfigChangedAsync();
                        RestartCleverHouse(enOceanDevice.scc.Device.Id);
                        MessageBox.Show("EnOcean id'et er nu ændret, og din CleverHouse genstartes snarest", title, MessageBoxButtons.OK);
                    }
                }
                else {
                    string question_invalid = "Det indtastede EnOcean id er ugyldigt. Det skal være et 8 tegn langt.";
                    const string title_invalid = "Indtast EnOcean id";
                    MessageBox.Show(question_invalid, title_invalid, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Returns null unless the text is exactly 8 characters and parses as hex; "ABCD" fails the
        /// length check, while "0000ABCD" gives 43981.
        /// </summary>
        int? ParseEnOceanId(string enOceanId) {
            int? parsedEnOceanId = null;
            int tmpEnOceanId;
            if (enOceanId.Length == 8 && int.TryParse(enOceanId, NumberStyles.HexNumber, null, out tmpEnOceanId))
                parsedEnOceanId = tmpEnOceanId;
            return parsedEnOceanId;
        }

        /// <summary>
        /// Sends command 4 with argument 0 to the given device id, the same values the restart
        /// button in FormComponentSccG120Advanced sends.
        /// </summary>
        void RestartCleverHouse(int cleverHouseDeviceId) {
            SOLRITO.DeviceCommand cmd = new SOLRITO.DeviceCommand();
            cmd.deviceId = cleverHouseDeviceId;
            cmd.command = 4;
            cmd.argument = 0;
            SOLRITO.HandleSolrito.SendCommand(cmd);
        }
    }
}
