/*
 * Shows and edits one mixer-pump loop chosen from Factory.mixerPumps. A 1.5 s timer refreshes
 * readings, alarms and pump state from the MixerPump, and reloads the configuration controls only
 * when the device's LastChanged stamp moves. Each configuration group has an apply/cancel button
 * pair, an edit-lock flag and an Update...Cnf method: a user change enables the pair and sets the
 * lock, so refreshes leave unsaved input alone. Apply writes the controls into mp.cmp and calls
 * mp.ConfigChanged, and cancel reloads from mp.cmp. doNotSendConfiguration is raised around every
 * update the form makes to its own controls, so those updates don't count as user edits.
 */
using System;
using System.Windows.Forms;
using EnergyControl.Charts;
using EnergyControl.Sys;
using EnergyControl.Util;
using EnergyControl.Devices;

namespace EnergyControl.DeviceForms
{
    public partial class FormMixerPump : Form
    {
        /// <summary>
        /// The loop being shown. SetMixerPump sets it before Load, and SetActiveMixerPump replaces
        /// it when another loop is picked. Every Update method dereferences it.
        /// </summary>
        private MixerPump mp;
        // Check if we have a change in the config
        private DateTime mpChange;
        // This is used if we want to update for example controls
        // but don't want to send new changes to the device
        private bool doNotSendConfiguration = false;
        // This used to indicate that user have changed a value but not saved
        // and don't want values to be updated (from device refresh) but wants to make changes
        private bool editLockAddressSelect = false;
        /// <summary>
        /// There is one lock per group box: temperature limits, functions, control mode, forward
        /// parameters and receivers. The group's change handler sets it, and its apply or cancel
        /// button clears it, as does SetActiveMixerPump.
        /// </summary>
        private bool editLockTempLim = false;
        private bool editLockFunctions = false;
        private bool editLockCtrlMode = false;
        private bool editLockForwardPar = false;
        private bool editLockReceivers = false;

        public FormMixerPump()
        {
            InitializeComponent();
            // For read-only users the configuration tabs are disabled once here, before any loop
            // is attached.
            DeactivateButtons();
        }

        // We cheat a bit here to make same Form be able to show all types of pump/mixerpumps
        public void SetMixerPump(MixerPump m)
        {
            // This only stores the loop; the controls are filled when Load calls
            // SetActiveMixerPump, so this must be called before the form is shown.
            mp = m;
        }

        /// <summary>
        /// Disables only the direct children of the configuration and forward tabs, which greys out
        /// everything inside them; the status tab stays usable.
        /// </summary>
        private void DeactivateButtons()
        {
            if (Global.User.IsReadOnly())
            {
                var all = new System.Collections.Generic.List<TabPage>();
                all.Add(tabPageConfig);
                all.Add(tabPage1);

                foreach (var tab in all)
                {
                    foreach (Control con in tab.Controls)
                    {
                        con.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on each timer tick and on each loop switch, filling alarms, temperatures, power,
        /// energy and state labels from the live values in mp.
        /// </summary>
        private void UpdateStatus()
        {
            doNotSendConfiguration = true;
            UpdateActiveAlarms();
            UpdateTemperatures();
            UpdateHeatPower();
            UpdateStates();

            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Pushes the mp.cmp values into every configuration group. With doNotSendConfiguration
        /// set, the resulting ValueChanged and CheckedChanged events don't enable apply buttons,
        /// and a group whose lock is set is skipped by its own Update method.
        /// </summary>
        private void UpdateConfig()
        {
            doNotSendConfiguration = true;
            // For cmp.Type 1, the simulation and forward-parameter groups and the manual mode with
            // its reference are hidden. Any other type shows them again, which matters when
            // switching loops in the same form.
            if (mp.cmp.Type == 1)
            {
                groupBox5.Visible = false;
                groupBox6.Visible = false;
                radioButtonCtrlModeMan.Visible = false;
                numericUpDownRefMan.Visible = false;
                label5.Visible = false;
            }
            else
            {
                groupBox5.Visible = true;
                groupBox6.Visible = true;
                radioButtonCtrlModeMan.Visible = true;
                numericUpDownRefMan.Visible = true;
                label5.Visible = true;
            }
            UpdateAddressCnf();
            UpdateTempLimitCnf();
            UpdateFunctionsCnf();
            UpdateCtrlModeCnf();
            UpdateHeatReceivers();
            UpdateForwardParCnf();
            UpdateFunctionsCnf();
            
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Each reading is converted with Temp_1K_To_C, formatted with one decimal and replaced by
        /// "--" when its available flag is false. Forward and return values go to both the graphic
        /// labels and the state list.
        /// </summary>
        private void UpdateTemperatures()
        {
            string temp = String.Empty;
            
            temp = string.Format("{0:0.0}°C", EnergyControl.Util.UnitConvert.Temp_1K_To_C(mp.tempFor.value));
            labelTempFor.Text = (mp.tempFor.available) ? temp : "--";
            labelTempFor1.Text = (mp.tempFor.available) ? temp : "--";
            
            temp = string.Format("{0:0.0}°C", EnergyControl.Util.UnitConvert.Temp_1K_To_C(mp.tempRev.value));
            labelTempRev.Text = (mp.tempRev.available) ? temp : "--";
            labelTempRev1.Text = (mp.tempRev.available) ? temp : "--";
            
            temp = string.Format("{0:0.0}°C", EnergyControl.Util.UnitConvert.Temp_1K_To_C(mp.tempRef.value));
            labeltempRef.Text = (mp.tempRef.available) ? temp : "--";
        }

        private void UpdateHeatPower()
        {
            string val = string.Empty;

            // The power value is divided by 1000 before the kW suffix, so 11100 shows as 11.1kW;
            // the decimal separator follows the current culture.
            val = string.Format("{0:0.0}kW", mp.heatPower.value / 1000.0);
            labelHeatPower.Text = (mp.heatPower.available) ? val : "--";
            labelHeatPower1.Text = (mp.heatPower.available) ? val : "--";

            // Energy is converted from watt-seconds by Energy_Ws_To_kWh before formatting.
            val = string.Format("{0:0.0}kWh", UnitConvert.Energy_Ws_To_kWh(mp.heatEnergy.value));
            labelHeatEnergy.Text = (mp.heatEnergy.available) ? val : "--";
        }
        
        private void UpdateStates()
        {
            string temp = string.Empty;

            if (mp.pumpSpeed.available)
            {
                // Any positive pump speed shows Start; zero or below shows Stop.
                temp = (mp.pumpSpeed.value > 0) ? "Start" : "Stop";
            }
            else
            {
                temp = "--";
            }
            labelPumpState.Text = temp;
            labelPumpState1.Text = temp;
            
            try
            {
                // Adding 0.1 before truncating makes a state stored as 1.9999 read as 2 rather
                // than 1. The values 0, 1 and 2 map to stopped, regulating and pumping.
                switch ((int)(mp.ctrlState.value + 0.1))
                {
                    case 0:
                        temp = "Stoppet";
                        break;
                    case 1:
                        temp = "Regulerer";
                        break;
                    case 2:
                        temp = "Pumper";
                        break;
                }
            }
            catch
            {
                temp = "??";
            }
            labelCtrlMode.Text = temp;
        }

        private void UpdateActiveAlarms()
        {
            // The grid is rebuilt from scratch on each call, so its rows follow mp.activeAlarms
            // without tracking what was shown before.
            dataGridViewActualAlarms.Rows.Clear();

            try
            {
                foreach (var alarm in mp.activeAlarms)
                {
                    // Times are converted to local time and shown with the column's "g" short
                    // date/time format. Clearing Selected keeps the grid from highlighting a row.
                    int row = dataGridViewActualAlarms.Rows.Add(alarm.TimeAppear.ToLocalTime(), alarm.Text);
                    dataGridViewActualAlarms.Rows[row].Selected = false;
                }
            }
            catch
            {
                // No action needed
            }

            // An empty list swaps the grid for the no-alarms label.
            if (dataGridViewActualAlarms.Rows.Count == 0)
            {
                labelActualAlarms.Visible = true;
                dataGridViewActualAlarms.Visible = false;
            }
            else
            {
                labelActualAlarms.Visible = false;
                dataGridViewActualAlarms.Visible = true;
            }
        }

        private void UpdateAddressCnf()
        {
            // Skipped while the user has unsaved identification edits.
            if (!editLockAddressSelect)
            {
                textBoxName.Text = mp.cmp.Device.Name;
                try
                {
                    // Setting Value outside the control's 1–65000 range throws, and 100 is shown
                    // instead.
                    numericUpDownAddress.Value = mp.cmp.Device.Address;
                }
                catch
                {
                    numericUpDownAddress.Value = 100;
                }
            }
        }

        private void UpdateTempLimitCnf()
        {
            if (!editLockTempLim)
            {
                // Any non-zero mode counts as enabled.
                checkBoxTempLimitLoEnabled.Checked = (mp.cmp.TempLimLoMode != 0);
                checkBoxTempLimitHiEnabled.Checked = (mp.cmp.TempLimHiMode != 0);
                try
                {
                    // These spin boxes keep the default 0–100 range, so a limit that converts
                    // outside it falls back to 0.
                    numericUpDownTempLimLo.Value = (decimal)EnergyControl.Util.UnitConvert.Temp_1K_To_C(mp.cmp.TempLimLo);
                }
                catch
                {
                    numericUpDownTempLimLo.Value = 0;
                }

                try
                {
                    numericUpDownTempLimHi.Value = (decimal)EnergyControl.Util.UnitConvert.Temp_1K_To_C(mp.cmp.TempLimHi);
                }
                catch
                {
                    numericUpDownTempLimHi.Value = 0;
                }
            }
        }

        private void UpdateFunctionsCnf()
        {
            if (!editLockFunctions)
            {
                // Bit 0 of cfgFunctions drives the heat-needed box here under the functions lock;
                // UpdateHeatReceiversCnf does the same under the receivers lock.
                if (Bits.TestHigh(mp.cmp.cfgFunctions, 0))
                {
                    checkBoxHeatNeeded.Checked = true;
                }
                else
                {
                    checkBoxHeatNeeded.Checked = false;
                }
                checkBoxAntiFreze.Checked = (mp.cmp.cfgAntiFreezeMode != 0);
                checkBoxAntiStuck.Checked = (mp.cmp.cfgAntiStuckMode != 0);
            }
        }

        private void UpdateCtrlModeCnf()
        {
            if (!editLockCtrlMode)
            {
                // Mode 0 is auto, 1 off, 2 pump and 3 manual, matching the apply handler; any
                // other value leaves the radio buttons as they were.
                if (mp.cmp.cfgCtrlMode == 0)
                {
                    radioButtonCtrlModeAuto.Checked = true;
                }
                if (mp.cmp.cfgCtrlMode == 1)
                {
                    radioButtonCtrlModeOff.Checked = true;
                }
                if (mp.cmp.cfgCtrlMode == 2)
                {
                    radioButtonCtrlModePump.Checked = true;
                }
                if (mp.cmp.cfgCtrlMode == 3)
                {
                    radioButtonCtrlModeMan.Checked = true;
                }
                try
                {
                    // The reference box allows 0–99, and a converted value outside that falls back
                    // to 0.
                    numericUpDownRefMan.Value = (decimal)EnergyControl.Util.UnitConvert.Temp_1K_To_C(mp.cmp.cfgRefMan);
                }
                catch
                {
                    numericUpDownRefMan.Value = 0;
                }
            }
        }

        /// <summary>
        /// Refreshes only the heat-needed box after a receivers apply or cancel; the list itself is
        /// bound in UpdateHeatReceivers.
        /// </summary>
        private void UpdateHeatReceiversCnf()
        {
            if (!editLockReceivers)
            {
                if (Bits.TestHigh(mp.cmp.cfgFunctions, 0))
                {
                    checkBoxHeatNeeded.Checked = true;
                }
                else
                {
                    checkBoxHeatNeeded.Checked = false;
                }
            }
        }

        private void UpdateHeatReceivers()
        {
            // Binding a new DataSource replaces the fixed items set in InitializeComponent.
            // Entries show Name and carry Id as their value.
            listBoxHeatReceivers.DataSource = Global.factory.GetHeatReceivers(mp.cmp.Device.Id);
            listBoxHeatReceivers.DisplayMember = "Name";
            listBoxHeatReceivers.ValueMember = "Id";
        }
        
        private void UpdateForwardParCnf()
        {
            // Each value is set in its own try, so one out-of-range value falls back to its own
            // default (30, 75, 17, 1, 1) without skipping the rest. Start and max allow 0–99,
            // temperature start 0–50 and the two factors 0–9.9.
            if (!editLockForwardPar)
            {
                try
                {
                    numericUpDownTempForStart.Value = (decimal)EnergyControl.Util.UnitConvert.Temp_1K_To_C(mp.cmp.cfgForwardTempMinTemp);
                }
                catch
                {
                    numericUpDownTempForStart.Value = 30;
                }
                
                try
                {
                    numericUpDownTempForMax.Value = (decimal)EnergyControl.Util.UnitConvert.Temp_1K_To_C(mp.cmp.cfgForwardTempMaxTemp);
                }
                catch
                {
                    numericUpDownTempForMax.Value = 75;
                }
                
                try
                {
                    numericUpDownTempForTempStart.Value = (decimal)EnergyControl.Util.UnitConvert.Temp_1K_To_C(mp.cmp.cfgForwardTempTempStart);
                }
                catch
                {
                    numericUpDownTempForTempStart.Value = 17;
                }
                
                try
                {
                    numericUpDownTempForTempFactor.Value = (decimal)mp.cmp.cfgForwardTempTempFactor;
                }
                catch
                {
                    numericUpDownTempForTempFactor.Value = 1;
                }
                
                try
                {
                    numericUpDownTempForWindFactor.Value = (decimal)mp.cmp.cfgForwardTempWindFactor;
                }
                catch
                {
                    numericUpDownTempForWindFactor.Value = 1;
                }
            }
        }

        /// <summary>
        /// Computes the forward temperature from the stored settings in mp.cmp, not from the spin
        /// boxes, so unsaved parameter edits don't appear until applied. The result is minimum plus
        /// outdoor part plus wind part, capped at the maximum.
        /// </summary>
        private void UpdateForwardSim()
        {
            var m = mp.cmp;
            string val = string.Empty;
            double temp, temp1, temp2;
            
            // The outdoor part is the factor times (start temperature minus simulated outdoor °C),
            // with 273.15 subtracted because the start is kept in kelvin. For example, a start of
            // 290.15 K (17 °C), outdoor 10 °C and factor 1.0 give 7.0; an outdoor value above the
            // start gives a negative result, which is clipped to 0.
            temp = m.cfgForwardTempTempFactor * (m.cfgForwardTempTempStart-(double)numericUpDownTempSim2.Value - 273.15);
            if (temp < 0)
            {
                temp = 0;
            }
            // The wind part is the wind factor times the simulated wind value, with no lower
            // bound.
            temp1 = m.cfgForwardTempWindFactor * (double)numericUpDownTempSim1.Value;

            temp2 = m.cfgForwardTempMinTemp;

            // A kelvin base plus two differences stays in kelvin: 303.15 + 7.0 + 1.0 = 311.15 K,
            // shown as 38.0 °C.
            double fwTemp = temp2 + temp + temp1;

            val = string.Format(@"{0:0.0}°C", UnitConvert.Temp_1K_To_C(temp2));
            labelTempSim1.Text = val;

            val = string.Format(@"{0:0.0}°C", temp);
            labelTempSim2.Text = val;

            val = string.Format(@"{0:0.0}°C", temp1);
            labelTempSim3.Text = val;

            val = string.Format(@"{0:0.0}°C", UnitConvert.Temp_1K_To_C(fwTemp));
            labelTempSim4.Text = val;

            // The cap is applied after the uncapped value is shown, so the last two labels differ
            // only when the limit bites. For example, 311.15 K against a 308.15 K maximum shows
            // 38.0 °C and then 35.0 °C.
            if (fwTemp > m.cfgForwardTempMaxTemp)
            {
                fwTemp = m.cfgForwardTempMaxTemp;
            }

            val = string.Format(@"{0:0.0}°C", UnitConvert.Temp_1K_To_C(fwTemp));
            labelTempSim5.Text = val;
        }


        #region Event handlers

        private void FormPumpMixer_Load(object sender, EventArgs e)
        {
            // Records the current change stamp so the timer can tell when the device configuration
            // changes later.
            mpChange = mp.cmp.Device.LastChanged;
            // Populate combobox
            toolStripComboBoxPumpMixers.Items.Clear();
            // Sorted is set before adding, so each Add returns the item's sorted position.
            toolStripComboBoxPumpMixers.Sorted = true;
            foreach (MixerPump m in Factory.mixerPumps)
            {
                int row = toolStripComboBoxPumpMixers.Items.Add(m.name);
                if (m == mp)
                {
                    // Setting the index raises SelectedIndexChanged, which activates the loop with
                    // the same name.
                    toolStripComboBoxPumpMixers.SelectedIndex = row;
                }
            }

            // This deactivates the apply buttons and loads status and configuration for the loop
            // passed in through SetMixerPump.
            SetActiveMixerPump(mp);
        }

        private void toolStripComboBoxMixerPump_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loops are matched by display name. If names repeat, each match is activated in turn
            // and the last one in Factory.mixerPumps stays; a null selection activates nothing.
            foreach (MixerPump m in Factory.mixerPumps)
            {
                if (toolStripComboBoxPumpMixers.SelectedItem != null && m.name == toolStripComboBoxPumpMixers.SelectedItem.ToString())
                {
                    SetActiveMixerPump(m);
                }
            }
        }

        private void SetActiveMixerPump(MixerPump m)
        {
            // Switching loops discards pending edits: all locks are cleared and all apply/cancel
            // buttons disabled before reloading, since a locked group would otherwise keep the
            // previous loop's values.
            mp = m;
            this.Text = string.Format(@"Blandesløjfe - {0}", mp.name);

            // Set background image
            if (mp.cmp.Type1 == 1)
            {
                // Type1 values 1, 2 and 3 each pick their own resource image; any other value
                // reuses the image of type 1.
                this.panelGraphics.BackgroundImage = EnergyControl.Properties.Resources.Mixer_Radiator_V1;
            }
            else if (mp.cmp.Type1 == 2)
            {
                this.panelGraphics.BackgroundImage = EnergyControl.Properties.Resources.MixerFloorHeatV1;
            }
            else if (mp.cmp.Type1 == 3)
            {
                panelGraphics.BackgroundImage = EnergyControl.Properties.Resources.Mixer_RadiatorFloorHeating_V1;
            }
            else
            {
                panelGraphics.BackgroundImage = EnergyControl.Properties.Resources.Mixer_Radiator_V1;
            }
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            editLockAddressSelect = false;
            toolStripButtonTempLimitApply.Enabled = false;
            toolStripButtonTempLimitCancel.Enabled = false;
            editLockTempLim = false;
            toolStripButtonFunctionsApply.Enabled = false;
            toolStripButtonFunctionsCancel.Enabled = false;
            editLockFunctions = false;
            toolStripButtonCtrlModeApply.Enabled = false;
            toolStripButtonCtrlModeCancel.Enabled = false;
            editLockCtrlMode = false;
            toolStripButtonForwardParApply.Enabled = false;
            toolStripButtonForwardParCancel.Enabled = false;
            editLockForwardPar = false;
            toolStripButtonReceiversApply.Enabled = false;
            toolStripButtonReceiversCancel.Enabled = false;
            editLockReceivers = false;
            UpdateStatus();
            UpdateConfig();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            UpdateStatus();

            // Configuration is reloaded only when Device.LastChanged moves, so spin-box and text
            // input aren't overwritten on every tick.
            if (mp.cmp.Device.LastChanged != mpChange)
            {
                mpChange = mp.cmp.Device.LastChanged;
                UpdateConfig();
            }
        }

        private void toolStripButtonAddressApply_Click(object sender, EventArgs e)
        {
            // Name and address are applied together, with the spin box value cast to int.
            mp.cmp.Device.Address = (int)numericUpDownAddress.Value;
            mp.cmp.Device.Name = textBoxName.Text;
            // ConfigChanged runs after the fields are written. The lock is cleared before the
            // reload below, which it would otherwise skip, and the reload runs under
            // doNotSendConfiguration so it doesn't re-enable the buttons.
            mp.ConfigChanged();
            editLockAddressSelect = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateAddressCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonAddressCancel_Click(object sender, EventArgs e)
        {
            // Clearing the lock first lets UpdateAddressCnf overwrite the unsaved input with the
            // stored name and address.
            editLockAddressSelect = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateAddressCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonTempLimitApply_Click(object sender, EventArgs e)
        {
            // Checkbox state becomes mode 1 or 0. The temperatures go back to the stored unit via
            // Temp_1C_To_K and are narrowed to float.
            mp.cmp.TempLimLoMode = (checkBoxTempLimitLoEnabled.Checked) ? 1 : 0;
            mp.cmp.TempLimHiMode = (checkBoxTempLimitHiEnabled.Checked) ? 1 : 0;
            mp.cmp.TempLimLo = (float)EnergyControl.Util.UnitConvert.Temp_1C_To_K((double)numericUpDownTempLimLo.Value);
            mp.cmp.TempLimHi = (float)EnergyControl.Util.UnitConvert.Temp_1C_To_K((double)numericUpDownTempLimHi.Value);
            mp.ConfigChanged();
            editLockTempLim = false;
            toolStripButtonTempLimitApply.Enabled = false;
            toolStripButtonTempLimitCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateTempLimitCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonTempLimitCancel_Click(object sender, EventArgs e)
        {
            editLockTempLim = false;
            toolStripButtonTempLimitApply.Enabled = false;
            toolStripButtonTempLimitCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateTempLimitCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonCtrlModeApply_Click(object sender, EventArgs e)
        {
            // The radio buttons map back to modes 0–3; when none of the first three is checked,
            // the else branch stores 3.
            if (radioButtonCtrlModeAuto.Checked)
            {
                mp.cmp.cfgCtrlMode = 0;
            }
            else if (radioButtonCtrlModeOff.Checked)
            {
                mp.cmp.cfgCtrlMode = 1;
            }
            else if (radioButtonCtrlModePump.Checked)
            {
                mp.cmp.cfgCtrlMode = 2;
            }
            else
            {
                mp.cmp.cfgCtrlMode = 3;
            }
            // The manual reference is stored whichever mode is chosen.
            mp.cmp.cfgRefMan = (float)EnergyControl.Util.UnitConvert.Temp_1C_To_K((double)numericUpDownRefMan.Value);
            mp.ConfigChanged();
            editLockCtrlMode = false;
            toolStripButtonCtrlModeApply.Enabled = false;
            toolStripButtonCtrlModeCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateCtrlModeCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonCtrlModeCancel_Click(object sender, EventArgs e)
        {
            editLockCtrlMode = false;
            toolStripButtonCtrlModeApply.Enabled = false;
            toolStripButtonCtrlModeCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateCtrlModeCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonFunctionsApply_Click(object sender, EventArgs e)
        {
            // Only the two mode values are written here; the heat-needed bit in cfgFunctions is
            // saved by the receivers apply.
            mp.cmp.cfgAntiFreezeMode = (checkBoxAntiFreze.Checked) ? 1 : 0;
            mp.cmp.cfgAntiStuckMode = (checkBoxAntiStuck.Checked) ? 1 : 0;
            
            mp.ConfigChanged();
            editLockFunctions = false;
            toolStripButtonFunctionsApply.Enabled = false;
            toolStripButtonFunctionsCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateFunctionsCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonFunctionsCancel_Click(object sender, EventArgs e)
        {
            editLockFunctions = false;
            toolStripButtonFunctionsApply.Enabled = false;
            toolStripButtonFunctionsCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateFunctionsCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonForwardParApply_Click(object sender, EventArgs e)
        {
            // Three temperatures are converted with Temp_1C_To_K, and the two factors are stored
            // as plain floats.
            mp.cmp.cfgForwardTempMinTemp = (float)EnergyControl.Util.UnitConvert.Temp_1C_To_K((double)numericUpDownTempForStart.Value);
            mp.cmp.cfgForwardTempMaxTemp = (float)EnergyControl.Util.UnitConvert.Temp_1C_To_K((double)numericUpDownTempForMax.Value);
            mp.cmp.cfgForwardTempTempStart = (float)EnergyControl.Util.UnitConvert.Temp_1C_To_K((double)numericUpDownTempForTempStart.Value);
            mp.cmp.cfgForwardTempTempFactor = (float)numericUpDownTempForTempFactor.Value;
            mp.cmp.cfgForwardTempWindFactor = (float)numericUpDownTempForWindFactor.Value;
            
            mp.ConfigChanged();
            editLockForwardPar = false;
            toolStripButtonForwardParApply.Enabled = false;
            toolStripButtonForwardParCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateForwardParCnf();
            doNotSendConfiguration = false;
            
            // The simulation is re-run because it reads the values just stored in mp.cmp.
            UpdateForwardSim();
        }

        private void toolStripButtonForwardParCancel_Click(object sender, EventArgs e)
        {
            editLockForwardPar = false;
            toolStripButtonForwardParApply.Enabled = false;
            toolStripButtonForwardParCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateForwardParCnf();
            doNotSendConfiguration = false;
        }

        private void CfgFunctions_ValueChanged(object sender, EventArgs e)
        {
            // Events raised while the form fills its own controls are ignored. Otherwise the
            // handler enables its group's buttons and sets the lock that freezes refreshes for
            // that group.
            if (!doNotSendConfiguration)
            {
                toolStripButtonFunctionsApply.Enabled = true;
                toolStripButtonFunctionsCancel.Enabled = true;
                editLockFunctions = true;
            }
        }


        private void CfgIdentification_ValueChanged(object sender, EventArgs e)
        {
            // Wired to both the name text box and the address spin box.
            if (!doNotSendConfiguration)
            {
                toolStripButtonAddressApply.Enabled = true;
                toolStripButtonAddressCancel.Enabled = true;
                editLockAddressSelect = true;
            }
        }

        private void CfgCtrlMode_Changed(object sender, EventArgs e)
        {
            // Wired to all four radio buttons and the manual reference box. A radio switch raises
            // it once per affected button, with the same effect.
            if (!doNotSendConfiguration)
            {
                toolStripButtonCtrlModeApply.Enabled = true;
                toolStripButtonCtrlModeCancel.Enabled = true;
                editLockCtrlMode = true;
            }
        }

        private void CfgForwardTempPar_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                toolStripButtonForwardParApply.Enabled = true;
                toolStripButtonForwardParCancel.Enabled = true;
                editLockForwardPar = true;
            }
        }

        private void TemperatureLimits_Changed(object sender, EventArgs e)
        {
            // Wired to both enable boxes and both limit spin boxes.
            if (!doNotSendConfiguration)
            {
                toolStripButtonTempLimitApply.Enabled = true;
                toolStripButtonTempLimitCancel.Enabled = true;
                editLockTempLim = true;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens the chart dialog modally for the loop active at click time; the status labels'
            // double-click uses the same handler.
            FormChartMixerPump f = new FormChartMixerPump(mp);
            f.ShowDialog();
        }

        private void tabPage1_Enter(object sender, EventArgs e)
        {
            // The simulation runs only when this tab is entered, a simulation input changes or
            // forward parameters are applied, not on timer ticks.
            UpdateForwardSim();
        }


        private void numericUpDownTempSim1_ValueChanged(object sender, EventArgs e)
        {
            UpdateForwardSim();
        }

        private void numericUpDownTempSim2_ValueChanged(object sender, EventArgs e)
        {
            UpdateForwardSim();
        }

        private void checkBoxHeatNeeded_CheckedChanged(object sender, EventArgs e)
        {
            // Also fires when UpdateFunctionsCnf or UpdateHeatReceiversCnf set the box; those run
            // under doNotSendConfiguration, so only user clicks set the receivers lock.
            if (!doNotSendConfiguration)
            {
                toolStripButtonReceiversApply.Enabled = true;
                toolStripButtonReceiversCancel.Enabled = true;
                editLockReceivers = true;
            }
        }

        private void toolStripButtonReceiversApply_Click(object sender, EventArgs e)
        {
            // Read-modify-write keeps the other bits of cfgFunctions: with 6 stored, checking
            // gives 7, and unchecking from 7 gives 6.
            int funcs = mp.cmp.cfgFunctions;
            if (checkBoxHeatNeeded.Checked)
            {
                Bits.SetHigh(ref funcs, 0);
            }
            else
            {
                Bits.SetLow(ref funcs, 0);
            }
            mp.cmp.cfgFunctions = funcs;
            mp.ConfigChanged();
            editLockReceivers = false;
            toolStripButtonReceiversApply.Enabled = false;
            toolStripButtonReceiversCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateHeatReceiversCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonReceiversCancel_Click(object sender, EventArgs e)
        {
            // Reloads only the heat-needed box; the bound receiver list is left as it is.
            editLockReceivers = false;
            toolStripButtonReceiversApply.Enabled = false;
            toolStripButtonReceiversCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateHeatReceiversCnf();
            doNotSendConfiguration = false;
        }

        #endregion
    }
}
