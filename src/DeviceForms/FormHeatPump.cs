/*
 * Shows one heat pump's live status and lets the user edit its setpoint and mode, fan and swing,
 * active week programme, address and name, and its week and one-time event lists, and copy those
 * settings to other heat pumps. A 1.5 s timer refreshes the status labels on every tick, but
 * refreshes the editable controls only when the device's LastChanged stamp moves. Each editable
 * group follows one pattern: a change handler enables Apply/Cancel and sets an edit lock so
 * refreshes stop overwriting the input. Apply writes into hp.chp and calls ConfigChanged, while
 * Cancel only reloads, and both clear the lock. The doNotSendConfiguration flag is raised around
 * every programmatic fill so those fills are not taken as user edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Util;
using System.Windows.Forms.DataVisualization.Charting;
using EnergyControl.Sys;
using EnergyControl.SOLRITO;
using EnergyControl.Devices;
using EnergyControl.Charts;
using EnergyControl.GuiComponents;
using EnergyControl.FormDiv;

namespace EnergyControl.DeviceForms
{
    public partial class FormHeatPump : Form
    {
        /// <summary>
        /// Interaction state shared by the week-programme list and the one-time event list, each
        /// holding its own value. Delete and CopyEvent put the list's panels into select mode and
        /// show Apply/Cancel. Normal and CopyPrg leave the panels unselectable and show the add,
        /// delete and copy buttons.
        /// </summary>
        private enum WeekPrgMode
        {
            Normal, Delete, CopyPrg, CopyEvent,
        }

        /// <summary>
        /// Pump being shown and edited. SetHeatPump must set it before the form loads, because Load
        /// and the timer read hp.chp straight away.
        /// </summary>
        private HeatPump hp;
        /// <summary>
        /// Last seen value of hp.chp.Device.LastChanged. The timer compares against it to decide
        /// whether the editable controls need refilling.
        /// </summary>
        private DateTime hpChange;
        /// <summary>
        /// Set to true while code fills controls, so that the ValueChanged, SelectedIndexChanged
        /// and CheckedChanged handlers ignore the change. Every setter restores it to false
        /// afterwards.
        /// </summary>
        private bool doNotSendConfiguration = false;

        /// <summary>
        /// Current mode of the week-programme list. It is changed only through SetWeekPrgEventMode,
        /// so that the buttons and panels stay in step with it.
        /// </summary>
        private WeekPrgMode wpMode = WeekPrgMode.Normal;
        /// <summary>
        /// Current mode of the one-time event list. It is changed only through SetOneTimeEventMode.
        /// </summary>
        private WeekPrgMode oeMode = WeekPrgMode.Normal;

        /// <summary>
        /// When true, the user has an unapplied edit in the reference/mode group, and
        /// UpdateUserReference leaves those controls alone.
        /// </summary>
        private Boolean editLockReference = false;
        /// <summary>
        /// When true, a week-programme radio choice is pending, and UpdateWeekPrgSelect does not
        /// reset the radio buttons.
        /// </summary>
        private Boolean editLockWeepPrgSelect = false;
        /// <summary>
        /// When true, an address or name edit is pending, and UpdateAddressCnf does not overwrite
        /// it.
        /// </summary>
        private Boolean editLockAddressSelect = false;
        /// <summary>
        /// When true, a fan or swing choice is pending, and UpdateFanSwing does not overwrite it.
        /// </summary>
        private Boolean editLockFanSwing = false;

        /// <summary>
        /// Main window. The timer calls it to show the progress bar while background copy or delete
        /// tasks are still running.
        /// </summary>
        private FormMain mainformobj;
       


        /// <summary>
        /// DeactivateButtons must run after InitializeComponent, because it reads and disables the
        /// designer-created controls. The pump itself is supplied later through SetHeatPump.
        /// </summary>
        public FormHeatPump(FormMain mainform)
        {
            mainformobj = mainform;
            InitializeComponent();
            DeactivateButtons();
        }

      
        /// <summary>
        /// Only stores the pump and refreshes nothing. Call it before the form is shown, because
        /// FormHeatPump_Load dereferences hp.
        /// </summary>
        public void SetHeatPump(HeatPump ahp)
        {
            hp = ahp;
        }

        /// <summary>
        /// Applies only to read-only users. It disables every direct child of the Programmer and
        /// Konfiguration tabs, the reference and fan/swing toolstrips, and their inputs.
        /// </summary>
        private void DeactivateButtons()
        {
            if (Global.User.IsReadOnly())
            {
                List<TabPage> tabPages = new List<TabPage>();
                tabPages.Add(tabPagePrg);
                tabPages.Add(tabPageConfig);

                foreach (TabPage tabpage in tabPages)
                {
                    foreach (var particularControl in tabpage.Controls)
                    {
                        ((Control)particularControl).Enabled = false;
                    }
                }

                List<ToolStrip> toolStrips = new List<ToolStrip>();
                toolStrips.Add(toolStrip3);
                toolStrips.Add(toolStrip4);

                foreach (ToolStrip toolstrip in toolStrips)
                {
                    toolstrip.Enabled = false;
                }

                comboBoxMode.Enabled = false;
                numericUpDownRefUser.Enabled = false;
                comboBoxFan.Enabled = false;
                comboBoxSwing.Enabled = false;

                // The two event-list groups are re-enabled after the tab-wide disable. This leaves
                // comboBox1 and the lists usable, so a read-only user can still switch between
                // Program 1 and 2 and scroll. The toolstrips below are then disabled, and
                // ShowWeekPrg/ShowOnetimeEvents attach no double-click editor for these users, so
                // the lists stay view-only.
                groupBox9.Enabled = true;
                groupBox11.Enabled = true;

                toolStrip7.Enabled = false;
                toolStrip8.Enabled = false;
            }
        }

        /// <summary>
        /// Refreshes only read-only status fields, so the edit locks are not checked here. The
        /// suppression flag is still raised so that no handler fired by these updates is taken as a
        /// user edit.
        /// </summary>
        private void UpdateStatus()
        {
            doNotSendConfiguration = true;
            UpdateActiveAlarms();
            UpdateTemperatures();
            UpdateHumidity();
            UpdateRefSource();
            UpdateCtrlState();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Refills every editable group from hp.chp. Each Update* method skips its own group while
        /// that group's edit lock is set. The event lists are always rebuilt, and any selection
        /// made in Delete or CopyEvent mode is lost.
        /// </summary>
        private void UpdateConfig()
        {
            doNotSendConfiguration = true;
            UpdateUserReference();
            UpdateFanSwing();
            UpdateWeekPrgSelect();
            UpdateAddressCnf();
            ShowWeekPrg();
            ShowOnetimeEvents();
            doNotSendConfiguration = false;
        }

        private void UpdateTemperatures()
        {
            string tempstr = string.Empty;

            // The value is converted by UnitConvert.Temp_1K_To_C and formatted to one decimal with
            // a °C suffix. The string is built even when the reading is unavailable, but in that
            // case "--" is shown instead.
            tempstr = string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(hp.temperature.value));
            labelTemperature.Text = (hp.temperature.available) ? tempstr : "--";

            // The reference is shown only when ctrlState is not 0 or 5, which UpdateCtrlState
            // labels as stopped and fan. In those states a setpoint has no meaning, so "--" is
            // shown.
            if (hp.reference.available == true && hp.ctrlState.value != 0 && hp.ctrlState.value != 5)
            {
                tempstr = string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(hp.reference.value));
            }
            else
            {
                tempstr = "--";
            }

            labelReference.Text = (hp.reference.available) ? tempstr : "--";
        }

        private void UpdateHumidity()
        {
            string str = string.Empty;
            // The humidity value is formatted as a whole number with a % suffix, for example 55.4
            // gives "55%". It falls back to "--" when the reading is unavailable.
            str = string.Format("{0:0}%", hp.humidity.value);
            labelHumidity.Text = (hp.humidity.available) ? str : "--";
        }

        private void ShowWeekPrg()
        {
            CloudWeekProgramme2 wp;
            // comboBox1 index 0 selects programme 1, and any other index, including -1 before Load
            // sets it, selects programme 2.
            if (comboBox1.SelectedIndex == 0)
            {
                wp = hp.chp.WeekProgramme1;
            }
            else
            {
                wp = hp.chp.WeekProgramme2;
            }

            // Events are shown sorted by time, whatever order the cloud list holds them in.
            // Because the panel list is cleared and rebuilt, any selection state on the old panels
            // is lost.
            var orderedEvents = wp.WeekProgrammeEvents.OrderBy(wpe => wpe.time);
            flowLayoutPanelWeekPrg.Controls.Clear();

            foreach (CloudWeekProgrammeEvent2 wpe in orderedEvents)
            {
                // SetWeekPrgPanelModes and the select handlers cast every child of this flow panel
                // to WeekPrgPanel. Anything added here must therefore be a WeekPrgPanel.
                WeekPrgPanelHeatPump wppanel = new WeekPrgPanelHeatPump();
                wppanel.SetWeekPrgEvent(wpe);

                if (!Global.User.IsReadOnly())
                {
                    wppanel.DoubleClick += WeekPrgPanelMouseDBL_DoubleClick;
                }

                flowLayoutPanelWeekPrg.Controls.Add(wppanel);
            }
        }
        private void ShowOnetimeEvents()
        {
            // This works like ShowWeekPrg, but for the single one-time event list, sorted by time.
            // Children must be OneTimeEventPanel instances, because the select and apply handlers
            // cast them to that type.
            var orderedonetimeevents = hp.chp.OneTimeEvents.Events.OrderBy(ote => ote.time);
            flowLayoutPanelOnetimeEvents.Controls.Clear();

            foreach (CloudOneTimeEvent1 ote in orderedonetimeevents)
            {
                OneTimeEventPanelHeatPump otepanel = new OneTimeEventPanelHeatPump();
                otepanel.SetOneTimeEvent(ote);
                
                if (!Global.User.IsReadOnly())
                {
                    otepanel.DoubleClick += OnetimeEventPanelMouseDBL_DoubleClick;
                }

                flowLayoutPanelOnetimeEvents.Controls.Add(otepanel);
            }
        }

        private void UpdateRefSource()
        {
            string str = string.Empty;

            try
            {
                // Adding 0.1 before truncating guards against a value stored just under an
                // integer. For example, 1.9999 becomes 2.0999, which truncates to 2, shown as week
                // programme 2. This switch has no default, so a value outside 0–4 leaves the label
                // empty, and any exception while reading shows "??".
                switch ((int)(hp.ctrlSource.value + 0.1))
                {
                    case 0: str = "Knap/digital indgang"; break;
                    case 1: str = "Ugeprogram 1"; break;
                    case 2: str = "Ugeprogram 2"; break;
                    case 3: str = "Engangsprogram"; break;
                    case 4: str = "Manuel"; break;
                }
            }
            catch
            {
                str = "??";
            }

            labelRefSource.Text = str;
        }

        private void UpdateCtrlState()
        {
            string str = string.Empty;

            try
            {
                // This uses the same +0.1 truncation as UpdateRefSource. Here an unknown value
                // does hit the default and shows "??".
                switch ((int)(hp.ctrlState.value + 0.1))
                {
                    case 0: str = "Stoppet"; break;
                    case 1: str = "Frostsikring"; break;
                    case 2: str = "Auto"; break;
                    case 3: str = "Varmer"; break;
                    case 4: str = "Køler"; break;
                    case 5: str = "Blæser"; break;
                    default: str = "??"; break;
                }
            }
            catch
            {
                str = "??";
            }

            labelCtrlState.Text = str;
        }

        private void UpdateUserReference()
        {
            // While the user has a pending edit, the timer's config refresh must not overwrite it.
            if (editLockReference == false)
            {
                try
                {
                    // The NumericUpDown accepts only 0–50, so a setpoint outside that range throws
                    // when assigned. In that case the catch shows 20. For example, a stored 60 °C
                    // is shown as 20.
                    numericUpDownRefUser.Value = (decimal)UnitConvert.Temp_1K_To_C(hp.chp.TemperatureSetpoint);
                }
                catch
                {
                    numericUpDownRefUser.Value = 20;
                }

                // comboBoxMode has six items, at indexes 0–5. A CtrlMode above 5 would fall
                // outside that range, so index 0 is shown instead.
                if (hp.chp.CtrlMode <= 5)
                {
                    comboBoxMode.SelectedIndex = hp.chp.CtrlMode;
                }
                else
                {
                    comboBoxMode.SelectedIndex = 0;
                }
            }
        }

        private void UpdateWeekPrgSelect()
        {
            if (editLockWeepPrgSelect == false)
            {
                // Any value other than 1 or 2 is shown as "Intet". Setting Checked fires
                // radioButtonNoWeekPrg_CheckedChanged, which is why callers raise
                // doNotSendConfiguration first.
                if (hp.chp.ActiveWeekProgramme == 1)
                {
                    radioButtonWeekPrg1.Checked = true;
                }
                else if (hp.chp.ActiveWeekProgramme == 2)
                {
                    radioButtonWeekPrg2.Checked = true;
                }
                else
                {
                    radioButtonNoWeekPrg.Checked = true;
                }             
            }
        }

        private void UpdateFanSwing()
        {
            if (editLockFanSwing == false)
            {
                try
                {
                    // Both combo boxes have four items. A mode outside 0–3 makes the SelectedIndex
                    // setter throw, and the catch then falls back to the first item.
                    comboBoxFan.SelectedIndex = hp.chp.FanMode;
                }
                catch
                {
                    comboBoxFan.SelectedIndex = 0;
                }

                try
                {
                    comboBoxSwing.SelectedIndex = hp.chp.SwingMode;
                }
                catch
                {
                    comboBoxSwing.SelectedIndex = 0;
                }
            }
        }

        private void UpdateAddressCnf()
        {
            if (editLockAddressSelect == false)
            {
                // Setting the name raises TextChanged, which is wired to
                // numericUpDownAddress_ValueChanged. Callers therefore hold doNotSendConfiguration
                // to keep this from setting the address edit lock.
                textBoxName.Text = hp.chp.Device.Name;

                try
                {
                    // The control allows 1–65000. An address outside that range throws, and 100 is
                    // shown instead.
                    numericUpDownAddress.Value = hp.chp.Device.Address;
                }
                catch
                {
                    numericUpDownAddress.Value = 100;
                }
            }
        }

        /// <summary>
        /// Changing wpMode must always be followed by refreshing both the toolbar and the panels'
        /// select mode. Routing every change through this method keeps the three in step.
        /// </summary>
        private void SetWeekPrgEventMode(WeekPrgMode mode)
        {
            wpMode = mode;
            ShowWeekPrgEventIcons();
            SetWeekPrgPanelModes();
        }

        private void SetOneTimeEventMode(WeekPrgMode mode)
        {
            oeMode = mode;
            ShowOneTimeEventIcons();
            SetOneTimeEventPanelModes();
        }

        /// <summary>
        /// In the selecting modes, only Select all, Deselect all, Cancel and Apply are usable. This
        /// means a Delete or CopyEvent session can only end through Apply or Cancel, and both of
        /// those return to Normal.
        /// </summary>
        private void ShowWeekPrgEventIcons()
        {
            switch (wpMode)
            {
                case WeekPrgMode.Normal:
                case WeekPrgMode.CopyPrg:
                    toolStripButtonAddEvent.Enabled = true;
                    toolStripButtonDeleteEvents.Enabled = true;
                    toolStripButtonCopyPrg.Enabled = true;
                    toolStripButtonCopyEvents.Enabled = true;
                    toolStripButtonDeselectAll.Enabled = false;
                    toolStripButtonSelectAll.Enabled = false;
                    toolStripButtonWeekPrgCancel.Enabled = false;
                    toolStripButtonWeekPrgApply.Enabled = false;
                    break;
                case WeekPrgMode.Delete:
                case WeekPrgMode.CopyEvent:
                    toolStripButtonAddEvent.Enabled = false;
                    toolStripButtonDeleteEvents.Enabled = false;
                    toolStripButtonCopyPrg.Enabled = false;
                    toolStripButtonCopyEvents.Enabled = false;
                    toolStripButtonDeselectAll.Enabled = true;
                    toolStripButtonSelectAll.Enabled = true;
                    toolStripButtonWeekPrgCancel.Enabled = true;
                    toolStripButtonWeekPrgApply.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// This mirrors ShowWeekPrgEventIcons for the one-time event toolbar, driven by oeMode.
        /// </summary>
        private void ShowOneTimeEventIcons()
        {
            switch (oeMode)
            {
                case WeekPrgMode.Normal:
                case WeekPrgMode.CopyPrg:
                    toolStripButtonOneTimeEventAdd.Enabled = true;
                    toolStripButtonOneTimeEventDelete.Enabled = true;
                    toolStripButtonOeCopyPrg.Enabled = true;
                    toolStripButtonOeCopyEvents.Enabled = true;
                    toolStripButtonOeDeselectAll.Enabled = false;
                    toolStripButtonOeSelectAll.Enabled = false;
                    toolStripButtonOeWeekPrgCancel.Enabled = false;
                    toolStripButtonOeWeekPrgApply.Enabled = false;
                    break;
                case WeekPrgMode.Delete:
                case WeekPrgMode.CopyEvent:
                    toolStripButtonOneTimeEventAdd.Enabled = false;
                    toolStripButtonOneTimeEventDelete.Enabled = false;
                    toolStripButtonOeCopyPrg.Enabled = false;
                    toolStripButtonOeCopyEvents.Enabled = false;
                    toolStripButtonOeDeselectAll.Enabled = true;
                    toolStripButtonOeSelectAll.Enabled = true;
                    toolStripButtonOeWeekPrgCancel.Enabled = true;
                    toolStripButtonOeWeekPrgApply.Enabled = true;
                    break;
            }
        }



        /// <summary>
        /// Panels become selectable only in Delete and CopyEvent mode. Each current child is
        /// updated, so after ShowWeekPrg rebuilds the list, new panels start in whatever default
        /// WeekPrgPanel gives them until this runs again.
        /// </summary>
        private void SetWeekPrgPanelModes()
        {
            bool select = false;
            switch (wpMode)
            {
                case WeekPrgMode.Normal:
                    select = false;
                    break;
                case WeekPrgMode.Delete:
                    select = true;
                    break;
                case WeekPrgMode.CopyPrg:
                    select = false;
                    break;
                case WeekPrgMode.CopyEvent:
                    select = true;
                    break;
            }

            foreach (var particularControl in flowLayoutPanelWeekPrg.Controls)
            {
                ((WeekPrgPanel)particularControl).SetSelectMode(select);
            }
        }

        /// <summary>
        /// This is the one-time event version of SetWeekPrgPanelModes, driven by oeMode.
        /// </summary>
        private void SetOneTimeEventPanelModes()
        {
            bool select = false;
            switch (oeMode)
            {
                case WeekPrgMode.Normal:
                    select = false;
                    break;
                case WeekPrgMode.Delete:
                    select = true;
                    break;
                case WeekPrgMode.CopyPrg:
                    select = false;
                    break;
                case WeekPrgMode.CopyEvent:
                    select = true;
                    break;
            }

            foreach (var particularControl in flowLayoutPanelOnetimeEvents.Controls)
            {
                ((OneTimeEventPanel)particularControl).SetSelectMode(select);
            }
        }

        private void UpdateActiveAlarms()
        {
            // The grid is rebuilt from hp.activeAlarms on every timer tick. Alarm times are
            // converted to local time for display.
            dataGridViewActualAlarms.Rows.Clear();
            try
            {
                int i;
                foreach (var alarm in hp.activeAlarms)
                {
                    i = dataGridViewActualAlarms.Rows.Add(new Object[] { alarm.TimeAppear.ToLocalTime(), alarm.Text });
                    // Each newly added row is deselected, so the read-only grid shows no
                    // highlighted row.
                    dataGridViewActualAlarms.Rows[i].Selected = false;
                }
            }
            catch { }

            // When there are no rows, either because there are no alarms or because an exception
            // happened before the first row, the grid is hidden and the "Ingen alarmer" label is
            // shown instead. Rows added before a failure are kept.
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

        private void FormHeatPump_Load(object sender, EventArgs e)
        {
            // This fires comboBox1_SelectedIndexChanged, and so ShowWeekPrg, which is why hp must
            // already be set.
            comboBox1.SelectedIndex = 0;

            // This is primed so the first timer tick does not redo the full config refresh that
            // SetActiveHeatPump performs below.
            hpChange = hp.chp.Device.LastChanged;

            toolStripComboBoxHeatPumps.Items.Clear();
            // The pump list is sorted, so the index returned by Add is the item's sorted position
            // at that moment.
            toolStripComboBoxHeatPumps.Sorted = true;

            foreach (var hp in Factory.heatPumps)
            {
                int idx = toolStripComboBoxHeatPumps.Items.Add(hp.name);

                if (hp == this.hp)
                {
                    // Selecting the item fires toolStripComboBoxHeatControls_SelectedIndexChanged.
                    // That handler looks the pump up by name and calls SetActiveHeatPump.
                    toolStripComboBoxHeatPumps.SelectedIndex = idx;
                }
            }

            // Clears the edit locks and fills every group from the chosen pump, so no group is
            // skipped on the first refresh.
            SetActiveHeatPump(this.hp);
        }

        /// <summary>
        /// This runs every 1500 ms. Status is always refreshed. Editable controls are refilled only
        /// after the device reports a new LastChanged, and even then any group with an edit lock is
        /// skipped.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            UpdateStatus();

            if (hp.chp.Device.LastChanged != hpChange)
            {
                hpChange = hp.chp.Device.LastChanged;
                UpdateConfig();

            }

            // RunningTask is the shared list filled by the copy and delete handlers. Task.WhenAll
            // over it is complete only when every task in it has finished, and for an empty list
            // it is complete at once.
            if (ProgressTaskHandler.RunningTask != null)
            {
                if (!Task.WhenAll(ProgressTaskHandler.RunningTask).IsCompleted)
                {
                    mainformobj.ShowMainFromProgressbar();
                }
            }
           
        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        private void button14_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This only marks the reference group as edited. Nothing is written to the pump until
        /// Apply.
        /// </summary>
        private void numericUpDownRefUser_ValueChanged(object sender, EventArgs e)
        {
            if (doNotSendConfiguration == false)
            {
                toolStripButtonReferenceApply.Enabled = true;
                toolStripButtonReferenceCancel.Enabled = true;
                editLockReference = true;
            }
        }

        /// <summary>
        /// The pending edit is dropped by clearing the lock and then reloading the stored values
        /// under suppression. The lock must be cleared first, or UpdateUserReference would skip the
        /// reload.
        /// </summary>
        private void toolStripButtonReferenceCancel_Click(object sender, EventArgs e)
        {
            editLockReference = false;
            toolStripButtonReferenceApply.Enabled = false;
            toolStripButtonReferenceCancel.Enabled = false;

            doNotSendConfiguration = true;
            UpdateUserReference();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonReferenceApply_Click(object sender, EventArgs e)
        {
            // The UI works in °C, while hp.chp stores the setpoint through
            // UnitConvert.Temp_1C_To_K. The mode is stored as the combo index 0–5.
            hp.chp.TemperatureSetpoint = (float)UnitConvert.Temp_1C_To_K((double)numericUpDownRefUser.Value);
            hp.chp.CtrlMode = comboBoxMode.SelectedIndex;
            hp.ConfigChanged();

            // The lock is cleared before the reload so that UpdateUserReference is not skipped and
            // the controls show what was stored.
            editLockReference = false;
            toolStripButtonReferenceApply.Enabled = false;
            toolStripButtonReferenceCancel.Enabled = false;

            doNotSendConfiguration = true;
            UpdateUserReference();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonWeepPrgSelectApply_Click(object sender, EventArgs e)
        {
            // The three radio buttons form one group, so exactly one of these branches applies.
            if (radioButtonNoWeekPrg.Checked == true)
            {
                hp.chp.ActiveWeekProgramme = 0;
            }
            if (radioButtonWeekPrg1.Checked == true)
            {
                hp.chp.ActiveWeekProgramme = 1;
            }
            if (radioButtonWeekPrg2.Checked == true)
            {
                hp.chp.ActiveWeekProgramme = 2;
            }            
            hp.ConfigChanged();
                
            // The lock is cleared before the reload so the radio buttons are refilled from
            // ActiveWeekProgramme.
            editLockWeepPrgSelect = false;
            toolStripButtonWeepPrgSelectApply.Enabled = false;
            toolStripButtonWeepPrgSelectCancel.Enabled = false;

            doNotSendConfiguration = true;
            UpdateWeekPrgSelect();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonWeepPrgSelectCancel_Click(object sender, EventArgs e)
        {
            editLockWeepPrgSelect = false;
            toolStripButtonWeepPrgSelectApply.Enabled = false;
            toolStripButtonWeepPrgSelectCancel.Enabled = false;

            doNotSendConfiguration = true;
            UpdateWeekPrgSelect();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// This is attached only for users who are not read-only. Once the dialog is confirmed, the
        /// edited event is sent, the cloud configuration is reloaded and the list is redrawn.
        /// </summary>
        private void WeekPrgPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            CloudWeekProgrammeEvent2 wpevent = ((WeekPrgPanel)sender).wpe;

            FormWeekPrgEventEdit wpe = new FormWeekPrgEventEdit(wpevent, 4, 0, 0, 100);

            if (wpe.ShowDialog() == DialogResult.OK)
            {
                Global.solrito.SendWeekPrgEvent2(wpe.GetEvent());

                hp.ReloadCloudCnf();
                ShowWeekPrg();
            }
            wpe.Close();
        }
        /// <summary>
        /// This is the one-time event version of WeekPrgPanelMouseDBL_DoubleClick. It sends
        /// onetimeevent, the object the panel holds, after calling GetEvent on the dialog.
        /// </summary>
        private void OnetimeEventPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            CloudOneTimeEvent1 onetimeevent = ((OneTimeEventPanel)sender).ote;

            FormOnetimeEventEdit ote = new FormOnetimeEventEdit(onetimeevent, 4, 0, 0, 100);

            if (ote.ShowDialog() == DialogResult.OK)
            {
                ote.GetEvent();
                Global.solrito.SendOnetimeEvent1(onetimeevent);

                hp.ReloadCloudCnf();
                ShowOnetimeEvents();
            }
            ote.Close();
        }
        /// <summary>
        /// All three week-programme radio buttons share this handler. A single user change fires it
        /// twice, once for the button being unchecked and once for the button being checked, and
        /// both calls just set the same lock.
        /// </summary>
        private void radioButtonNoWeekPrg_CheckedChanged(object sender, EventArgs e)
        {
            if (doNotSendConfiguration == false)
            {
                toolStripButtonWeepPrgSelectApply.Enabled = true;
                toolStripButtonWeepPrgSelectCancel.Enabled = true;
                editLockWeepPrgSelect = true;
            }
        }

        private void buttonWeekPrgDelete_Click(object sender, EventArgs e)
        {

        }

        private void buttonWeekPrgSelectNone_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This marks every week-programme panel as selected, exactly as
        /// toolStripButtonSelectAll_Click does.
        /// </summary>
        private void buttonWeekPrgSelectAll_Click(object sender, EventArgs e)
        {
            foreach (var particularControl in flowLayoutPanelWeekPrg.Controls)
            {
                ((WeekPrgPanel)particularControl).SetSelected(true);
            }
        }

        private void toolStrip7_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void tabPageWeekPrg_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This only changes panel selection. The selected events are acted on later, in
        /// toolStripButtonWeekPrgApply_Click.
        /// </summary>
        private void toolStripButtonSelectAll_Click(object sender, EventArgs e)
        {
            foreach (var particularControl in flowLayoutPanelWeekPrg.Controls)
            {
                ((WeekPrgPanel)particularControl).SetSelected(true);
            }
        }

        private void toolStripButtonDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (var particularControl in flowLayoutPanelWeekPrg.Controls)
            {
                ((WeekPrgPanel)particularControl).SetSelected(false);
            }
        }

        /// <summary>
        /// Entering CopyEvent mode lets the user tick events. The copy itself happens on Apply.
        /// </summary>
        private void toolStripButtonCopyEvents_Click(object sender, EventArgs e)
        {
            SetWeekPrgEventMode(WeekPrgMode.CopyEvent);
        }

        /// <summary>
        /// This copies the whole week programme chosen in comboBox1 to other pumps. Every event id
        /// is sent, along with the same-numbered programme list id of each chosen target.
        /// RunningTask is created here on first use, because the timer and RunTasks read the same
        /// shared list.
        /// </summary>
        private async void toolStripButtonCopyPrg_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }

            List<SelectItem> items = new List<SelectItem>();
            // The current pump is left out of the choices by comparing deviceId. The selected
            // targets are matched back later by chp.Id.
            foreach (var item in Factory.heatPumps.ToList())
            {
                if (item.deviceId != this.hp.deviceId)
                {
                    items.Add(new SelectItem { id = item.chp.Id, selected = false, text = item.chp.Device.Name });
                }
            }

            FormMultiDeviceSelect dsel = new FormMultiDeviceSelect(ref items, "Vælg varmepumper", DeviceType.HeatPump, false);
            if (dsel.ShowDialog() == DialogResult.OK)
            {
                List<int> deviceIds = new List<int>();
                CloudEventUpdate updatestruct = new CloudEventUpdate { EventIds = new List<int>(), State = ProgrammeUpdateState.CopyEvents, EventListIds = new List<int>() };

                if (comboBox1.SelectedIndex == 0)
                {
                    updatestruct.EventIds = this.hp.chp.WeekProgramme1.WeekProgrammeEvents.Select(x => x.Id).ToList();
                }
                else
                {
                    updatestruct.EventIds = this.hp.chp.WeekProgramme2.WeekProgrammeEvents.Select(x => x.Id).ToList();
                }

                // deviceIds and EventListIds are filled in the same order, so entry k of each
                // refers to the same target. For example, with pumps A (current), B and C, if only
                // C is ticked and Program 1 is chosen, deviceIds becomes [C.deviceId] and
                // EventListIds becomes [C.chp.WeekProgramme1.Id].
                foreach (HeatPump hp in Factory.heatPumps)
                {
                    if (items.Find(d => d.id == hp.chp.Id && d.selected) != null)
                    {
                        deviceIds.Add(hp.deviceId);
                        if (comboBox1.SelectedIndex == 0)
                        {
                            updatestruct.EventListIds.Add(hp.chp.WeekProgramme1.Id);
                        }
                        else
                        {
                            updatestruct.EventListIds.Add(hp.chp.WeekProgramme2.Id);
                        }
                    }
                }

                ProgressTaskHandler.RunningTask.Add(this.hp.UpdateWeekPrgAsync(updatestruct, deviceIds));
            }
            // This awaits RunTasks whether or not the dialog was confirmed. The dialog is closed
            // only after that.
            await ProgressTaskHandler.RunTasks();
            dsel.Close();
        }

        private void toolStripButtonDeleteEvents_Click(object sender, EventArgs e)
        {
            SetWeekPrgEventMode(WeekPrgMode.Delete);
        }

        private void toolStripButtonAddEvent_Click(object sender, EventArgs e)
        {
            // The editor is seeded with an event that runs on every day at 12:00 with 20 °C,
            // converted to the stored unit. Id 0 marks it as new until the create call.
            CloudWeekProgrammeEvent2 newevent = new CloudWeekProgrammeEvent2
            {
                Enabled = true,
                Id = 0,
                Mon = true,
                Tue = true,
                Wed = true,
                Thu = true,
                Fri = true,
                Sat = true,
                Sun = true,
                time = new DateTime(2000, 1, 1, 12, 0, 0),
                Value = (float)UnitConvert.Temp_1C_To_K(20)
            };


            FormWeekPrgEventEdit wpevent = new FormWeekPrgEventEdit(newevent, 4, 0, 0, 100);

            if (wpevent.ShowDialog() == DialogResult.OK)
            {
                CloudWeekProgramme2 wp;
                if (comboBox1.SelectedIndex == 0)
                {
                    wp = hp.chp.WeekProgramme1;
                }
                else
                {
                    wp = hp.chp.WeekProgramme2;
                }
                CloudWeekProgrammeEvent2 cl = wpevent.GetEvent();
                // The event is attached to its programme by an object carrying only that
                // programme's Id.
                cl.WeekProgramme = new CloudWeekProgramme2 { Id = wp.Id };
                Global.solrito.CreateWeekPrgEvent2(cl);

            }

            wpevent.Close();

            // The reload and redraw run after a cancelled dialog too.
            hp.ReloadCloudCnf();
            ShowWeekPrg();
        }

        /// <summary>
        /// Switching between Program 1 and 2 redraws the list from the other programme. Selections
        /// and the current wpMode are not reset by this.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowWeekPrg();
        }

        private void toolStripButtonWeekPrgCancel_Click(object sender, EventArgs e)
        {
            SetWeekPrgEventMode(WeekPrgMode.Normal);
        }

        /// <summary>
        /// What Apply does depends on wpMode. In Delete mode, a delete task is queued for each
        /// selected panel and they are awaited together. In CopyEvent mode, the ids of the selected
        /// events are copied to the same-numbered programme on each chosen pump. The form always
        /// returns to Normal mode and redraws afterwards.
        /// </summary>
        private async void toolStripButtonWeekPrgApply_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }

            switch (wpMode)
            {
                case WeekPrgMode.Normal:
                    break;
                case WeekPrgMode.Delete:
                    // The events to delete are read from the panels' selected flags, not from
                    // hp.chp. Only events visible in the current list can be deleted.
                    foreach (var particularControl in flowLayoutPanelWeekPrg.Controls)
                    {
                        if (((WeekPrgPanel)particularControl).selected == true)
                        {
                            ProgressTaskHandler.RunningTask.Add(Global.solrito.DeleteWeekPrgEvent2Async(((WeekPrgPanel)particularControl).wpe.Id));
                        }
                    }
                    await ProgressTaskHandler.RunTasks();
                    break;
                case WeekPrgMode.CopyPrg:
                    break;
                case WeekPrgMode.CopyEvent:
                    List<SelectItem> items = new List<SelectItem>();
                    foreach (var item in Factory.heatPumps.ToList())
                    {
                        if (item.deviceId != this.hp.deviceId)
                        {
                            items.Add(new SelectItem { id = item.chp.Id, selected = false, text = item.chp.Device.Name });
                        }
                    }

                    FormMultiDeviceSelect dsel = new FormMultiDeviceSelect(ref items, "Vælg varmepumper", DeviceType.HeatPump, false);
                    if (dsel.ShowDialog() == DialogResult.OK)
                    {
                        List<int> deviceIds = new List<int>();
                        CloudEventUpdate updatestruct = new CloudEventUpdate { EventIds = new List<int>(), State = ProgrammeUpdateState.CopyProgram, EventListIds = new List<int>() };

                        foreach (var particularControl in flowLayoutPanelWeekPrg.Controls)
                        {
                            if (((WeekPrgPanel)particularControl).selected == true)
                            {
                                updatestruct.EventIds.Add(((WeekPrgPanel)particularControl).wpe.Id);
                            }
                        }

                        // This pairs targets the same way as toolStripButtonCopyPrg_Click, with
                        // the programme number taken from comboBox1.
                        foreach (HeatPump hp in Factory.heatPumps)
                        {
                            if (items.Find(d => d.id == hp.chp.Id && d.selected) != null)
                            {
                                deviceIds.Add(hp.deviceId);
                                if (comboBox1.SelectedIndex == 0)
                                {
                                    updatestruct.EventListIds.Add(hp.chp.WeekProgramme1.Id);
                                }
                                else
                                {
                                    updatestruct.EventListIds.Add(hp.chp.WeekProgramme2.Id);
                                }
                            }
                        }

                        ProgressTaskHandler.RunningTask.Add(this.hp.UpdateWeekPrgAsync(updatestruct, deviceIds));
                    }
                    await ProgressTaskHandler.RunTasks();
                    dsel.Close();
                    break;
                default:
                    break;
            }

            // This runs even when nothing was applied, for example after cancelling the pump
            // dialog. The mode resets and the list is reloaded from the cloud configuration.
            SetWeekPrgEventMode(WeekPrgMode.Normal);
            hp.ReloadCloudCnf();
            ShowWeekPrg();
        }

        /// <summary>
        /// Switching pumps clears every edit lock and disables every Apply/Cancel pair first, so a
        /// pending edit from the previous pump cannot block or leak into the new pump's refresh.
        /// Only the week-programme mode is reset here.
        /// </summary>
        private void SetActiveHeatPump(HeatPump ahp)
        {
            hp = ahp;
            this.Text = string.Format("Varmepumpe - {0}", hp.name);
            editLockReference = false;
            toolStripButtonReferenceApply.Enabled = false;
            toolStripButtonReferenceCancel.Enabled = false;
            editLockFanSwing = false;
            toolStripButtonFanSwingApply.Enabled = false;
            toolStripButtonFanSwingCancel.Enabled = false;
            editLockWeepPrgSelect = false;
            toolStripButtonWeepPrgSelectApply.Enabled = false;
            toolStripButtonWeepPrgSelectCancel.Enabled = false;
            editLockAddressSelect = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            UpdateStatus();
            UpdateConfig();
            SetWeekPrgEventMode(WeekPrgMode.Normal);
        }


        private void toolStripComboBoxHeatControls_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // The pump is found by name. If several pumps share the selected name,
            // SetActiveHeatPump runs for each match, and the last one stays active.
            foreach (var hp in Factory.heatPumps)
            {
                if ((toolStripComboBoxHeatPumps.SelectedItem != null) && (hp.name == toolStripComboBoxHeatPumps.SelectedItem.ToString()))
                {
                    SetActiveHeatPump(hp);
                }
            }
        }

        private void toolStripButtonOneTimeEventAdd_Click(object sender, EventArgs e)
        {
            // The new event is set for tomorrow at 12:00 with 20 °C. "Tomorrow" is taken from
            // UtcNow, so near midnight it can differ from the local date.
            DateTime tomorrow = DateTime.UtcNow.AddDays(1);

            CloudOneTimeEvent1 newevent = new CloudOneTimeEvent1
            {
                Id = 0,
                time = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, 12, 0, 0),
                value = (float)UnitConvert.Temp_1C_To_K(20)
            };

            FormOnetimeEventEdit ote = new FormOnetimeEventEdit(newevent, 4, 0, 0, 100);

            if (ote.ShowDialog() == DialogResult.OK)
            {
                CloudOneTimeEvent1 cl = ote.GetEvent();
                // The event is linked to this pump's one-time list by an object carrying only that
                // list's Id.
                cl.EventList = new CloudOneTimeEventList { Id = hp.chp.OneTimeEvents.Id }; ;
                Global.solrito.CreateOneTimeEvent1(cl);
            }
            ote.Close();
            hp.ReloadCloudCnf();
            ShowOnetimeEvents();
        }

        private void toolStripButtonDeleteEvent_Click(object sender, EventArgs e)
        {
            SetOneTimeEventMode(WeekPrgMode.Delete);
        }

        /// <summary>
        /// This mirrors toolStripButtonWeekPrgApply_Click for the one-time list. Delete queues a
        /// delete task per selected panel. CopyEvent sends the selected event ids, with each chosen
        /// pump's OneTimeEvents list id as the target.
        /// </summary>
        private async void toolStripButtonOeWeekPrgApply_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }

            switch (oeMode)
            {
                case WeekPrgMode.Normal:
                    break;
                case WeekPrgMode.Delete:
                    foreach (var particularControl in flowLayoutPanelOnetimeEvents.Controls)
                    {
                        if (((OneTimeEventPanel)particularControl).selected == true)
                        {
                            ProgressTaskHandler.RunningTask.Add(Global.solrito.DeleteOneTimeEvent1Async(((OneTimeEventPanel)particularControl).ote.Id));
                        }
                    }
                    await ProgressTaskHandler.RunTasks();
                    break;
                case WeekPrgMode.CopyPrg:
                    break;
                case WeekPrgMode.CopyEvent:
                    List<SelectItem> items = new List<SelectItem>();
                    foreach (var item in Factory.heatPumps.ToList())
                    {
                        if (item.deviceId != this.hp.deviceId)
                        {
                            items.Add(new SelectItem { id = item.chp.Id, selected = false, text = item.chp.Device.Name });
                        }
                    }

                    FormMultiDeviceSelect dsel = new FormMultiDeviceSelect(ref items, "Vælg varmepumpe", DeviceType.HeatPump, false);
                    if (dsel.ShowDialog() == DialogResult.OK)
                    {
                        List<int> deviceIds = new List<int>();
                        CloudEventUpdate updatestruct = new CloudEventUpdate { EventIds = new List<int>(), State = ProgrammeUpdateState.CopyProgram, EventListIds = new List<int>() };

                        foreach (var particularControl in flowLayoutPanelOnetimeEvents.Controls)
                        {
                            if (((OneTimeEventPanel)particularControl).selected == true)
                            {
                                updatestruct.EventIds.Add(((OneTimeEventPanel)particularControl).ote.Id);
                            }
                        }

                        foreach (HeatPump hp in Factory.heatPumps)
                        {
                            if (items.Find(d => d.id == hp.chp.Id && d.selected) != null)
                            {
                                deviceIds.Add(hp.deviceId);
                                // Each target pump has a single one-time list, so no programme
                                // choice is involved here, unlike the week-programme copy.
                                updatestruct.EventListIds.Add(hp.chp.OneTimeEvents.Id);
                            }
                        }

                        ProgressTaskHandler.RunningTask.Add(this.hp.UpdateOneTimeEventPrgAsync(updatestruct, deviceIds));
                    }
                    await ProgressTaskHandler.RunTasks();
                    dsel.Close();
                    break;
                default:
                    break;
            }

            // The form returns to Normal mode and redraws whatever branch ran.
            SetOneTimeEventMode(WeekPrgMode.Normal);
            hp.ReloadCloudCnf();
            ShowOnetimeEvents();
        }

        /// <summary>
        /// This copies every one-time event of this pump to each chosen pump's one-time list. The
        /// task is added to the shared RunningTask list, and RunTasks is awaited even if the dialog
        /// was cancelled.
        /// </summary>
        private async void toolStripButtonOeCopyPrg_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }

            List<SelectItem> items = new List<SelectItem>();
            foreach (var item in Factory.heatPumps.ToList())
            {
                if (item.deviceId != this.hp.deviceId)
                {
                    items.Add(new SelectItem { id = item.chp.Id, selected = false, text = item.chp.Device.Name });
                }
            }

            FormMultiDeviceSelect dsel = new FormMultiDeviceSelect(ref items, "Vælg varmepumpe", DeviceType.HeatPump, false);
            if (dsel.ShowDialog() == DialogResult.OK)
            {
                List<int> deviceIds = new List<int>();
                CloudEventUpdate updatestruct = new CloudEventUpdate { EventIds = this.hp.chp.OneTimeEvents.Events.Select(x => x.Id).ToList(), State = ProgrammeUpdateState.CopyEvents, EventListIds = new List<int>() };

                foreach (HeatPump hp in Factory.heatPumps)
                {
                    if (items.Find(d => d.id == hp.chp.Id && d.selected) != null)
                    {
                        deviceIds.Add(hp.deviceId);
                        updatestruct.EventListIds.Add(hp.chp.OneTimeEvents.Id);
                    }
                }

                ProgressTaskHandler.RunningTask.Add(this.hp.UpdateOneTimeEventPrgAsync(updatestruct, deviceIds));
            }
            await ProgressTaskHandler.RunTasks();
            dsel.Close();
        }

        private void toolStripButtonOeCopyEvents_Click(object sender, EventArgs e)
        {
            SetOneTimeEventMode(WeekPrgMode.CopyEvent);
        }

        private void toolStripButtonOeSelectAll_Click(object sender, EventArgs e)
        {
            foreach (var particularControl in flowLayoutPanelOnetimeEvents.Controls)
            {
                ((OneTimeEventPanel)particularControl).SetSelected(true);
            }
        }

        private void toolStripButtonOeDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (var particularControl in flowLayoutPanelOnetimeEvents.Controls)
            {
                ((OneTimeEventPanel)particularControl).SetSelected(false);
            }
        }

        private void toolStripButtonOeWeekPrgCancel_Click(object sender, EventArgs e)
        {
            SetOneTimeEventMode(WeekPrgMode.Normal);
        }

        /// <summary>
        /// This handler is also wired to textBoxName.TextChanged, so editing either the address or
        /// the name sets the same lock.
        /// </summary>
        private void numericUpDownAddress_ValueChanged(object sender, EventArgs e)
        {
            if (doNotSendConfiguration == false)
            {
                toolStripButtonAddressApply.Enabled = true;
                toolStripButtonAddressCancel.Enabled = true;
                editLockAddressSelect = true;
            }
        }

        private void toolStripButtonAddressApply_Click(object sender, EventArgs e)
        {
            // The address and name are written together. Both controls were locked as one group,
            // so applying one always applies the other.
            hp.chp.Device.Address = (int)numericUpDownAddress.Value;
            hp.chp.Device.Name = textBoxName.Text;
            hp.ConfigChanged();

            editLockAddressSelect = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;

            doNotSendConfiguration = true;
            UpdateAddressCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonAddressCancel_Click(object sender, EventArgs e)
        {
            editLockAddressSelect = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;

            doNotSendConfiguration = true;
            UpdateAddressCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // This opens a modal chart for the pump's temperature datapoint, looked up by its Id.
            FormChartTemperatureDp af = new FormChartTemperatureDp(hp.chp.Temperature.Id, "Temperatur");
            af.ShowDialog();
        }

        private void toolStripCopyrefrence_Click(object sender, EventArgs e)
        {
            CopyPaste("Ref");
        }

        /// <summary>
        /// Mode and setpoint share one Apply/Cancel pair and one lock, so changing either marks the
        /// whole reference group as edited.
        /// </summary>
        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (doNotSendConfiguration == false)
            {
                toolStripButtonReferenceApply.Enabled = true;
                toolStripButtonReferenceCancel.Enabled = true;
                editLockReference = true;
            }
        }

        private void toolStripCopyRumdynamik_Click(object sender, EventArgs e)
        {
            CopyPaste("Rumdy");
        }

        private void toolStripCopyTemperaturgrænser_Click(object sender, EventArgs e)
        {
            CopyPaste("ULT");
        }

        private void toolStripCopyValgtugeprogram_Click(object sender, EventArgs e)
        {
            CopyPaste("prgm");
        }

        /// <summary>
        /// This copies stored settings from the current pump to each pump the user ticks, then
        /// sends each target's whole chp with SendHeatPump. The values come from hpone.chp, not
        /// from the controls, so unapplied edits are not copied. Any exception is swallowed, and it
        /// ends the copy for the remaining pumps.
        /// </summary>
        public void CopyPaste(string Property)
        {
            try
            {
                List<SelectItem> items = new List<SelectItem>();
                foreach (var item in Factory.heatPumps)
                {
                    if (item.deviceId != this.hp.deviceId)
                    {
                        items.Add(new SelectItem { id = item.chp.Id, selected = false, text = item.chp.Device.Name });
                    }
                }

                FormMultiDeviceSelect dsel = new FormMultiDeviceSelect(ref items, "Vælg varmepumpe", DeviceType.HeatPump, false);
                if (dsel.ShowDialog() == DialogResult.OK)
                {

                    // hpone is the current pump's own list entry, found by deviceId, and it is the
                    // source of every copied value.
                    HeatPump hpone = Factory.heatPumps.Where(a => a.deviceId == this.hp.deviceId).FirstOrDefault();

                    foreach (HeatPump hp in Factory.heatPumps)
                    {
                        if (items.Find(d => d.id == hp.chp.Id && d.selected) != null)
                        {
                            // "Ref" copies the setpoint and mode, "Fan" copies the fan and swing
                            // modes, and "prgm" copies the active week programme number. The send
                            // below runs for every ticked pump whichever key was passed.
                            switch (Property)
                            {
                                case "Ref":
                                    hp.chp.TemperatureSetpoint = hpone.chp.TemperatureSetpoint;
                                    hp.chp.CtrlMode = hpone.chp.CtrlMode;
                                    break;
                                 case "Fan":
                                    hp.chp.FanMode = hpone.chp.FanMode;
                                    hp.chp.SwingMode = hpone.chp.SwingMode;
                                    break;
                                case "prgm":
                                    hp.chp.ActiveWeekProgramme = hpone.chp.ActiveWeekProgramme;
                                    break;
                            }
                            Global.solrito.SendHeatPump(hp.chp);
                        }
                    }
                }
                dsel.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// This handler is wired to both comboBoxFan and comboBoxSwing, so either change locks the
        /// fan/swing group.
        /// </summary>
        private void comboBoxFan_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (doNotSendConfiguration == false)
            {
                toolStripButtonFanSwingApply.Enabled = true;
                toolStripButtonFanSwingCancel.Enabled = true;
                editLockFanSwing = true;
            }
        }

        private void toolStripButtonFanSwingCancel_Click(object sender, EventArgs e)
        {
            editLockFanSwing = false;
            toolStripButtonFanSwingApply.Enabled = false;
            toolStripButtonFanSwingCancel.Enabled = false;

            doNotSendConfiguration = true;
            UpdateFanSwing();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonFanSwingApply_Click(object sender, EventArgs e)
        {
            // Both values are stored as the combo index 0–3, the same index that UpdateFanSwing
            // reads back.
            hp.chp.SwingMode = comboBoxSwing.SelectedIndex;
            hp.chp.FanMode = comboBoxFan.SelectedIndex;
            hp.ConfigChanged();

            editLockFanSwing = false;
            toolStripButtonFanSwingApply.Enabled = false;
            toolStripButtonFanSwingCancel.Enabled = false;

            doNotSendConfiguration = true;
            UpdateFanSwing();
            doNotSendConfiguration = false;
        }

        private void toolStripCopyFanSwing_Click(object sender, EventArgs e)
        {
            CopyPaste("Fan");
        }
    }
}
