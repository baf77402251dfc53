/*
 * Shows one heat controller's live status and edits its stored configuration. The timer refreshes
 * the status on every tick. It rebuilds the configuration panels only when the LastChanged stamp
 * of hc.chc moves. Code that fills controls sets doNotSendConfiguration, so their change handlers
 * don't treat the fill as a user edit. A user change locks its group until Apply writes hc.chc and
 * calls ConfigChanged, or until Cancel re-reads the stored values. Week-programme and one-time
 * events appear as panels sorted by time: a double-click edits one, Add creates one from defaults,
 * and Delete mode lets the user mark panels that Apply then removes as tasks before reloading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;
using EnergyControl.Sys;
using EnergyControl.Util;
using EnergyControl.SOLRITO;
using EnergyControl.Charts;
using EnergyControl.GuiComponents;
using EnergyControl.FormDiv;

namespace EnergyControl.DeviceForms
{
    public partial class FormHeatCtrl : Form
    {
        /// <summary>
        /// The controller on display. Load and every timer tick read it straight away, so
        /// SetHeatCtrl must run before the form is shown.
        /// </summary>
        private HeatCtrl hc;

        /// <summary>
        /// Used only by the timer, to bring the main form's progress bar forward while delete tasks
        /// run.
        /// </summary>
        private FormMain mainformobj;

        /// <summary>
        /// The LastChanged stamp of hc.chc at the last configuration redraw. The timer compares
        /// against it so the panels, and any edit in progress, are not rebuilt on every tick.
        /// </summary>
        private DateTime hcChange;

        /// <summary>
        /// Set while the form writes values into its controls, so their change events do not
        /// count as user edits.
        /// </summary>
        private bool doNotSendConfiguration;

        /// <summary>
        /// Normal or Delete for each event list. SetWeekPrgPanelModes and SetOneTimeEventPanelModes
        /// read these, so panels built later still pick up the current mode.
        /// </summary>
        private WeekPrgMode wpMode = WeekPrgMode.Normal;
        private WeekPrgMode oeMode = WeekPrgMode.Normal;

        /// <summary>
        /// Set by the first user change in a group and cleared by Apply or Cancel; while set, the
        /// refresh leaves the group alone.
        /// </summary>
        private bool editLockComfortHeat;
        /// <summary>
        /// Plays the same role as editLockComfortHeat, but for the week-programme radio buttons.
        /// </summary>
        private bool editLockWeekPrgSelect;

        public FormHeatCtrl(FormMain mainForm)
        {
            mainformobj = mainForm;
            InitializeComponent();
            // Runs after InitializeComponent because it disables controls that must already exist.
            DeactivateButtons();
        }

        public void SetHeatCtrl(HeatCtrl heatCtrl)
        {
            // Only stores the controller. Nothing is drawn until the form loads.
            hc = heatCtrl;
        }

        private void DeactivateButtons()
        {
            // Read-only users keep the status and the event lists but change no setting.
            if (Global.User.IsReadOnly())
            {
                // Only the direct children of the configuration tab are listed. Controls nested
                // inside them follow their parent's Enabled state in WinForms.
                foreach (Control control in tabPageConfig.Controls)
                {
                    control.Enabled = false;
                }
                groupBox6.Enabled = false;
                toolStrip7.Enabled = false;
                toolStrip8.Enabled = false;
            }
        }

        private void FormHeatCtrl_Load(object sender, EventArgs e)
        {
            // Draws the week programme of the chosen index, so hc must be set before the load.
            comboBox1.SelectedIndex = 0;
            // Records the current stamp so the first tick does not repeat the UpdateConfig done
            // below.
            hcChange = hc.chc.LastChanged;

            // Item 0 is "Ingen" and the pumps follow in Factory.mixerPumps order.
            // UpdateComfortHeatCnf and the comfort Apply both rely on this offset of one. The list
            // must be filled before UpdateConfig selects an index in it.
            comboBoxMixer.Items.Clear();
            comboBoxMixer.Items.Add("Ingen");
            foreach (MixerPump mp in Factory.mixerPumps)
            {
                comboBoxMixer.Items.Add(mp.name);
            }

            Text = string.Format("Varmestyring - {0}", hc.name);
            UpdateStatus();
            UpdateConfig();
            // Both lists start in Normal mode, which enables Add and Delete and disables Apply and
            // Cancel.
            SetWeekPrgEventMode(WeekPrgMode.Normal);
            SetOneTimeEventMode(WeekPrgMode.Normal);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            UpdateStatus();

            // A changed stamp means the stored configuration changed, for example after an Apply
            // or a reload, so the configuration groups are redrawn. Groups under an edit lock keep
            // the user's values.
            if (hc.chc.LastChanged != hcChange)
            {
                hcChange = hc.chc.LastChanged;
                UpdateConfig();
            }

            // Task.WhenAll over the shared list completes at once for an empty list. So the
            // progress bar is only brought forward while at least one added task is still running.
            if (ProgressTaskHandler.RunningTask != null && !Task.WhenAll(ProgressTaskHandler.RunningTask).IsCompleted)
            {
                mainformobj.ShowMainFromProgressbar();
            }
        }

        private void UpdateStatus()
        {
            // Keeps refresh writes from counting as user edits.
            doNotSendConfiguration = true;
            // Values are converted with UnitConvert.Temp_1K_To_C and shown with one decimal. A
            // value marked unavailable shows "--".
            labelTemperature.Text = hc.temperature.available ? string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(hc.temperature.value)) : "--";
            labelReference.Text = hc.reference.available ? string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(hc.reference.value)) : "--";
            UpdateRefSource();
            UpdateCtrlState();
            UpdateActiveAlarms();
            doNotSendConfiguration = false;
        }

        private void UpdateConfig()
        {
            doNotSendConfiguration = true;
            UpdateSensors();
            UpdateWeekPrgSelect();
            ShowWeekPrg();
            ShowOnetimeEvents();
            UpdateComfortHeatCnf();
            UpdateWinterSummer();
            doNotSendConfiguration = false;
        }

        private void UpdateRefSource()
        {
            // A source outside 0..4 leaves the label empty, unlike UpdateCtrlState, which shows
            // "??".
            string str = string.Empty;
            // The 0.1 keeps a value like 2.9999 from truncating to the wrong source.
            switch ((int)(hc.ctrlSource.value + 0.1))
            {
                case 0: str = "Knap/digital indgang"; break;
                case 1: str = "Ugeprogram 1"; break;
                case 2: str = "Ugeprogram 2"; break;
                case 3: str = "Engangsprogram"; break;
                case 4: str = "Manuel"; break;
            }
            labelRefSource.Text = hc.ctrlSource.available ? str : "--";
        }

        private void UpdateCtrlState()
        {
            string str;
            // Adding 0.1 and truncating means 1.95 becomes 2.05, then 2, which shows "Varme". A
            // negative value such as -0.5 becomes -0.4, truncates to 0, and shows "Sluk".
            switch ((int)(hc.ctrlState.value + 0.1))
            {
                case 0: str = "Sluk"; break;
                case 1: str = "Auto"; break;
                case 2: str = "Varme"; break;
                case 3: str = "Køle"; break;
                default: str = "??"; break;
            }
            labelCtrlState.Text = hc.ctrlState.available ? str : "--";
        }

        private void UpdateActiveAlarms()
        {
            // The grid is rebuilt from scratch on every status refresh. Each new row is deselected
            // so no row appears highlighted.
            dataGridViewActualAlarms.Rows.Clear();
            // Any exception while reading the alarms is swallowed. Rows added before it stay in
            // the grid.
            try
            {
                foreach (var alarm in hc.activeAlarms)
                {
                    int i = dataGridViewActualAlarms.Rows.Add(new object[] { alarm.TimeAppear.ToLocalTime(), alarm.Text });
                    dataGridViewActualAlarms.Rows[i].Selected = false;
                }
            }
            catch { }

            // The "no alarms" label and the grid are mutually exclusive: exactly one of them is
            // visible.
            labelActualAlarms.Visible = dataGridViewActualAlarms.Rows.Count == 0;
            dataGridViewActualAlarms.Visible = dataGridViewActualAlarms.Rows.Count != 0;
        }

        /// <summary>
        /// The primary sensors go on the labels, the extra sensors and the trigger events into the
        /// owner-drawn lists; the labels and lists lead to the sensor's component page.
        /// </summary>
        private void UpdateSensors()
        {
            ShowSensor(labelPrimaryTemperatureSensor, hc.sensors.Temperature);
            ShowSensor(labelPrimaryActuator, hc.sensors.Actuator);
            ShowSensor(labelPrimaryHumidity, hc.sensors.Humidity);

            // Each list is cleared and refilled from the current sensor set. A null trigger
            // configuration leaves the trigger list empty.
            listBoxTemperatureExtras.Items.Clear();
            listBoxTemperatureExtras.Items.AddRange(hc.sensors.TemperatureExtras.ToArray());
            listBoxActuatorExtras.Items.Clear();
            listBoxActuatorExtras.Items.AddRange(hc.sensors.ActuatorExtras.ToArray());
            listBoxTriggers.Items.Clear();
            if (hc.triggerEventCfg != null)
            {
                listBoxTriggers.Items.AddRange(hc.triggerEventCfg.ToArray());
            }
        }

        private static void ShowSensor(Label label, TemperatureSensor sensor)
        {
            // The sensor goes into Tag, or null when none is set, so a click on the label can find
            // the sensor without looking it up again.
            label.Tag = sensor;
            label.Text = sensor != null ? sensor.Name : "--";
        }

        private void UpdateWeekPrgSelect()
        {
            if (!editLockWeekPrgSelect)
            {
                // Any stored value other than 1 or 2 checks "no week programme".
                if (hc.chc.ActiveWeekProgramme == 1)
                {
                    radioButtonWeekPrg1.Checked = true;
                }
                else if (hc.chc.ActiveWeekProgramme == 2)
                {
                    radioButtonWeekPrg2.Checked = true;
                }
                else
                {
                    radioButtonNoWeekPrg.Checked = true;
                }
            }
        }

        /// <summary>
        /// Shows the comfort heat level and the heat source (a mixer pump, or "Ingen") unless the
        /// user is editing them.
        /// </summary>
        private void UpdateComfortHeatCnf()
        {
            if (!editLockComfortHeat)
            {
                try
                {
                    // Assigning a value outside the control's Minimum..Maximum throws. The catch
                    // falls back to 0.
                    numericUpDownComfortHeat.Value = (decimal)hc.chc.ComfortHeatLevel;
                }
                catch
                {
                    numericUpDownComfortHeat.Value = 0;
                }

                // FindIndex returns -1 when there is no heat source or no pump matches its Id, and
                // adding 1 then selects "Ingen". A match at pump index 2 selects item 3.
                int idx = Factory.mixerPumps.FindIndex(mp => hc.chc.HeatSource != null && mp.cmp.Device.Id == hc.chc.HeatSource.Id);
                comboBoxMixer.SelectedIndex = idx + 1;
            }
        }

        private void UpdateWinterSummer()
        {
            // The stored mode is the combo index; an unknown mode shows the first item.
            winterSummerComboBox.SelectedIndex = (hc.chc.WinterSummerModeCnf >= 0 && hc.chc.WinterSummerModeCnf < winterSummerComboBox.Items.Count) ? hc.chc.WinterSummerModeCnf : 0;
            // A redraw discards any pending winter/summer choice, so its accept and revert buttons
            // start out disabled.
            winterSummerAccepttoolStripButton.Enabled = false;
            winterSummerReverttoolStripButton.Enabled = false;

            // This is the mode the controller currently reports, which is separate from the
            // configured mode selected above.
            switch (hc.SummerWinterMode)
            {
                case SummerWinterMode.Winter: labelWinterSummer.Text = "Vinter"; break;
                case SummerWinterMode.Summer: labelWinterSummer.Text = "Sommer"; break;
                default: labelWinterSummer.Text = "--"; break;
            }
        }

        /// <summary>
        /// A user change in the comfort-heat group locks it and enables its Apply and Cancel.
        /// </summary>
        private void SetMiscCnfChanged()
        {
            // Only real user changes lock the group. Changes made during a refresh come in with
            // the flag set and are ignored.
            if (!doNotSendConfiguration)
            {
                editLockComfortHeat = true;
                toolStripButtonComfortHeatApply.Enabled = true;
                toolStripButtonComfortHeatCancel.Enabled = true;
            }
        }

        private void numericUpDownComfortHeat_ValueChanged(object sender, EventArgs e)
        {
            SetMiscCnfChanged();
        }

        private void toolStripButtonComfortHeatApply_Click(object sender, EventArgs e)
        {
            // Both values are written before ConfigChanged, so a single notification covers level
            // and source.
            hc.chc.ComfortHeatLevel = (float)numericUpDownComfortHeat.Value;
            // Index 0 is "Ingen"; the others follow Factory.mixerPumps.
            hc.chc.HeatSource = comboBoxMixer.SelectedIndex > 0 ? Factory.mixerPumps[comboBoxMixer.SelectedIndex - 1].cmp.Device : null;
            hc.ConfigChanged();

            // Clears the lock first so UpdateComfortHeatCnf re-reads the stored values instead of
            // skipping the group.
            editLockComfortHeat = false;
            toolStripButtonComfortHeatApply.Enabled = false;
            toolStripButtonComfortHeatCancel.Enabled = false;
            // Setting the flag keeps the value rewrite from firing SetMiscCnfChanged and locking
            // the group again.
            doNotSendConfiguration = true;
            UpdateComfortHeatCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonComfortHeatCancel_Click(object sender, EventArgs e)
        {
            // Cancel discards the edit by clearing the lock and redrawing the group from hc.chc.
            editLockComfortHeat = false;
            toolStripButtonComfortHeatApply.Enabled = false;
            toolStripButtonComfortHeatCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateComfortHeatCnf();
            doNotSendConfiguration = false;
        }

        private void radioButtonWeekPrg_CheckedChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                // The first user check change locks the selection so timer redraws don't override
                // it before Apply or Cancel.
                editLockWeekPrgSelect = true;
                toolStripButtonWeekPrgSelectApply.Enabled = true;
                toolStripButtonWeekPrgSelectCancel.Enabled = true;
            }
        }

        private void toolStripButtonWeekPrgSelectApply_Click(object sender, EventArgs e)
        {
            // Maps the radio buttons to 1, 2 or 0, the same numbers UpdateWeekPrgSelect reads
            // back.
            hc.chc.ActiveWeekProgramme = radioButtonWeekPrg1.Checked ? 1 : (radioButtonWeekPrg2.Checked ? 2 : 0);
            hc.ConfigChanged();
            // Reuses the Cancel handler to clear the lock and the buttons and to redraw the stored
            // selection.
            toolStripButtonWeekPrgSelectCancel_Click(sender, e);
        }

        private void toolStripButtonWeekPrgSelectCancel_Click(object sender, EventArgs e)
        {
            editLockWeekPrgSelect = false;
            toolStripButtonWeekPrgSelectApply.Enabled = false;
            toolStripButtonWeekPrgSelectCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateWeekPrgSelect();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// The thermostat limits of the controller bound the references the event editors accept.
        /// </summary>
        private float SpMinInC => (float)UnitConvert.Temp_1K_To_C(hc.chc.SpMin);

        /// <summary>
        /// Upper limit in the same units as SpMinInC, handed to both event editors.
        /// </summary>
        private float SpMaxInC => (float)UnitConvert.Temp_1K_To_C(hc.chc.SpMax);

        /// <summary>
        /// Index 0 of comboBox1 selects week programme 1, and any other index selects programme 2.
        /// </summary>
        private CloudWeekProgramme2 SelectedWeekPrg => comboBox1.SelectedIndex == 0 ? hc.chc.WeekProgramme1 : hc.chc.WeekProgramme2;

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowWeekPrg();
        }

        private void ShowWeekPrg()
        {
            // Panels are rebuilt from the stored events, ordered by time. Only users who are not
            // read-only get the double-click editor.
            flowLayoutPanelWeekPrg.Controls.Clear();
            foreach (CloudWeekProgrammeEvent2 wpe in SelectedWeekPrg.WeekProgrammeEvents.OrderBy(wpe => wpe.time))
            {
                WeekPrgPanelHeatCtrlType1 wppanel = new WeekPrgPanelHeatCtrlType1();
                wppanel.SetWeekPrgEvent(wpe);
                if (!Global.User.IsReadOnly())
                {
                    wppanel.DoubleClick += WeekPrgPanelMouseDBL_DoubleClick;
                }
                flowLayoutPanelWeekPrg.Controls.Add(wppanel);
            }
            // Newly created panels take on the current Normal or Delete mode.
            SetWeekPrgPanelModes();
        }

        private void ShowOnetimeEvents()
        {
            flowLayoutPanelOnetimeEvents.Controls.Clear();
            foreach (CloudOneTimeEvent1 ote in hc.chc.OneTimeEvents.Events.OrderBy(ote => ote.time))
            {
                OneTimeEventPanelHcType1 otepanel = new OneTimeEventPanelHcType1();
                otepanel.SetOneTimeEvent(ote);
                if (!Global.User.IsReadOnly())
                {
                    otepanel.DoubleClick += OnetimeEventPanelMouseDBL_DoubleClick;
                }
                flowLayoutPanelOnetimeEvents.Controls.Add(otepanel);
            }
            SetOneTimeEventPanelModes();
        }

        private void WeekPrgPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            // OK sends the edited event, reloads the cloud configuration and redraws. Otherwise
            // nothing is sent. The dialog is closed either way.
            FormWeekPrgEventEdit wpe = new FormWeekPrgEventEdit(((WeekPrgPanel)sender).wpe, 2, 0, SpMinInC, SpMaxInC);
            if (wpe.ShowDialog() == DialogResult.OK)
            {
                // The reload comes before the redraw, so the panels show what is stored rather
                // than the local copy.
                Global.solrito.SendWeekPrgEvent2(wpe.GetEvent());
                hc.ReloadCloudCnf();
                ShowWeekPrg();
            }
            wpe.Close();
        }

        private void OnetimeEventPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            FormOnetimeEventEdit ote = new FormOnetimeEventEdit(((OneTimeEventPanel)sender).ote, 2, 0, SpMinInC, SpMaxInC);
            if (ote.ShowDialog() == DialogResult.OK)
            {
                Global.solrito.SendOnetimeEvent1(ote.GetEvent());
                hc.ReloadCloudCnf();
                ShowOnetimeEvents();
            }
            ote.Close();
        }

        /// <summary>
        /// A new event defaults to every weekday, 12:00, 20 °C in mode Varme.
        /// </summary>
        private async void toolStripButtonAddEvent_Click(object sender, EventArgs e)
        {
            CloudWeekProgrammeEvent2 newevent = new CloudWeekProgrammeEvent2
            {
                Enabled = true,
                Mon = true, Tue = true, Wed = true, Thu = true, Fri = true, Sat = true, Sun = true,
                time = new DateTime(2000, 1, 1, 12, 0, 0),
                Value = (float)UnitConvert.Temp_1C_To_K(20),
                Value2 = 2
            };

            FormWeekPrgEventEdit wpevent = new FormWeekPrgEventEdit(newevent, 2, 0, SpMinInC, SpMaxInC);
            if (wpevent.ShowDialog() == DialogResult.OK)
            {
                // The programme number is the combo index plus 1, so index 1 adds the event to
                // programme 2. The redraw waits until the add has finished.
                await hc.AddNewWeekPrgAsync(comboBox1.SelectedIndex + 1, wpevent.GetEvent());
                ShowWeekPrg();
            }
            wpevent.Close();
        }

        private async void toolStripButtonOneTimeEventAdd_Click(object sender, EventArgs e)
        {
            // A new one-time event defaults to tomorrow at 12:00 local time and 20 °C, with the
            // same value2 as a new week event.
            DateTime tomorrow = DateTime.Now.AddDays(1);
            CloudOneTimeEvent1 newevent = new CloudOneTimeEvent1
            {
                time = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, 12, 0, 0),
                value = (float)UnitConvert.Temp_1C_To_K(20),
                value2 = 2
            };

            FormOnetimeEventEdit ote = new FormOnetimeEventEdit(newevent, 2, 0, SpMinInC, SpMaxInC);
            if (ote.ShowDialog() == DialogResult.OK)
            {
                await hc.AddNewOneTimeEventAsync(ote.GetEvent());
                ShowOnetimeEvents();
            }
            ote.Close();
        }

        private void toolStripButtonDeleteEvents_Click(object sender, EventArgs e)
        {
            SetWeekPrgEventMode(WeekPrgMode.Delete);
        }

        private void toolStripButtonOneTimeEventDelete_Click(object sender, EventArgs e)
        {
            SetOneTimeEventMode(WeekPrgMode.Delete);
        }

        private void toolStripButtonWeekPrgCancel_Click(object sender, EventArgs e)
        {
            SetWeekPrgEventMode(WeekPrgMode.Normal);
        }

        private void toolStripButtonOeCancel_Click(object sender, EventArgs e)
        {
            SetOneTimeEventMode(WeekPrgMode.Normal);
        }

        /// <summary>
        /// Deletes the marked week events, then shows the programme as stored.
        /// </summary>
        private async void toolStripButtonWeekPrgApply_Click(object sender, EventArgs e)
        {
            // Creates the shared task list if needed and starts one delete per marked panel.
            // RunTasks is awaited, and meanwhile the timer shows the main progress bar.
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }
            foreach (WeekPrgPanel panel in flowLayoutPanelWeekPrg.Controls)
            {
                if (panel.selected)
                {
                    ProgressTaskHandler.RunningTask.Add(Global.solrito.DeleteWeekPrgEvent2Async(panel.wpe.Id));
                }
            }
            await ProgressTaskHandler.RunTasks();

            // Leaves Delete mode before reloading, so the rebuilt panels come up unselectable.
            SetWeekPrgEventMode(WeekPrgMode.Normal);
            await hc.ReloadCloudCnfAsync();
            ShowWeekPrg();
        }

        private async void toolStripButtonOeApply_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }
            // Same flow as the week-programme Apply, but for marked one-time events.
            foreach (OneTimeEventPanel panel in flowLayoutPanelOnetimeEvents.Controls)
            {
                if (panel.selected)
                {
                    ProgressTaskHandler.RunningTask.Add(Global.solrito.DeleteOneTimeEvent1Async(panel.ote.Id));
                }
            }
            await ProgressTaskHandler.RunTasks();

            SetOneTimeEventMode(WeekPrgMode.Normal);
            await hc.ReloadCloudCnfAsync();
            ShowOnetimeEvents();
        }

        private void SetWeekPrgEventMode(WeekPrgMode mode)
        {
            wpMode = mode;
            // Delete mode disables Add and Delete and enables Apply and Cancel. Normal mode does
            // the reverse.
            bool select = mode == WeekPrgMode.Delete;
            toolStripButtonAddEvent.Enabled = !select;
            toolStripButtonDeleteEvents.Enabled = !select;
            toolStripButtonWeekPrgApply.Enabled = select;
            toolStripButtonWeekPrgCancel.Enabled = select;
            SetWeekPrgPanelModes();
        }

        private void SetOneTimeEventMode(WeekPrgMode mode)
        {
            oeMode = mode;
            bool select = mode == WeekPrgMode.Delete;
            toolStripButtonOneTimeEventAdd.Enabled = !select;
            toolStripButtonOneTimeEventDelete.Enabled = !select;
            toolStripButtonOeApply.Enabled = select;
            toolStripButtonOeCancel.Enabled = select;
            SetOneTimeEventPanelModes();
        }

        private void SetWeekPrgPanelModes()
        {
            foreach (WeekPrgPanel panel in flowLayoutPanelWeekPrg.Controls)
            {
                panel.SetSelectMode(wpMode == WeekPrgMode.Delete);
            }
        }

        private void SetOneTimeEventPanelModes()
        {
            foreach (OneTimeEventPanel panel in flowLayoutPanelOnetimeEvents.Controls)
            {
                panel.SetSelectMode(oeMode == WeekPrgMode.Delete);
            }
        }

        private void toolStripButtonChart_Click(object sender, EventArgs e)
        {
            // The chart gets the controller name and the data-point ids of its temperature and
            // reference.
            FormChartHeatCtrl fc = new FormChartHeatCtrl(hc.name, hc.temperature.DataPointId, hc.reference.DataPointId);
            fc.ShowDialog();
        }

        /// <summary>
        /// Copies one group of this controller's stored settings to the heat controllers the user
        /// picks; "WSA" is the winter/summer mode.
        /// </summary>
        private void CopyPaste(string what)
        {
            // The candidates are every heat controller except this one, compared by deviceId, and
            // none starts out selected.
            List<SelectItem> items = new List<SelectItem>();
            foreach (HeatCtrl item in Factory.heatCtrls)
            {
                if (item.deviceId != hc.deviceId)
                {
                    items.Add(new SelectItem { id = item.chc.Id, selected = false, text = item.chc.Device.Name });
                }
            }

            FormMultiDeviceSelect dsel = new FormMultiDeviceSelect(ref items, "Vælg varmestyringer", DeviceType.HeatCtrl1, false);
            if (dsel.ShowDialog() == DialogResult.OK)
            {
                foreach (HeatCtrl target in Factory.heatCtrls)
                {
                    // Targets are matched to the picked items by chc.Id. ConfigChanged runs for
                    // every selected target, whatever the value of what.
                    if (items.Find(d => d.id == target.chc.Id && d.selected) != null)
                    {
                        switch (what)
                        {
                            case "WSA":
                                target.chc.WinterSummerModeCnf = hc.chc.WinterSummerModeCnf;
                                break;
                        }
                        target.ConfigChanged();
                    }
                }
            }
            // Closed whether or not the user confirmed.
            dsel.Close();
        }
    }
}
