/*
 * Shows and edits one door-lock controller picked from Sys.Factory.keyLockCtrls. The Status tab
 * shows its state, control source and active alarms; the Programmes tab holds week-programme and
 * one-time events; the Configuration tab holds its name; the Keys tab holds its key codes, split
 * into active and inactive. A 1.5-second timer refreshes the status on every tick, and it redraws
 * the configuration panels when the cloud device's LastChanged differs from the stored
 * keyLockCtrlChange. Single edits go through Sys.Global.solrito, then ReloadCloudCnf, then a
 * redraw of the affected panel; bulk copies and deletes are queued on
 * ProgressTaskHandler.RunningTask and awaited through RunTasks. SetKeyLockCtrl must be called
 * before the form loads, because Load reads keyLockCtrlObj.
 */
using EnergyControl.Charts;
using EnergyControl.Devices;
using EnergyControl.FormDiv;
using EnergyControl.GuiComponents;
using EnergyControl.SOLRITO;
using EnergyControl.Util;
using EnergyControl.Util.Protocol;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.DeviceForms
{
    public partial class FormKeyLockCtrl : Form
    {
        /// <summary>
        /// Modes shared by the week-programme panel (wpMode) and the one-time-event panel (oeMode).
        /// Delete and CopyEvent put the event panels into select mode and swap the toolbar to
        /// select, apply and cancel. In every switch over this enum, CopyPrg is handled exactly
        /// like Normal.
        /// </summary>
        enum WeekPrgMode
        {
            /// <summary>
            /// Normal is 0, so a wpMode or oeMode field that has never been assigned already reads
            /// as Normal.
            /// </summary>
            Normal = 0,
            Delete,
            CopyPrg,
            CopyEvent
        }
        /// <summary>
        /// The controller currently shown. SetKeyLockCtrl sets it before the form loads, and
        /// SetActiveKeyLockCtrl replaces it when the combo box selection changes; it is null until
        /// then.
        /// </summary>
        private keyLockCtrl keyLockCtrlObj;
        /// <summary>
        /// True while code, rather than the user, is updating controls. The radio-button
        /// CheckedChanged handlers check it so that programmatic refreshes are not treated as user
        /// edits.
        /// </summary>
        private bool doNotSendConfiguration = false;
        /// <summary>
        /// True once the user has changed the week-programme radio choice but not yet applied or
        /// cancelled it. While it is set, UpdateWeekPrgSelect leaves the radios alone, so the timer
        /// refresh does not overwrite the pending choice.
        /// </summary>
        private bool editLockWeepPrgSelect = false;
        /// <summary>
        /// Current mode of the week-programme panel; it decides which toolbar buttons are enabled
        /// and what the apply button does.
        /// </summary>
        private WeekPrgMode wpMode;
        /// <summary>
        /// Current mode of the one-time-event panel, used the same way as wpMode.
        /// </summary>
        private WeekPrgMode oeMode;
        /// <summary>
        /// LastChanged of the cloud device as of the last configuration redraw. timer1_Tick
        /// compares against it to notice changes made elsewhere.
        /// </summary>
        DateTime keyLockCtrlChange;

        /// <summary>
        /// Main form; the timer calls it to show the progress bar while queued tasks are still
        /// running.
        /// </summary>
        private FormMain mainformobj;

        public FormKeyLockCtrl(FormMain mainform)
        {
            mainformobj = mainform;
            this.InitializeComponent();
            // Runs after InitializeComponent because it disables controls that only exist once the
            // designer code has created them.
            this.DeactivateButtons();
        }

        /// <summary>
        /// Updates the state of the key lock control
        /// </summary>
        private void UpdateState()
        {
            labelState.Text = keyLockCtrlObj.StateString;
        }

        /// <summary>
        /// Must be called before the form is shown: FormKeyLockCtrl_Load dereferences
        /// keyLockCtrlObj.cloudKeyLockCtrlObj straight away.
        /// </summary>
        public void SetKeyLockCtrl(keyLockCtrl keyCtrl)
        {
            keyLockCtrlObj = keyCtrl;
        }

        private void DeactivateButtons()
        {
            // Only read-only users are restricted; for other users every control keeps its
            // designer state.
            if (Sys.Global.User.IsReadOnly())
            {
                List<TabPage> l = new List<TabPage>();
                l.Add(this.tabPagePrg);
                l.Add(this.tabPageConfig);
                // Only the direct children of each tab are disabled. A disabled WinForms container
                // also makes its nested controls unusable, so this is enough.
                foreach (var page in l)
                {
                    foreach (var elem in page.Controls)
                    {
                        ((Control)elem).Enabled = false;
                    }
                }
                // These status-tab controls send commands or copy configuration, so they are
                // switched off one by one rather than by disabling the whole Status tab.
                this.toolStrip4.Enabled = false;
                this.toolStripCopychosenprogrm.Enabled = false;
                this.buttonManOn.Enabled = false;
                this.buttonManOff.Enabled = false;

                // The loop above disabled both event group boxes, since they are direct children
                // of tabPagePrg. They are enabled again here, and only their toolbars (toolStrip7,
                // toolStrip8) stay disabled.
                this.groupBox9.Enabled = true;
                this.groupBox11.Enabled = true;
                this.toolStrip7.Enabled = false;
                this.toolStrip8.Enabled = false;
                // The Keys tab is not in the loop list, so only its toolbar is disabled. The
                // edit-by-double-click handlers are not attached for read-only users in ShowKeys.
                this.toolStrip10.Enabled = false;
            }
        }

        /// <summary>
        /// Maps the controller's ctrlSource value to the text in labelRefSource. A value outside 0
        /// to 4 leaves the label empty; an exception, such as from a missing ctrlSource, shows
        /// "??".
        /// </summary>
        private void UpdateRefSource()
        {
            string val = string.Empty;

            try
            {
                // Adding 0.1 before the cast means a float just below an integer still truncates
                // to that integer. For example, 2.9999 becomes 3.0999, which truncates to 3 and
                // shows "Engangsprogram".
                switch ((int)(keyLockCtrlObj.ctrlSource.value + 0.1))
                {
                    case 0: val = "Knap/digital indgang"; break;
                    case 1: val = "Ugeprogram 1"; break;
                    case 2: val = "Ugeprogram 2"; break;
                    case 3: val = "Engangsprogram"; break;
                    case 4: val = "Manuel"; break;
                }
            }
            catch
            {
                val = "??";
            }

            labelRefSource.Text = val;
        }


        /// <summary>
        /// Load handler. It records the current LastChanged first, so the first timer tick does not
        /// redraw the configuration again. It then fills the controller combo box, sets the name
        /// box, and loads everything for the selected controller.
        /// </summary>
        private void FormKeyLockCtrl_Load(object sender, EventArgs e)
        {
            this.keyLockCtrlChange = this.keyLockCtrlObj.cloudKeyLockCtrlObj.Device.LastChanged;
            this.toolStripComboBoxKeyLockCtrl.Items.Clear();
            // Sorted is set before any Add, so each Add returns the item's position in the sorted
            // list, and that index is used to select the current controller.
            this.toolStripComboBoxKeyLockCtrl.Sorted = true;
            foreach (keyLockCtrl klc in Sys.Factory.keyLockCtrls)
            {
                int index = this.toolStripComboBoxKeyLockCtrl.Items.Add(klc.name);
                if (klc == this.keyLockCtrlObj)
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, which runs
                    // toolStripComboBoxRelays_SelectedIndexChanged and, through it,
                    // SetActiveKeyLockCtrl.
                    this.toolStripComboBoxKeyLockCtrl.SelectedIndex = index;
                }
            }
            this.textBoxName.Text = this.keyLockCtrlObj.cloudKeyLockCtrlObj.Device.Name;
            // Setting textBoxName.Text just above raises TextChanged, which enables the name apply
            // and cancel buttons. They are switched off again here, so that loading does not look
            // like an unsaved edit.
            this.toolStripButtonIdentifikationApply.Enabled = false;
            this.toolStripButtonIdentifikationCancel.Enabled = false;
            this.toolStripButtonConditionApply.Enabled = false;
            this.toolStripButtonConditionCancel.Enabled = false;


            // Called explicitly as well, so status and configuration are loaded and the week panel
            // is put in Normal mode, even if the combo box selection did not change.
            this.SetActiveKeyLockCtrl(this.keyLockCtrlObj);
        }

        /// <summary>
        /// Rebuilds the alarm grid from keyLockCtrlObj.activeAlarms on every call, showing each
        /// alarm time converted to local time. Any exception is swallowed, leaving the rows added
        /// so far. When the grid ends up empty, it is hidden and the "Ingen alarmer" label is shown
        /// instead.
        /// </summary>
        private void UpdateActiveAlarms()
        {
            this.dataGridViewActualAlarms.Rows.Clear();
            try
            {
                foreach (var e in keyLockCtrlObj.activeAlarms)
                {
                    int i = this.dataGridViewActualAlarms.Rows.Add(new object[] {e.TimeAppear.ToLocalTime(),e.Text});
                    // Clears the selection highlight that the grid would otherwise put on the
                    // first added row.
                    this.dataGridViewActualAlarms.Rows[i].Selected = false;
                }
            }
            catch { }
            if (this.dataGridViewActualAlarms.Rows.Count == 0)
            {
                this.labelActualAlarms.Visible = true;
                this.dataGridViewActualAlarms.Visible = false;
            }
            else
            {
                this.labelActualAlarms.Visible = false;
                this.dataGridViewActualAlarms.Visible = true;
            }
        }

        /// <summary>
        /// Status refresh, run on every timer tick and on each controller switch. The flag guards
        /// against any handler reacting to these programmatic updates.
        /// </summary>
        private void UpdateStatus()
        {
            doNotSendConfiguration = true;
            UpdateActiveAlarms();
            UpdateState();
            UpdateRefSource();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Fires every 1500 ms, because the designer enables timer1 with that interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.UpdateStatus();
            //catch configuration change information from other users
            if (this.keyLockCtrlObj.cloudKeyLockCtrlObj.Device.LastChanged != this.keyLockCtrlChange)
            {
                // The stored timestamp is updated before the redraw, so each change triggers only
                // one UpdateConfig.
                this.keyLockCtrlChange = this.keyLockCtrlObj.cloudKeyLockCtrlObj.Device.LastChanged;
                this.UpdateConfig();
            }

            // If the shared task list is still running, the main form's progress bar is brought
            // up. Task.WhenAll over an empty list completes at once, so an empty list does not
            // trigger it.
            if ((ProgressTaskHandler.RunningTask != null) &&
                (!Task.WhenAll(ProgressTaskHandler.RunningTask).IsCompleted))
            {
                this.mainformobj.ShowMainFromProgressbar();
            }
        }

        private void UpdateConfig()
        {
            // UpdateWeekPrgSelect checks the radio buttons, which raises
            // CheckedChanged. Without the flag, every refresh would enable Apply/Cancel and lock
            // the selection against further updates.
            doNotSendConfiguration = true;
            // Order of the refresh: radio selection, week events, one-time events, keys. All four
            // run with the flag set.
            UpdateWeekPrgSelect();
            this.ShowWeekPrg();
            this.ShowOnetimeEvents();
            this.ShowKeys();

            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Splits LockKeys into codes whose validity window contains the current UTC time (From and
        /// To inclusive) and all the others. The two filters are complements, so each code lands in
        /// exactly one panel. Both lists are sorted by Name, and both panels are emptied and
        /// rebuilt with new KeyLockCtrlCodesPanel controls.
        /// </summary>
        private void ShowKeys()
        {
            List<CloudKeyLockCodes> clockcodeListActive = this.keyLockCtrlObj.cloudKeyLockCtrlObj.LockKeys.Where(t => DateTime.UtcNow >= t.From && DateTime.UtcNow <= t.To).OrderBy(t => t.Name).ToList();
            List<CloudKeyLockCodes> clockcodeListInaktive = this.keyLockCtrlObj.cloudKeyLockCtrlObj.LockKeys.Where(t => DateTime.UtcNow < t.From || DateTime.UtcNow > t.To).OrderBy(t => t.Name).ToList();
            this.flowLayoutPanelKeysActive.Controls.Clear();
            this.flowLayoutPanelKeyInaktive.Controls.Clear();

            foreach (var keycode in clockcodeListActive)
            {
                KeyLockCtrlCodesPanel klcp = new KeyLockCtrlCodesPanel();
                // The second argument tells the panel whether the code is in its active window:
                // true for this list, false for the inactive list below.
                klcp.SetCloudKeyCode(keycode,true);
                // Double-click editing is wired only for users who are not read-only.
                if (!Sys.Global.User.IsReadOnly())
                    klcp.DoubleClick += this.KeyLockCtrlCodesPanel_DoubleClick;
                this.flowLayoutPanelKeysActive.Controls.Add(klcp);
            }
            foreach (var keycode in clockcodeListInaktive)
            {
                KeyLockCtrlCodesPanel klcp = new KeyLockCtrlCodesPanel();
                klcp.SetCloudKeyCode(keycode,false);
                if (!Sys.Global.User.IsReadOnly())
                    klcp.DoubleClick += this.KeyLockCtrlCodesPanel_DoubleClick;
                this.flowLayoutPanelKeyInaktive.Controls.Add(klcp);
            }
        }

        /// <summary>
        /// Rebuilds the week-programme panel with events ordered by time. If WeekProgramme is null,
        /// the panel is left as it was, including any earlier panels.
        /// </summary>
        private void ShowWeekPrg()
        {
            var wp = this.keyLockCtrlObj.cloudKeyLockCtrlObj.WeekProgramme;
            if (wp != null)
            {
                var wpList = wp.WeekProgrammeEvents.OrderBy(wpe => wpe.time);
                this.flowLayoutPanelWeekPrg.Controls.Clear();
                foreach (var element in wpList)
                {
                    WeekPrgPanelKeyLock wpp = new WeekPrgPanelKeyLock();
                    wpp.SetWeekPrgEvent(element);
                    if (!Sys.Global.User.IsReadOnly())
                        wpp.DoubleClick += this.WeekPrgPanelMouseDBL_DoubleClick;
                    this.flowLayoutPanelWeekPrg.Controls.Add(wpp);
                }
            }
        }

        /// <summary>
        /// Opens the edit dialog for the double-clicked event. If it is confirmed, the edited event
        /// is sent, the configuration is reloaded, and the week panel is redrawn. The dialog is
        /// closed whatever the result.
        /// </summary>
        private void WeekPrgPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            WeekPrgPanel wpp = sender as WeekPrgPanel;
            FormDiv.FormWeekPrgEventEdit editForm = new FormWeekPrgEventEdit(wpp.wpe,6, 0, 0f, 100f);
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                CloudWeekProgrammeEvent2 wpe = editForm.GetEvent();
                Sys.Global.solrito.SendWeekPrgEvent2(wpe);
                this.keyLockCtrlObj.ReloadCloudCnf();
                this.ShowWeekPrg();
            }
            editForm.Close();
        }

        /// <summary>
        /// Opens FormKey for the double-clicked code. If it is confirmed, the updated code is sent
        /// through UpdateKeyLockCtrlCode, and the configuration is reloaded and the key panels
        /// redrawn.
        /// </summary>
        private void KeyLockCtrlCodesPanel_DoubleClick(object sender, EventArgs e)
        {
            KeyLockCtrlCodesPanel klccp = sender as KeyLockCtrlCodesPanel;
            var cloudKeycode = klccp.cloudKeyCode;
            FormKey fk = new FormKey(false);
            fk.SetCloudKeyLockCodes(cloudKeycode);
            if (fk.ShowDialog() == DialogResult.OK)
            {
                CloudKeyLockCodes newCloudKeycode = fk.GetKey();
                Sys.Global.solrito.UpdateKeyLockCtrlCode(newCloudKeycode);
                this.keyLockCtrlObj.ReloadCloudCnf();
                this.ShowKeys();
            }
        }

        /// <summary>
        /// Sets the radios from ActiveWeekProgramme: 1 checks "Program", and any other value,
        /// including 0, checks "Intet". It is skipped while a user edit is pending.
        /// </summary>
        private void UpdateWeekPrgSelect()
        {
            if (this.editLockWeepPrgSelect == false)
            {
                if (this.keyLockCtrlObj.cloudKeyLockCtrlObj.ActiveWeekProgramme == 1)
                {
                    this.radioButtonWeekPrg1.Checked = true;
                }
                else
                {
                    this.radioButtonNoWeekPrg.Checked = true;
                }
            }
        }


        private void ShowOnetimeEvents()
        {
            // Ordered by event time, like the week-programme list.
            var otEventList = this.keyLockCtrlObj.cloudKeyLockCtrlObj.OneTimeEvents.Events.OrderBy(ote => ote.time);
            this.flowLayoutPanelOnetimeEvents.Controls.Clear();
            foreach (var element in otEventList)
            {
                OneTimeEventPanelKeyLock otep = new OneTimeEventPanelKeyLock();
                otep.SetOneTimeEvent(element);
                if (!Sys.Global.User.IsReadOnly())
                    otep.DoubleClick += this.OnetimeEventPanelMouseDBL_DoubleClick;
                this.flowLayoutPanelOnetimeEvents.Controls.Add(otep);
            }

        }

        /// <summary>
        /// Edits the double-clicked one-time event in a dialog. If it is confirmed, the event is
        /// sent, the configuration reloaded, and the list redrawn; the dialog is closed either way.
        /// </summary>
        private void OnetimeEventPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            CloudOneTimeEvent1 ote = (sender as OneTimeEventPanel).ote;

            FormDiv.FormOnetimeEventEdit editForm = new FormOnetimeEventEdit(ote,6, 0, 0f, 100f);
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                Sys.Global.solrito.SendOnetimeEvent1(editForm.GetEvent());
                this.keyLockCtrlObj.ReloadCloudCnf();
                this.ShowOnetimeEvents();
            }
            editForm.Close();
        }


        /// <summary>
        /// Checking one radio unchecks the other, so a single user click runs both CheckedChanged
        /// handlers. Either one alone enables apply and cancel and sets editLockWeepPrgSelect.
        /// </summary>
        private void radioButtonNoWeekPrg_CheckedChanged(object sender, EventArgs e)
        {
            if (this.doNotSendConfiguration == false)
            {
                this.toolStripButtonWeepPrgSelectApply.Enabled = true;
                this.toolStripButtonWeepPrgSelectCancel.Enabled = true;
                this.editLockWeepPrgSelect = true;
            }
        }


        /// <summary>
        /// Finds the controller by its display name. A null selection matches nothing. If several
        /// controllers share the chosen name, each match calls SetActiveKeyLockCtrl and the last
        /// one in factory order stays shown.
        /// </summary>
        private void toolStripComboBoxRelays_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (keyLockCtrl klc in Sys.Factory.keyLockCtrls) 
            {
                if (this.toolStripComboBoxKeyLockCtrl.SelectedItem != null && klc.name == this.toolStripComboBoxKeyLockCtrl.SelectedItem.ToString())
                {
                    SetActiveKeyLockCtrl(klc);
                }
            }
        }

        /// <summary>
        /// Switches the form to another controller. The pending radio edit is cleared first, so
        /// that UpdateConfig can set the radios from the new controller. Status is then refreshed
        /// before configuration, and the week-programme panel goes back to Normal mode.
        /// </summary>
        private void SetActiveKeyLockCtrl(keyLockCtrl klc)
        {
            keyLockCtrlObj = klc;
            this.Text = string.Format("Dørlås - {0}", klc.name);
            this.textBoxName.Text = klc.name;
            this.editLockWeepPrgSelect = false;
            this.toolStripButtonWeepPrgSelectApply.Enabled = false;
            this.toolStripButtonWeepPrgSelectCancel.Enabled = false;
            this.UpdateStatus();
            this.UpdateConfig();
            // Runs after UpdateConfig because it applies the select mode to the panels that
            // UpdateConfig has just rebuilt.
            this.SetWeekPrgEventMode(WeekPrgMode.Normal);
        }

        /// <summary>
        /// The mode is stored before the icons and panels are updated, because both helpers read
        /// wpMode.
        /// </summary>
        private void SetWeekPrgEventMode(WeekPrgMode mode)
        {
            this.wpMode = mode;
            this.ShowWeekPrgEventIcons();
            this.SetWeekPrgPanelModes();
        }

        /// <summary>
        /// The two groups of buttons are exclusive. Normal and CopyPrg enable add, delete and both
        /// copy buttons and disable select-all, deselect-all, cancel and apply; Delete and
        /// CopyEvent do the reverse.
        /// </summary>
        private void ShowWeekPrgEventIcons()
        {
            switch (this.wpMode)
            {
                case WeekPrgMode.Normal:
                case WeekPrgMode.CopyPrg:
                    this.toolStripButtonAddEvent.Enabled = true;
                    this.toolStripButtonDeleteEvents.Enabled = true;
                    this.toolStripButtonCopyPrg.Enabled = true;
                    this.toolStripButtonCopyEvents.Enabled = true;

                    this.toolStripButtonDeselectAll.Enabled = false;
                    this.toolStripButtonSelectAll.Enabled = false;
                    this.toolStripButtonWeekPrgCancel.Enabled = false;
                    this.toolStripButtonWeekPrgApply.Enabled = false;
                    break;
                case WeekPrgMode.Delete:
                case WeekPrgMode.CopyEvent:
                    this.toolStripButtonAddEvent.Enabled = false;
                    this.toolStripButtonDeleteEvents.Enabled = false;
                    this.toolStripButtonCopyPrg.Enabled = false;
                    this.toolStripButtonCopyEvents.Enabled = false;

                    this.toolStripButtonDeselectAll.Enabled = true;
                    this.toolStripButtonSelectAll.Enabled = true;
                    this.toolStripButtonWeekPrgCancel.Enabled = true;
                    this.toolStripButtonWeekPrgApply.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Delete and CopyEvent turn on checkbox selection in every week panel; all other modes
        /// turn it off.
        /// </summary>
        private void SetWeekPrgPanelModes()
        {
            bool selectMode = false;
            switch (this.wpMode)
            {
                case WeekPrgMode.Delete:
                    selectMode = true;
                    break;
                case WeekPrgMode.CopyEvent:
                    selectMode = true;
                    break;
                case WeekPrgMode.Normal:
                default:
                    break;
            }

            foreach (var elem in this.flowLayoutPanelWeekPrg.Controls)
            {
                // Every control in flowLayoutPanelWeekPrg must be a WeekPrgPanel; otherwise the
                // as-cast gives null and SetSelectMode throws.
                WeekPrgPanel wpp = elem as WeekPrgPanel;
                wpp.SetSelectMode(selectMode);
            }
        }

        /// <summary>
        /// Lock command. A controller of type KEY_LOCK_CTRL gets a Lock command through
        /// SendCommandToAzure. Any other type has Setpoint set to 0 and is pushed through
        /// ConfigChanged.
        /// </summary>
        private void buttonManOn_Click(object sender, EventArgs e)
        {
            if (this.keyLockCtrlObj.cloudKeyLockCtrlObj.Type == (int)KeyLockCtrlType.KEY_LOCK_CTRL)
            {
                Sys.Global.solrito.SendCommandToAzure(this.keyLockCtrlObj.deviceId, (int)KeyLockCtrlcmd.Lock, 0);
            }
            else
            {
                this.keyLockCtrlObj.cloudKeyLockCtrlObj.Setpoint = 0;
                this.keyLockCtrlObj.ConfigChanged();
            }
        }

        /// <summary>
        /// Unlock command: it mirrors buttonManOn_Click, sending Unlock or setting Setpoint to 1.
        /// </summary>
        private void buttonManOff_Click(object sender, EventArgs e)
        {
            if (this.keyLockCtrlObj.cloudKeyLockCtrlObj.Type == (int)KeyLockCtrlType.KEY_LOCK_CTRL)
            {
                Sys.Global.solrito.SendCommandToAzure(this.keyLockCtrlObj.deviceId, (int)KeyLockCtrlcmd.Unlock, 0);
            }
            else
            {
                this.keyLockCtrlObj.cloudKeyLockCtrlObj.Setpoint = 1;
                this.keyLockCtrlObj.ConfigChanged();
            }
        }

        /// <summary>
        /// Writes the radio choice to ActiveWeekProgramme (0 for "Intet", 1 for "Program") and
        /// pushes it with ConfigChanged. It then clears the edit lock and re-reads the radios with
        /// the flag set, so that this programmatic check does not re-enable the buttons.
        /// </summary>
        private void toolStripButtonWeepPrgSelectApply_Click(object sender, EventArgs e)
        {
            if (this.radioButtonNoWeekPrg.Checked)
            {
                this.keyLockCtrlObj.cloudKeyLockCtrlObj.ActiveWeekProgramme = 0;
            }
            if (this.radioButtonWeekPrg1.Checked)
            {
                this.keyLockCtrlObj.cloudKeyLockCtrlObj.ActiveWeekProgramme = 1;
            }
            this.keyLockCtrlObj.ConfigChanged();

            this.editLockWeepPrgSelect = false;
            this.toolStripButtonWeepPrgSelectApply.Enabled = false;
            this.toolStripButtonWeepPrgSelectCancel.Enabled = false;

            doNotSendConfiguration = true;
            this.UpdateWeekPrgSelect();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Discards the pending radio choice. The lock is cleared before UpdateWeekPrgSelect,
        /// because that method does nothing while the lock is set.
        /// </summary>
        private void toolStripButtonWeepPrgSelectCancel_Click(object sender, EventArgs e)
        {
            this.editLockWeepPrgSelect = false;
            this.toolStripButtonWeepPrgSelectApply.Enabled = false;
            this.toolStripButtonWeepPrgSelectCancel.Enabled = false;

            doNotSendConfiguration = true;
            this.UpdateWeekPrgSelect();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Copies this controller's ActiveWeekProgramme to other controllers chosen in a dialog.
        /// devList holds every controller except the current one (compared by deviceId), all
        /// unselected; the dialog receives it by ref, and the selected flags are read back after
        /// OK.
        /// </summary>
        private void toolStripCopyValgtugeprogram_Click(object sender, EventArgs e)
        {
            FormMultiDeviceSelect frmMultiSel;
            List<SelectItem> devList = new List<SelectItem>();
            foreach (var dev in Sys.Factory.keyLockCtrls)
            {
                if (dev.deviceId != this.keyLockCtrlObj.deviceId)
                {
                    devList.Add(new SelectItem() { id = dev.cloudKeyLockCtrlObj.Id, selected = false, text = dev.cloudKeyLockCtrlObj.Device.Name });
                }
            }
            frmMultiSel = new FormMultiDeviceSelect(ref devList, "Vælg dørlås", DeviceType.KeyLockCtrl, false);
            if (frmMultiSel.ShowDialog() == DialogResult.OK)
            {

                // The source is looked up again in the factory list by deviceId, and its
                // ActiveWeekProgramme is the value copied.
                keyLockCtrl localkeylockctrl = Sys.Factory.keyLockCtrls.Where(a => a.deviceId == this.keyLockCtrlObj.deviceId).FirstOrDefault();

                foreach (var keylockctrl in Sys.Factory.keyLockCtrls)
                {
                    // A controller is updated only if its cloud Id is in devList and was selected
                    // in the dialog. Each such controller is sent with SendKeyLockCtrl and then
                    // reloaded.
                    SelectItem dev = devList.Find((d) => { return d.id == keylockctrl.cloudKeyLockCtrlObj.Id && d.selected == true; });
                    if (dev != null)
                    {

                        keylockctrl.cloudKeyLockCtrlObj.ActiveWeekProgramme = localkeylockctrl.cloudKeyLockCtrlObj.ActiveWeekProgramme;
                        Sys.Global.solrito.SendKeyLockCtrl(keylockctrl.cloudKeyLockCtrlObj);
                        keylockctrl.ReloadCloudCnf();
                    }
                }

            }
            frmMultiSel.Close();
        }

        private void radioButtonWeekPrg1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.doNotSendConfiguration == false)
            {
                this.toolStripButtonWeepPrgSelectApply.Enabled = true;
                this.toolStripButtonWeepPrgSelectCancel.Enabled = true;
                this.editLockWeepPrgSelect = true;
            }
        }

        /// <summary>
        /// Opens a modal chart of the controller's state data point, titled with the device name.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            FormChartDimlessDp fcdp = new FormChartDimlessDp(this.keyLockCtrlObj.state.DataPointId,this.keyLockCtrlObj.cloudKeyLockCtrlObj.Device.Name);
            fcdp.ShowDialog();
            fcdp.Close();
        }

        /// <summary>
        /// Status-tab copy button. Like toolStripCopyValgtugeprogram_Click, it copies only
        /// ActiveWeekProgramme from this controller to the controllers selected in the dialog.
        /// </summary>
        private void toolStripCopychosenprogrm_Click(object sender, EventArgs e)
        {
            FormMultiDeviceSelect frmMultiSel;
            List<SelectItem> devList = new List<SelectItem>();
            foreach (keyLockCtrl dev in Sys.Factory.keyLockCtrls)
            {
                if (dev.deviceId != this.keyLockCtrlObj.deviceId)
                {
                    devList.Add(new SelectItem() { id = dev.cloudKeyLockCtrlObj.Id, selected = false, text = dev.cloudKeyLockCtrlObj.Device.Name });
                }
            }
            frmMultiSel = new FormMultiDeviceSelect(ref devList, "Vælg dørlås", DeviceType.KeyLockCtrl, false);
            if (frmMultiSel.ShowDialog() == DialogResult.OK)
            {

                keyLockCtrl localkeylockctrl = Sys.Factory.keyLockCtrls.Where(a => a.deviceId == this.keyLockCtrlObj.deviceId).FirstOrDefault();

                foreach (var keylockctrl in Sys.Factory.keyLockCtrls)
                {
                    SelectItem dev = devList.Find((d) => { return d.id == keylockctrl.cloudKeyLockCtrlObj.Id && d.selected == true; });
                    if (dev != null)
                    {
                        keylockctrl.cloudKeyLockCtrlObj.ActiveWeekProgramme = localkeylockctrl.cloudKeyLockCtrlObj.ActiveWeekProgramme;
                        Sys.Global.solrito.SendKeyLockCtrl(keylockctrl.cloudKeyLockCtrlObj);
                        keylockctrl.ReloadCloudCnf();
                    }
                }

            }
            frmMultiSel.Close();
        }

        /// <summary>
        /// Prepares a new week event enabled on all seven days at 12:00 with Value 1 and Id 0, and
        /// lets the user edit it. If it is confirmed, the event is tied to this controller's
        /// programme through a stub that carries only the programme Id, and then created. Reload
        /// and redraw run even when the dialog was cancelled.
        /// </summary>
        private void toolStripButtonAddEvent_Click(object sender, EventArgs e)
        {
            CloudWeekProgrammeEvent2 wpeInit = new CloudWeekProgrammeEvent2() {
                Enabled = true,
                Id = 0,
                Mon = true,
                Tue = true,
                Wed = true,
                Thu = true,
                Fri = true,
                Sat = true,
                Sun = true,
                time = new DateTime(2000,1,1,12,0,0),
                Value = 1
            };
            FormDiv.FormWeekPrgEventEdit editForm = new FormWeekPrgEventEdit(wpeInit,6, 0, 0f, 100f);

            if (editForm.ShowDialog() == DialogResult.OK)
            {

                CloudWeekProgramme2 wp = this.keyLockCtrlObj.cloudKeyLockCtrlObj.WeekProgramme;
                CloudWeekProgrammeEvent2 wpe = editForm.GetEvent();
                wpe.WeekProgramme = new CloudWeekProgramme2() { Id = wp.Id };
                Sys.Global.solrito.CreateWeekPrgEvent2(wpe);
            }
            editForm.Close();

            this.keyLockCtrlObj.ReloadCloudCnf();
            this.ShowWeekPrg();
        }

        /// <summary>
        /// Only switches to Delete mode; the selected events are deleted when the apply button is
        /// pressed.
        /// </summary>
        private void toolStripButtonDeleteEvents_Click(object sender, EventArgs e)
        {
            this.SetWeekPrgEventMode(WeekPrgMode.Delete);
        }

        /// <summary>
        /// Copies every event of this controller's week programme to the selected controllers, as
        /// one queued UpdateWeekPrgAsync task. The task list is created when it is still null,
        /// because the task is added to it and the timer checks it for null. RunTasks is awaited
        /// even when the dialog was cancelled and nothing was queued.
        /// </summary>
        private async void toolStripButtonCopyPrg_Click(object sender, EventArgs e)
        {
            List<SelectItem> devList = new List<SelectItem>();
            foreach (var dev in Sys.Factory.keyLockCtrls)
            {
                if (dev.deviceId != this.keyLockCtrlObj.deviceId)
                {
                    devList.Add(new SelectItem() { id = dev.cloudKeyLockCtrlObj.Id, selected = false, text = dev.cloudKeyLockCtrlObj.Device.Name});
                }
            }
            FormMultiDeviceSelect frmMultiSel = new FormMultiDeviceSelect(ref devList, "Vælg dørlås", DeviceType.KeyLockCtrl, false);
            DialogResult result = frmMultiSel.ShowDialog();
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }
            if (result == DialogResult.OK &&
                result == DialogResult.OK)
            {
                List<int> DevIds = new List<int>();
                // EventIds holds the Ids of all of this programme's events; EventListIds is filled
                // below with the target programmes.
                CloudEventUpdate ceu = new CloudEventUpdate{EventIds = this.keyLockCtrlObj.cloudKeyLockCtrlObj.WeekProgramme.WeekProgrammeEvents.Select(x=>x.Id).ToList(),
                    State = ProgrammeUpdateState.CopyEvents, EventListIds = new List<int>() };

                foreach (var dev in Sys.Factory.keyLockCtrls)
                {
                    SelectItem device = devList.Find((d) => { return d.id == dev.cloudKeyLockCtrlObj.Id && d.selected == true; });
                    if (device != null)
                    {
                        // DevIds and EventListIds are filled in the same order, so entry i of one
                        // belongs to entry i of the other. For example, selecting two controllers
                        // gives two device ids and their two WeekProgramme Ids.
                        DevIds.Add(dev.deviceId);
                        ceu.EventListIds.Add(dev.cloudKeyLockCtrlObj.WeekProgramme.Id);    
                    }
                }
                ProgressTaskHandler.RunningTask.Add(this.keyLockCtrlObj.UpdateWeekPrgAsync(ceu, DevIds));
            }
            await ProgressTaskHandler.RunTasks();
            frmMultiSel.Close();
        }

        private void toolStripButtonCopyEvents_Click(object sender, EventArgs e)
        {
            this.SetWeekPrgEventMode(WeekPrgMode.CopyEvent);
        }

        /// <summary>
        /// Clears the selection of every week panel; the panels stay in select mode.
        /// </summary>
        private void toolStripButtonDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (var elem in this.flowLayoutPanelWeekPrg.Controls)
            {
                WeekPrgPanel wpp = elem as WeekPrgPanel;
                wpp.SetSelected(false);
            }
        }

        private void toolStripButtonWeekPrgCancel_Click(object sender, EventArgs e)
        {
            this.SetWeekPrgEventMode(WeekPrgMode.Normal);
        }

        /// <summary>
        /// Carries out the current week mode. In Delete mode, one delete task is queued per
        /// selected panel and they are awaited together. In CopyEvent mode, the selected event Ids
        /// are sent to the controllers chosen in a dialog. Afterwards, in every mode, the panel
        /// returns to Normal and the configuration is reloaded and redrawn.
        /// </summary>
        private async void toolStripButtonWeekPrgApply_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }

            switch (this.wpMode)
            {
                case WeekPrgMode.Delete:
                    foreach (var elem in this.flowLayoutPanelWeekPrg.Controls)
                    {
                        WeekPrgPanel wpp = elem as WeekPrgPanel;
                        if (wpp.selected)
                        {
                            ProgressTaskHandler.RunningTask.Add(Sys.Global.solrito.DeleteWeekPrgEvent2Async(wpp.wpe.Id));
                        }
                    }
                    await ProgressTaskHandler.RunTasks();
                    break;
                case WeekPrgMode.CopyEvent:
                    List<SelectItem> devList = new List<SelectItem>();
                    foreach (var dev in Sys.Factory.keyLockCtrls)
                    {
                        if (dev.deviceId != this.keyLockCtrlObj.deviceId)
                        {
                            devList.Add(new SelectItem() { id = dev.cloudKeyLockCtrlObj.Id, selected = false, text = dev.cloudKeyLockCtrlObj.Device.Name });
                        }
                    }
                    FormMultiDeviceSelect frmMultiSel = new FormMultiDeviceSelect(ref devList, "Vælg dørlås", DeviceType.KeyLockCtrl, false);
                    if (frmMultiSel.ShowDialog() == DialogResult.OK)
                    {
                        List<int> DevIds = new List<int>();
                        CloudEventUpdate ceu = new CloudEventUpdate { EventIds = new List<int>(), State = ProgrammeUpdateState.CopyProgram, EventListIds = new List<int>() };
                        foreach (var elem in this.flowLayoutPanelWeekPrg.Controls)
                        {
                            WeekPrgPanel wpp = elem as WeekPrgPanel;
                            if (wpp.selected)
                            {
                                ceu.EventIds.Add(wpp.wpe.Id);
                            }
                        }
                        // Unlike the copy-programme handler, the selected flag is checked after
                        // the lookup rather than inside it; the result is the same.
                        foreach (var dev in Sys.Factory.keyLockCtrls)
                        {
                            SelectItem device = devList.Find((d) => { return d.id == dev.cloudKeyLockCtrlObj.Id; });
                            if (device != null && device.selected)
                            {
                                DevIds.Add(dev.deviceId);
                                ceu.EventListIds.Add(dev.cloudKeyLockCtrlObj.WeekProgramme.Id);
                            }
                        }

                        // A single task carries all selected events and all target programmes,
                        // with DevIds and EventListIds paired by position.
                        ProgressTaskHandler.RunningTask.Add(this.keyLockCtrlObj.UpdateWeekPrgAsync(ceu, DevIds));
                    }
                    await ProgressTaskHandler.RunTasks();
                    frmMultiSel.Close();
                    break;
                default:
                    break;
            }
            this.SetWeekPrgEventMode(WeekPrgMode.Normal);
            this.keyLockCtrlObj.ReloadCloudCnf();
            this.ShowWeekPrg();
        }

        /// <summary>
        /// Prepares a new one-time event for tomorrow (UTC date) at 12:00, with its value from
        /// UnitConvert.Temp_1C_To_K(20), and lets the user edit it. If it is confirmed, the event
        /// is attached to this controller's OneTimeEvents list by Id and created. Reload and redraw
        /// run whatever the dialog result.
        /// </summary>
        private void toolStripButtonOneTimeEventAdd_Click(object sender, EventArgs e)
        {
            DateTime tomorrow = DateTime.UtcNow.AddDays(1d);
            CloudOneTimeEvent1 oteInit = new CloudOneTimeEvent1()
            {
                Id = 0,
                time = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, 12, 0, 0),
                value = (float)UnitConvert.Temp_1C_To_K(20)
            };

            FormDiv.FormOnetimeEventEdit editForm = new FormOnetimeEventEdit(oteInit,6, 0, 0f, 100f);

            if (editForm.ShowDialog() == DialogResult.OK)
            {
                CloudOneTimeEvent1 ote = editForm.GetEvent();
                ote.EventList = new CloudOneTimeEventList() { Id = this.keyLockCtrlObj.cloudKeyLockCtrlObj.OneTimeEvents.Id };
                Sys.Global.solrito.CreateOneTimeEvent1(ote);
            }
            editForm.Close();

            this.keyLockCtrlObj.ReloadCloudCnf();
            this.ShowOnetimeEvents();
        }

        private void toolStripButtonOneTimeEventDelete_Click(object sender, EventArgs e)
        {
            this.SetOneTimeEventMode(WeekPrgMode.Delete);
        }

        /// <summary>
        /// The one-time-event counterpart of SetWeekPrgEventMode: oeMode is stored first, because
        /// both helpers read it.
        /// </summary>
        private void SetOneTimeEventMode(WeekPrgMode mode)
        {
            this.oeMode = mode;
            this.ShowOneTimeEventIcons();
            this.SetOneTimeEventPanelModes();
        }

        /// <summary>
        /// Same exclusive button groups as ShowWeekPrgEventIcons, applied to the one-time-event
        /// toolbar.
        /// </summary>
        private void ShowOneTimeEventIcons()
        {
            switch (this.oeMode)
            {
                case WeekPrgMode.Normal:
                case WeekPrgMode.CopyPrg:
                    this.toolStripButtonOneTimeEventAdd.Enabled = true;
                    this.toolStripButtonOneTimeEventDelete.Enabled = true;
                    this.toolStripButtonOeCopyPrg.Enabled = true;
                    this.toolStripButtonOeCopyEvents.Enabled = true;

                    this.toolStripButtonOeDeselectAll.Enabled = false;
                    this.toolStripButtonOeSelectAll.Enabled = false;
                    this.toolStripButtonOeWeekPrgCancel.Enabled = false;
                    this.toolStripButtonOeWeekPrgApply.Enabled = false;
                    break;
                case WeekPrgMode.Delete:
                case WeekPrgMode.CopyEvent:
                    this.toolStripButtonOneTimeEventAdd.Enabled = false;
                    this.toolStripButtonOneTimeEventDelete.Enabled = false;
                    this.toolStripButtonOeCopyPrg.Enabled = false;
                    this.toolStripButtonOeCopyEvents.Enabled = false;

                    this.toolStripButtonOeDeselectAll.Enabled = true;
                    this.toolStripButtonOeSelectAll.Enabled = true;
                    this.toolStripButtonOeWeekPrgCancel.Enabled = true;
                    this.toolStripButtonOeWeekPrgApply.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Turns selection on for Delete and CopyEvent and off otherwise. Every control in the
        /// panel must be a OneTimeEventPanel, or the as-cast yields null and the call throws.
        /// </summary>
        private void SetOneTimeEventPanelModes()
        {
            bool selectMode = false;
            switch (this.oeMode)
            {
                case WeekPrgMode.Delete:
                    selectMode = true;
                    break;
                case WeekPrgMode.CopyEvent:
                    selectMode = true;
                    break;
                case WeekPrgMode.Normal:
                default:
                    break;
            }

            foreach (var elem in this.flowLayoutPanelOnetimeEvents.Controls)
            {
                OneTimeEventPanel otep = elem as OneTimeEventPanel;
                otep.SetSelectMode(selectMode);
            }
        }

        /// <summary>
        /// Copies all of this controller's one-time events to the OneTimeEvents lists of the
        /// selected controllers, as one queued UpdateOneTimeEventPrgAsync task. It follows the same
        /// steps as the week-programme copy handler.
        /// </summary>
        private async void toolStripButtonOeCopyPrg_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }
            List<SelectItem> devList = new List<SelectItem>();
            foreach (var dev in Sys.Factory.keyLockCtrls)
            {
                if (dev.deviceId != this.keyLockCtrlObj.deviceId)
                {
                    devList.Add(new SelectItem() { id = dev.cloudKeyLockCtrlObj.Id, selected = false, text = dev.cloudKeyLockCtrlObj.Device.Name });
                }
            }
            FormMultiDeviceSelect frmMultiSel = new FormMultiDeviceSelect(ref devList, "Vælg dårløs", DeviceType.KeyLockCtrl, false);
            if (frmMultiSel.ShowDialog() == DialogResult.OK)
            {
                List<int> DevIds = new List<int>();
                CloudEventUpdate ceu = new CloudEventUpdate { EventIds = this.keyLockCtrlObj.cloudKeyLockCtrlObj.OneTimeEvents.Events.Select(x => x.Id).ToList(), State = ProgrammeUpdateState.CopyEvents, EventListIds = new List<int>() };

                foreach (var dev in Sys.Factory.keyLockCtrls)
                {
                    SelectItem device = devList.Find((d) => { return d.id == dev.cloudKeyLockCtrlObj.Id && d.selected == true; });
                    if (device != null)
                    {
                        DevIds.Add(dev.deviceId);
                        ceu.EventListIds.Add(dev.cloudKeyLockCtrlObj.OneTimeEvents.Id);
                    }
                }
                ProgressTaskHandler.RunningTask.Add(this.keyLockCtrlObj.UpdateOneTimeEventPrgAsync(ceu, DevIds));
            }
            await ProgressTaskHandler.RunTasks();
            frmMultiSel.Close();
        }

        private void toolStripButtonOeCopyEvents_Click(object sender, EventArgs e)
        {
            this.SetOneTimeEventMode(WeekPrgMode.CopyEvent);
        }

        /// <summary>
        /// Clears the selection of every one-time panel; select mode stays on.
        /// </summary>
        private void toolStripButtonOeDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (var elem in this.flowLayoutPanelOnetimeEvents.Controls)
            {
                OneTimeEventPanel wpp = elem as OneTimeEventPanel;
                wpp.SetSelected(false);
            }
        }

        private void toolStripButtonOeWeekPrgCancel_Click(object sender, EventArgs e)
        {
            this.SetOneTimeEventMode(WeekPrgMode.Normal);
        }

        /// <summary>
        /// One-time counterpart of toolStripButtonWeekPrgApply_Click. It deletes the selected
        /// events through DeleteOneTimeEvent1Async, or copies their Ids to the chosen controllers'
        /// event lists. It then always returns to Normal mode and reloads and redraws the list.
        /// </summary>
        private async void toolStripButtonOeWeekPrgApply_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }

            switch (this.oeMode)
            {
                case WeekPrgMode.Delete:
                    foreach (var elem in this.flowLayoutPanelOnetimeEvents.Controls)
                    {
                        OneTimeEventPanel wpp = elem as OneTimeEventPanel;
                        if (wpp.selected)
                        {
                            ProgressTaskHandler.RunningTask.Add(Sys.Global.solrito.DeleteOneTimeEvent1Async(wpp.ote.Id));
                        }
                    }
                    await ProgressTaskHandler.RunTasks();
                    break;
                case WeekPrgMode.CopyEvent:
                    List<SelectItem> devList = new List<SelectItem>();
                    foreach (var dev in Sys.Factory.keyLockCtrls)
                    {
                        if (dev.deviceId != this.keyLockCtrlObj.deviceId)
                        {
                            devList.Add(new SelectItem() { id = dev.cloudKeyLockCtrlObj.Id, selected = false, text = dev.cloudKeyLockCtrlObj.Device.Name });
                        }
                    }
                    FormMultiDeviceSelect frmMultiSel = new FormMultiDeviceSelect(ref devList, "Vælg dårløs", DeviceType.KeyLockCtrl, false);
                    if (frmMultiSel.ShowDialog() == DialogResult.OK)
                    {
                        List<int> DevIds = new List<int>();
                        CloudEventUpdate ceu = new CloudEventUpdate { EventIds = new List<int>(), State = ProgrammeUpdateState.CopyProgram, EventListIds = new List<int>() };
                        foreach (var elem in this.flowLayoutPanelOnetimeEvents.Controls)
                        {
                            OneTimeEventPanel otep = elem as OneTimeEventPanel;
                            if (otep.selected)
                            {
                                ceu.EventIds.Add(otep.ote.Id);
                            }
                        }
                        foreach (var dev in Sys.Factory.keyLockCtrls)
                        {
                            SelectItem device = devList.Find((d) => { return d.id == dev.cloudKeyLockCtrlObj.Id; });
                            if ((device != null) && device.selected)
                            {
                                DevIds.Add(dev.deviceId);
                                ceu.EventListIds.Add(dev.cloudKeyLockCtrlObj.OneTimeEvents.Id);
                            }
                        }
                        // DevIds and EventListIds are paired by position, as in the week-programme
                        // copy.
                        ProgressTaskHandler.RunningTask.Add(this.keyLockCtrlObj.UpdateOneTimeEventPrgAsync(ceu, DevIds));
                    }
                    await ProgressTaskHandler.RunTasks();
                    frmMultiSel.Close();
                    break;
                default:
                    break;
            }
            this.SetOneTimeEventMode(WeekPrgMode.Normal);

            this.keyLockCtrlObj.ReloadCloudCnf();
            this.ShowOnetimeEvents();
        }

        /// <summary>
        /// Disables the key add and delete buttons whenever it runs.
        /// </summary>
        private void dataGridViewKeys_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.toolStripButtonDelete.Enabled = false;
            this.toolStripButtonAdd.Enabled = false;
        }

        /// <summary>
        /// Creates a new key code through FormKey and assigns it to this controller's cloud object
        /// before sending it. The key panels are reloaded and redrawn only when the dialog is
        /// confirmed.
        /// </summary>
        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            FormKey fk = new FormKey(true);
            if (fk.ShowDialog() == DialogResult.OK)
            {
                CloudKeyLockCodes newCloudKeycode = fk.GetKey();
                newCloudKeycode.KeyLockCtrl = this.keyLockCtrlObj.cloudKeyLockCtrlObj;
                Sys.Global.solrito.SendKeyLockCtrlCode(newCloudKeycode);
                this.keyLockCtrlObj.ReloadCloudCnf();
                this.ShowKeys();
            }
        }

        /// <summary>
        /// Puts every key panel, active and inactive, into select mode and enables the select,
        /// deselect, revert and accept buttons. Nothing is deleted until accept is pressed.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            this.toolStripButtonSelectAllKeys.Enabled = true;
            this.toolStripButtonRevertKeys.Enabled = true;
            this.toolStripButtonDeselectAllKeys.Enabled = true;
            this.toolStripButtonAcceptKeys.Enabled = true;
            foreach (var element in this.flowLayoutPanelKeyInaktive.Controls)
            {
                KeyLockCtrlCodesPanel klcp = element as KeyLockCtrlCodesPanel;
                klcp.SetSelectMode(true);
            }
            foreach (var element in this.flowLayoutPanelKeysActive.Controls)
            {
                KeyLockCtrlCodesPanel klcp = element as KeyLockCtrlCodesPanel;
                klcp.SetSelectMode(true);
            }
        }

        /// <summary>
        /// Selects every week panel; it is only enabled in Delete and CopyEvent mode.
        /// </summary>
        private void toolStripButtonSelectAll_Click(object sender, EventArgs e)
        {
            foreach (var elem in this.flowLayoutPanelWeekPrg.Controls)
            {
                WeekPrgPanel wpp = elem as WeekPrgPanel;
                wpp.SetSelected(true);
            }
        }

        /// <summary>
        /// Selects every one-time-event panel, mirroring toolStripButtonSelectAll_Click.
        /// </summary>
        private void toolStripButtonOeSelectAll_Click(object sender, EventArgs e)
        {
            foreach (var elem in this.flowLayoutPanelOnetimeEvents.Controls)
            {
                OneTimeEventPanel otep = elem as OneTimeEventPanel;
                otep.SetSelected(true);
            }
        }

        /// <summary>
        /// Leaves key select mode without deleting anything, and disables the four selection
        /// buttons again.
        /// </summary>
        private void toolStripButtonRevertKeys_Click(object sender, EventArgs e)
        {
            this.toolStripButtonSelectAllKeys.Enabled = false;
            this.toolStripButtonRevertKeys.Enabled = false;
            this.toolStripButtonDeselectAllKeys.Enabled = false;
            this.toolStripButtonAcceptKeys.Enabled = false;
            foreach (var element in this.flowLayoutPanelKeysActive.Controls)
            {
                KeyLockCtrlCodesPanel klcp = element as KeyLockCtrlCodesPanel;
                klcp.SetSelectMode(false);
            }
            foreach (var element in this.flowLayoutPanelKeyInaktive.Controls)
            {
                KeyLockCtrlCodesPanel klcp = element as KeyLockCtrlCodesPanel;
                klcp.SetSelectMode(false);
            }
        }

        /// <summary>
        /// Marks every key panel in both lists as selected.
        /// </summary>
        private void toolStripButtonSelectAllKeys_Click(object sender, EventArgs e)
        {
            foreach (var element in this.flowLayoutPanelKeysActive.Controls)
            {
                KeyLockCtrlCodesPanel klcp = element as KeyLockCtrlCodesPanel;
                klcp.Selected(true);
            }
            foreach (var element in this.flowLayoutPanelKeyInaktive.Controls)
            {
                KeyLockCtrlCodesPanel klcp = element as KeyLockCtrlCodesPanel;
                klcp.Selected(true);
            }
        }

        /// <summary>
        /// Clears the selection on every key panel in both lists.
        /// </summary>
        private void toolStripButtonDeselectAllKeys_Click(object sender, EventArgs e)
        {
            foreach (var element in this.flowLayoutPanelKeysActive.Controls)
            {
                KeyLockCtrlCodesPanel klcp = element as KeyLockCtrlCodesPanel;
                klcp.Selected(false);
            }
            foreach (var element in this.flowLayoutPanelKeyInaktive.Controls)
            {
                KeyLockCtrlCodesPanel klcp = element as KeyLockCtrlCodesPanel;
                klcp.Selected(false);
            }
        }

        /// <summary>
        /// Deletes the selected key codes. Selected codes from both panels are gathered first, with
        /// each panel leaving select mode as it is visited; the codes are then deleted one by one
        /// by Id. Finally the configuration is reloaded and ShowKeys replaces all the panels.
        /// </summary>
        private void toolStripButtonAcceptKeys_Click(object sender, EventArgs e)
        {
            this.toolStripButtonSelectAllKeys.Enabled = false;
            this.toolStripButtonRevertKeys.Enabled = false;
            this.toolStripButtonDeselectAllKeys.Enabled = false;
            this.toolStripButtonAcceptKeys.Enabled = false;
            List<CloudKeyLockCodes> listToDelete = new List<CloudKeyLockCodes>();

            foreach (var element in this.flowLayoutPanelKeysActive.Controls)
            {
                KeyLockCtrlCodesPanel klcp = element as KeyLockCtrlCodesPanel;
                if (klcp.selected == true)
                {
                    listToDelete.Add(klcp.cloudKeyCode);
                }
                klcp.SetSelectMode(false);
            }
            foreach (var element in this.flowLayoutPanelKeyInaktive.Controls)
            {
                KeyLockCtrlCodesPanel klcp = element as KeyLockCtrlCodesPanel;
                if (klcp.selected == true)
                {
                    listToDelete.Add(klcp.cloudKeyCode);
                }
                klcp.SetSelectMode(false);
            }
            foreach (var elem in listToDelete)
            {
                Sys.Global.solrito.DeleteKeyLockCtrlCode(elem.Id);
            }
            this.keyLockCtrlObj.ReloadCloudCnf();
            this.ShowKeys();
        }

        /// <summary>
        /// Every change to the name text enables the apply and cancel buttons, including changes
        /// made by code; Load and the cancel handler switch them off again afterwards.
        /// </summary>
        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            this.toolStripButtonIdentifikationApply.Enabled = true;
            this.toolStripButtonIdentifikationCancel.Enabled = true;
        }

        /// <summary>
        /// Writes the edited name into the cloud device, sends the whole controller object with
        /// SendKeyLockCtrl, and reloads the configuration.
        /// </summary>
        private void toolStripButtonIdentifikationApply_Click(object sender, EventArgs e)
        {
            this.toolStripButtonIdentifikationApply.Enabled = false;
            this.toolStripButtonIdentifikationCancel.Enabled = false;
            this.keyLockCtrlObj.cloudKeyLockCtrlObj.Device.Name = this.textBoxName.Text;
            Sys.Global.solrito.SendKeyLockCtrl(this.keyLockCtrlObj.cloudKeyLockCtrlObj);
            this.keyLockCtrlObj.ReloadCloudCnf();
        }

        private void toolStripButtonIdentifikationCancel_Click(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged, which enables both buttons again; they are disabled
            // on the following lines, after it.
            this.textBoxName.Text = this.keyLockCtrlObj.name;
            this.toolStripButtonIdentifikationApply.Enabled = false;
            this.toolStripButtonIdentifikationCancel.Enabled = false;
        }
    }
}
