/*
 * Builds a macro command from a chain of dependent choices: device type, then device, then
 * command, then an optional argument. Each selection handler clears the choices below it and
 * refills the next list, so the lists are only filled in that order. The argument comes from
 * HandleSolrito and is shown either as a drop-down list or, for temperature commands, as a number
 * field. The second constructor pre-selects the values of an existing command, and after the
 * dialog returns OK the caller reads the result through GetCommand.
 */
using EnergyControl.SOLRITO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.Util;

namespace EnergyControl.ToolForms
{
    public partial class FormCommand : Form
    {
        /// <summary>
        /// Command object that GetCommand fills in. It is new in add mode and is the object passed
        /// to the second constructor in edit mode.
        /// </summary>
        private CloudMacrocmdCust _cmd;
        /// <summary>
        /// Full device list from the caller; UpdateDevices filters it by the selected device type
        /// each time.
        /// </summary>
        private readonly List<MacroDeviceDropDownItem> _devices;
        /// <summary>
        /// Tracks which argument control is active, so GetCommand knows where to read the parameter
        /// from. The selection handlers reset it, and UpdateParameter sets it.
        /// </summary>
        private bool _hasParameterComboBox;
        private bool _hasParameterNumbericUpDown;
        /// <summary>
        /// Set only by UpdateParameter, to Default or Temperature. GetCommand and buttonApply_Click
        /// check it.
        /// </summary>
        private MacroCommandType _commandType;

        public FormCommand(List<MacroDevicetypeDropDownItem> deviceTypes, List<MacroDeviceDropDownItem> devices)
        {
            InitializeComponent();

            _cmd = new CloudMacrocmdCust();
            _devices = devices;
            comboBoxDeviceType.Items.Clear();
            comboBoxDeviceType.Items.AddRange(deviceTypes.ToArray());
            comboBoxDeviceType.Enabled = true;

            comboBoxDevice.Enabled = false;
            comboBoxCommand.Enabled = false;
            comboBoxParameter.Visible = false;
            comboBoxParameter.Enabled = false;
            labelParameter.Visible = false;
            numericUpDownRef.Visible = false;
        }

        /// <summary>
        /// Setting SelectedItem below fires the matching SelectedIndexChanged handlers, which clear
        /// and refill the lists below it. The explicit calls then fill the lists again, and the
        /// final UpdateParameter call runs after the command handler's UpdateParameter(-1), so the
        /// stored argument is selected last.
        /// </summary>
        public FormCommand(List<MacroDevicetypeDropDownItem> deviceTypes, List<MacroDeviceDropDownItem> devices, CloudMacrocmdCust cloudMacrocmd):this(deviceTypes, devices)
        {
            _cmd = cloudMacrocmd;

            this.Text = @"Rediger kommando";
            groupBoxCommand.Text = @"Rediger kommando";

            // Read before any selection changes, so the stored values are still available while
            // the handlers run.
            int deviceId = _cmd.deviceId;
            int deviceType = _cmd.devicetype;
            int cmd = _cmd.cmd;
            int parameter = _cmd.parameter;

            // FirstOrDefault gives null when no item has the stored id, and that leaves the combo
            // box with no selection.
            comboBoxDeviceType.SelectedItem = deviceTypes.Where(x => x.Id == deviceType).FirstOrDefault();
            UpdateDevices();
            comboBoxDevice.SelectedItem = devices.Where(x => x.Id == deviceId).FirstOrDefault();
            List<MacroCommandDropDownItem> commandsForDeviceType = GetCommandList(deviceType);
            AddCommands(commandsForDeviceType);
            comboBoxCommand.SelectedItem = commandsForDeviceType.Where(x => x.Id == cmd).FirstOrDefault();
            UpdateParameter(parameter);
        }

        /// <summary>
        /// Every cast below assumes a selection exists. buttonApply_Click checks this before it
        /// sets DialogResult to OK, so call this only after the dialog has returned OK.
        /// </summary>
        public CloudMacrocmdCust GetCommand()
        {
            _cmd.devicetype = ((MacroDevicetypeDropDownItem)comboBoxDeviceType.SelectedItem).Id;
            _cmd.deviceId = ((MacroDeviceDropDownItem)comboBoxDevice.SelectedItem).Id;
            _cmd.cmd = ((MacroCommandDropDownItem)comboBoxCommand.SelectedItem).Id;
            _cmd.Devicename = ((MacroDeviceDropDownItem) comboBoxDevice.SelectedItem).Name;
            // The drop-down is used only if UpdateParameter enabled it and the user picked an
            // item. Otherwise the number field is used, or 0 when neither control applies.
            if ((_hasParameterComboBox) && (comboBoxParameter.SelectedItem != null))
            {
                _cmd.parameter = ((MacroParameterDropDownItem)comboBoxParameter.SelectedItem).Id;
            }
            else 
            {
                if (_hasParameterNumbericUpDown)
                {
                    switch (_commandType)
                    {
                        case MacroCommandType.Temperature:
                            // The user enters degrees Celsius, and UnitConvert turns this into the
                            // stored integer form. UpdateParameter does the reverse conversion
                            // when it loads the value.
                            _cmd.parameter = (int)UnitConvert.Temp_C_To_001K((double)numericUpDownRef.Value);
                            break;
                        case MacroCommandType.Delay:
                            // Casting a decimal to int drops the fraction, so 2.7 is stored as 2.
                            _cmd.parameter = (int) numericUpDownRef.Value;
                            break;
                    }
                }
                else
                {
                    _cmd.parameter = 0;
                }
            }
            return _cmd;
        }

        /// <summary>
        /// A new device type makes every later choice invalid, so the device, command and argument
        /// controls are cleared and both parameter flags are reset before the device list is
        /// rebuilt.
        /// </summary>
        private void comboBoxDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxDevice.Text = "";
            comboBoxCommand.Text = "";
            comboBoxCommand.Enabled = false;
            comboBoxParameter.Text = "";
            comboBoxParameter.Enabled = false;
            labelParameter.Visible = false;
            comboBoxParameter.Visible = false;
            numericUpDownRef.Visible = false;
            _hasParameterComboBox = false;
            _hasParameterNumbericUpDown = false;
            UpdateDevices();
        }

        /// <summary>
        /// Commands depend only on the device type, not on the chosen device. The command list is
        /// still refilled so that any earlier command selection is dropped.
        /// </summary>
        private void comboBoxDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxCommand.Text = "";
            comboBoxParameter.Text = "";
            comboBoxParameter.Enabled = false;
            labelParameter.Visible = false;
            comboBoxParameter.Visible = false;
            _hasParameterComboBox = false;
            _hasParameterNumbericUpDown = false;
            MacroDevicetypeDropDownItem deviceType = (MacroDevicetypeDropDownItem)comboBoxDeviceType.SelectedItem;
            List<MacroCommandDropDownItem> commandsForDeviceType = GetCommandList(deviceType.Id);
            AddCommands(commandsForDeviceType);
        }

        /// <summary>
        /// A value of -1 tells UpdateParameter that there is no stored argument to select, so a new
        /// command starts with an empty argument.
        /// </summary>
        private void comboBoxCommand_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxParameter.Text = "";
            comboBoxParameter.Enabled = false;
            labelParameter.Visible = false;
            _hasParameterComboBox = false;
            _hasParameterNumbericUpDown = false;
            UpdateParameter(-1);
        }

        /// <summary>
        /// Keeps only devices whose Devicetype.Id matches the selected type. The list is cleared
        /// first so that devices from the previous type are removed.
        /// </summary>
        private void UpdateDevices()
        {
            MacroDevicetypeDropDownItem deviceType = (MacroDevicetypeDropDownItem)comboBoxDeviceType.SelectedItem;
            var devicesForDeviceType = _devices.Where(x => x.Devicetype.Id == deviceType.Id);

            comboBoxDevice.Items.Clear();
            comboBoxDevice.Items.AddRange(devicesForDeviceType.ToArray());
            comboBoxDevice.Enabled = true;
        }

        private List<MacroCommandDropDownItem> GetCommandList(int deviceTypeId)
        {
            return HandleSolrito.GetMacroCommandTypes(deviceTypeId);
        }

        private void AddCommands(List<MacroCommandDropDownItem> commandsForDeviceType)
        {
            comboBoxCommand.Items.Clear();
            comboBoxCommand.Items.AddRange(commandsForDeviceType.ToArray());
            comboBoxCommand.Enabled = true;
        }

        private List<MacroParameterDropDownItem> GetParameterList(int deviceTypeId, int commandId)
        {
            return HandleSolrito.GetMacroParameterTypes(deviceTypeId, commandId);
        }

        /// <summary>
        /// Chooses the argument control from the parameter list for the selected type and command.
        /// If any item has the text "temp", the number field is shown. Otherwise the drop-down is
        /// shown when the list is not empty, and both are hidden when it is. A selectedParameterId
        /// of -1 means there is nothing to pre-select.
        /// </summary>
        private void UpdateParameter(int selectedParameterId)
        {
            _commandType = MacroCommandType.Default;
            MacroDevicetypeDropDownItem deviceType = (MacroDevicetypeDropDownItem)comboBoxDeviceType.SelectedItem;
            MacroCommandDropDownItem cmd = (MacroCommandDropDownItem)comboBoxCommand.SelectedItem;
            List<MacroParameterDropDownItem> parametersForDeviceTypeAndCmd = GetParameterList(deviceType.Id, cmd.Id);

            var containsTemperature = parametersForDeviceTypeAndCmd.Any(x => x.Text == "temp");

            if (containsTemperature)
            {
                _commandType = MacroCommandType.Temperature;

                comboBoxParameter.Visible = false;
                labelParameter.Visible = true;
                numericUpDownRef.Visible = true;

                _hasParameterComboBox = false;
                _hasParameterNumbericUpDown = true;

                labelParameter.Text = @"Temperatur [°C]";

                if (selectedParameterId != -1)
                {
                    // The stored value is converted back to Celsius for display.
                    decimal paraValue = (decimal)UnitConvert.Temp_001K_To_C((ushort)selectedParameterId);
                    // The range must be set before Value is assigned, because NumericUpDown throws
                    // when Value falls outside Minimum..Maximum. An out-of-range stored value
                    // shows as 0 instead.
                    numericUpDownRef.Minimum = -100;
                    numericUpDownRef.Maximum = 100;

                    if ((paraValue >= numericUpDownRef.Minimum) && (paraValue <= numericUpDownRef.Maximum))
                        numericUpDownRef.Value = paraValue;
                    else
                        numericUpDownRef.Value = 0;
                }
            }
            else
            {
                comboBoxParameter.Items.Clear();
                // The number field is reset while hidden, so a later temperature command does not
                // start with an old value.
                numericUpDownRef.Value = 0;
                numericUpDownRef.Visible = false;

                bool hasParameters = parametersForDeviceTypeAndCmd.Count > 0;
                if (hasParameters)
                {
                    comboBoxParameter.Items.AddRange(parametersForDeviceTypeAndCmd.ToArray());
                }
                comboBoxParameter.Enabled = hasParameters;
                labelParameter.Visible = hasParameters;
                comboBoxParameter.Visible = hasParameters;
                _hasParameterComboBox = hasParameters;
                _hasParameterNumbericUpDown = false;

                if (selectedParameterId != -1)
                {
                    // FindIndex returns -1 when no item matches, and a SelectedIndex of -1 leaves
                    // the drop-down empty. buttonApply_Click then asks the user for an argument.
                    comboBoxParameter.SelectedIndex = parametersForDeviceTypeAndCmd.FindIndex(x => x.Id == selectedParameterId);
                }
            }
        }

        /// <summary>
        /// Checks the fields in order and reports the first missing one. DialogResult is set to OK
        /// only when every check passes, which closes the dialog. Any failed check leaves the
        /// dialog open.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (comboBoxDeviceType.SelectedItem == null)
            {
                MessageBox.Show("Der er ikke valgt en enhedstype", this.Text);
            }
            else if (comboBoxDevice.SelectedItem == null)
            {
                MessageBox.Show("Der er ikke valgt en enhed", this.Text);
            }
            else if (comboBoxCommand.SelectedItem == null)
            {
                MessageBox.Show("Der er ikke valgt en kommando", this.Text);
            }
            else if ((comboBoxParameter.Visible) && (comboBoxParameter.SelectedItem == null))
            {
                MessageBox.Show("Der er ikke valgt et argument", this.Text);
            }
            else if ((numericUpDownRef.Visible) && (_commandType == MacroCommandType.Temperature))
            {
                if (numericUpDownRef.Value < numericUpDownRef.Minimum)
                    MessageBox.Show("Temperaturen er for lav", this.Text);
                else
                {
                    if (numericUpDownRef.Value > numericUpDownRef.Maximum)
                        MessageBox.Show("Temperaturen er for høj", this.Text);
                    else
                        DialogResult = DialogResult.OK;
                }
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
