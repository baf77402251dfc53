/*
 * Edits and monitors one bell device at a time. The caller hands in a Bell through SetBellCtrl
 * before the form is shown, and Load fills the bell picker and makes that bell active. A 1.5
 * second timer redraws the active alarms on every tick, but redraws the configuration only when
 * the device's LastChanged stamp moves. Week programme and one-time event edits go straight to
 * Global.solrito, or through Bell async update tasks queued on ProgressTaskHandler. After that the
 * bell's cloud configuration is reloaded and the panels are rebuilt. The doNotSendConfiguration
 * flag and two edit locks stop programmatic refreshes from being taken as user edits or from
 * overwriting unsaved input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data;
using System.Threading.Tasks;


using EnergyControl.Log;
using EnergyControl.Sys;
using EnergyControl.Util;
using EnergyControl.SOLRITO;
using EnergyControl.Devices;
using EnergyControl.Alarm;
using EnergyControl.GuiComponents;
using EnergyControl.FormDiv;

namespace EnergyControl.DeviceForms
{
	public partial class FormBellCtrl : Form
	{
        /// <summary>
        /// Toolbar state used by both the week programme section and the one-time event section,
        /// kept separately in wpMode and oeMode. Normal and CopyPrg both show the add, delete and
        /// copy buttons. Delete and CopyEvent put the panels into select mode and show select-all,
        /// deselect-all, Apply and Cancel.
        /// </summary>
        private enum WeekPrgMode
        {
            Normal = 0,
            Delete = 1,
            CopyPrg = 2,
            CopyEvent = 3
        }


		/// <summary>
		/// The bell currently shown. Every refresh and handler reads bell.cb, so it must be set
		/// through SetBellCtrl before the form loads.
		/// </summary>
		private EnergyControl.Devices.Bell bell;
		/// <summary>
		/// Snapshot of bell.cb.Device.LastChanged. The timer compares the device against it to
		/// decide whether the configuration has to be redrawn.
		/// </summary>
		private DateTime bellChange;		
		/// <summary>
		/// Set while code writes into the radio buttons, the name box or the address box. While it
		/// is set, their change handlers neither enable Apply/Cancel nor take an edit lock for a
		/// change the user did not make.
		/// </summary>
		private bool doNotSendConfiguration = false;
        /// <summary>
        /// Current toolbar modes for the week programme list and the one-time event list. They
        /// change only through SetWeekPrgEventMode and SetOneTimeEventMode, which keeps buttons and
        /// panels in step.
        /// </summary>
        private FormBellCtrl.WeekPrgMode wpMode = FormBellCtrl.WeekPrgMode.Normal;
        private FormBellCtrl.WeekPrgMode oeMode = FormBellCtrl.WeekPrgMode.Normal;
		/// <summary>
		/// True while the user holds an unapplied choice of active week programme, or an unapplied
		/// name/address. The refresh methods skip their fields while the matching lock is set.
		/// </summary>
		private bool editLockWeepPrgSelect = false;
		private bool editLockAddressSelect = false;
        /// <summary>
        /// Main window, used only to show its progress bar while queued copy or delete tasks are
        /// running.
        /// </summary>
        private FormMain mainformobj;		

		/// <summary>
		/// InitializeComponent has to run first, because DeactivateButtons works on the
		/// designer-created controls.
		/// </summary>
		public FormBellCtrl(FormMain mainform)
		{
            mainformobj = mainform;
            InitializeComponent();
            DeactivateButtons();
        }

        /// <summary>
        /// Must be called before the form is shown, because Load reads bell.cb and starts the first
        /// refresh from it.
        /// </summary>
        public void SetBellCtrl(EnergyControl.Devices.Bell ab)
        {
            bell = ab;            
        }

        /// <summary>
        /// For read-only users, disables every direct child of the programme and configuration
        /// tabs. It then re-enables the two event list group boxes but keeps their toolbars off, so
        /// the lists can still be scrolled but not edited. The manual ring button and its toolbar
        /// on the status tab are switched off too. Other users keep the designer defaults.
        /// </summary>
        private void DeactivateButtons()
        {
            if (Global.User.IsReadOnly())
            {
                List<TabPage> ctrls = new List<TabPage>();
                ctrls.Add(tabPagePrg);
                ctrls.Add(tabPageConfig);

                foreach (TabPage page in ctrls)
                {
                    foreach (var cnt in page.Controls)
                    {
                        ((Control)cnt).Enabled = false;
                    }
                }

                buttonManRing.Enabled = false;
                toolStrip3.Enabled = false;
                groupBox9.Enabled = true;
                groupBox11.Enabled = true;
                toolStrip7.Enabled = false;
                toolStrip8.Enabled = false;
            }
        }

		
		/// <summary>
		/// Refreshes only the alarm grid and runs on every timer tick.
		/// </summary>
		private void UpdateStatus()
		{
			doNotSendConfiguration = true;

			UpdateActiveAlarms();

			doNotSendConfiguration = false;
		}


		/// <summary>
		/// Redraws the configuration from bell.cb with doNotSendConfiguration set. The radio button
		/// and address handlers fired by these writes therefore leave Apply/Cancel and the edit
		/// locks as they were. Both event lists are rebuilt with new panels, so any selection on
		/// the old panels is lost.
		/// </summary>
		private void UpdateConfig()
		{
			doNotSendConfiguration = true;

			UpdateWeekPrgSelect();
            UpdateAddressCnf();

            ShowWeekPrg();
            ShowOnetimeEvents();

			doNotSendConfiguration = false;
		}
        


        /// <summary>
        /// Rebuilds the week programme list for the programme picked in comboBox1. Index 0 means
        /// WeekProgramme1; any other index, including -1 before Load selects one, means
        /// WeekProgramme2. Events are shown in time order.
        /// </summary>
        private void ShowWeekPrg()
        {
            CloudWeekProgramme2 prg;

            if (comboBox1.SelectedIndex == 0)
            {
                prg = bell.cb.WeekProgramme1;
            }
            else
            {
                prg = bell.cb.WeekProgramme2;
            }

            var wpes = from wpe in prg.WeekProgrammeEvents orderby wpe.time select wpe;

            // Existing panels are thrown away, so the list always mirrors the current bell.cb.
            flowLayoutPanelWeekPrg.Controls.Clear();
            foreach (CloudWeekProgrammeEvent2 wpe in wpes)
            {
                WeekPrgPanelBell wps = new WeekPrgPanelBell();
                wps.SetWeekPrgEvent(wpe);

                // Double-click editing is wired only for users who are not read-only, so read-only
                // users can look but not open the edit dialog.
                if (!Global.User.IsReadOnly())
                {
                    wps.DoubleClick += new EventHandler(WeekPrgPanelMouseDBL_DoubleClick);
                }
                flowLayoutPanelWeekPrg.Controls.Add(wps);
            }
        }

        /// <summary>
        /// Same rebuild pattern for the bell's one-time events, sorted by time, with double-click
        /// editing only for users who are not read-only.
        /// </summary>
        private void ShowOnetimeEvents()
        {
            var otes = from ote in bell.cb.OneTimeEvents.Events orderby ote.time select ote;

            flowLayoutPanelOnetimeEvents.Controls.Clear();
            foreach (CloudOneTimeEvent1 ote in otes)
            {
                OneTimeEventPanelBell otps = new OneTimeEventPanelBell();
                otps.SetOneTimeEvent(ote);

                if (!Global.User.IsReadOnly())
                {
                    otps.DoubleClick += new EventHandler(OnetimeEventPanelMouseDBL_DoubleClick);
                }
                flowLayoutPanelOnetimeEvents.Controls.Add(otps);
            }
        }


        private void UpdateWeekPrgSelect()
        {
            // While the user has an uncommitted choice, the periodic refresh leaves the radio
            // buttons alone. The lock is released by Apply, Cancel or a change of bell.
            if (!editLockWeepPrgSelect)
            {
                // ActiveWeekProgramme 1 or 2 checks that programme. Any other value, for example
                // 0, checks the Intet button.
                if (bell.cb.ActiveWeekProgramme == 1)
                {
                    radioButtonWeekPrg1.Checked = true;
                }
                else if (bell.cb.ActiveWeekProgramme == 2)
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
        /// Copies name and address from bell.cb into the edit boxes, unless the user holds
        /// unapplied edits there.
        /// </summary>
        private void UpdateAddressCnf()
        {
            if (!editLockAddressSelect)
            {                
                textBoxName.Text = bell.cb.Device.Name;
                try
                {
                    // NumericUpDown accepts only 1 to 65000 here and throws for anything else. A
                    // stored address of 0 therefore lands in the catch and is shown as 100.
                    numericUpDownAddress.Value = bell.cb.Device.Address;
                }
                catch
                {
                    numericUpDownAddress.Value = 100;
                }
            }
        }


        
        /// <summary>
        /// Mode changes go through here so the toolbar buttons and each panel's select mode are
        /// updated together.
        /// </summary>
        private void SetWeekPrgEventMode(FormBellCtrl.WeekPrgMode mode)
        {
            wpMode = mode;
            ShowWeekPrgEventIcons();
            SetWeekPrgPanelModes();
        }
        /// <summary>
        /// One-time event counterpart of SetWeekPrgEventMode, working on oeMode and the one-time
        /// event panels.
        /// </summary>
        private void SetOneTimeEventMode(FormBellCtrl.WeekPrgMode mode)
        {
            oeMode = mode;
            ShowOneTimeEventIcons();
            SetOneTimeEventPanelModes();
        }
        


        /// <summary>
        /// Enables one of two button groups. Normal and CopyPrg get the add, delete and copy entry
        /// buttons. Delete and CopyEvent get the selection buttons plus Apply and Cancel, which end
        /// the mode.
        /// </summary>
        private void ShowWeekPrgEventIcons()
        {
            switch (wpMode)
            {
                case FormBellCtrl.WeekPrgMode.Normal:
                case FormBellCtrl.WeekPrgMode.CopyPrg:
                    toolStripButtonAddEvent.Enabled = true;
                    toolStripButtonDeleteEvents.Enabled = true;
                    toolStripButtonCopyPrg.Enabled = true;
                    toolStripButtonCopyEvents.Enabled = true;
                    toolStripButtonDeselectAll.Enabled = false;
                    toolStripButtonSelectAll.Enabled = false;
                    toolStripButtonWeekPrgCancel.Enabled = false;
                    toolStripButtonWeekPrgApply.Enabled = false;
                    break;

                case FormBellCtrl.WeekPrgMode.Delete:
                case FormBellCtrl.WeekPrgMode.CopyEvent:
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
        /// Same button switching for the one-time event toolbar, driven by oeMode.
        /// </summary>
        private void ShowOneTimeEventIcons()
        {
            switch (oeMode)
            {
                case FormBellCtrl.WeekPrgMode.Normal:
                case FormBellCtrl.WeekPrgMode.CopyPrg:
                    toolStripButtonOneTimeEventAdd.Enabled = true;
                    toolStripButtonOneTimeEventDelete.Enabled = true;
                    toolStripButtonOeCopyPrg.Enabled = true;
                    toolStripButtonOeCopyEvents.Enabled = true;
                    toolStripButtonOeDeselectAll.Enabled = false;
                    toolStripButtonOeSelectAll.Enabled = false;
                    toolStripButtonOeWeekPrgCancel.Enabled = false;
                    toolStripButtonOeWeekPrgApply.Enabled = false;
                    break;

                case FormBellCtrl.WeekPrgMode.Delete:
                case FormBellCtrl.WeekPrgMode.CopyEvent:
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
        /// Turns select mode on for each panel in Delete and CopyEvent. Normal, and CopyPrg, which
        /// has no case of its own, leave haveMark false.
        /// </summary>
        private void SetWeekPrgPanelModes()
        {
            bool haveMark = false;

            switch (wpMode)
            {
                case FormBellCtrl.WeekPrgMode.Normal:
                    break;

                case FormBellCtrl.WeekPrgMode.Delete:
                    haveMark = true;
                    break;

                case FormBellCtrl.WeekPrgMode.CopyEvent:
                    haveMark = true;
                    break;
            }

            // Only the panels present now are switched. ShowWeekPrg creates new panels without
            // calling SetSelectMode.
            foreach (WeekPrgPanel wpp in flowLayoutPanelWeekPrg.Controls)
            {
                wpp.SetSelectMode(haveMark);
            }
        }
        /// <summary>
        /// One-time event counterpart of SetWeekPrgPanelModes, keyed on oeMode.
        /// </summary>
        private void SetOneTimeEventPanelModes()
        {
            bool haveMark = false;

            switch (oeMode)
            {
                case FormBellCtrl.WeekPrgMode.Normal:
                    break;

                case FormBellCtrl.WeekPrgMode.Delete:
                    haveMark = true;
                    break;

                case FormBellCtrl.WeekPrgMode.CopyEvent:
                    haveMark = true;
                    break;
            }

            foreach (OneTimeEventPanel oep in flowLayoutPanelOnetimeEvents.Controls)
            {
                oep.SetSelectMode(haveMark);
            }
        }
        
        
        /// <summary>
        /// Rebuilds the alarm grid from bell.activeAlarms, converting each appearance time to local
        /// time. The time column's "g" format then shows it as short date and time.
        /// </summary>
        private void UpdateActiveAlarms()
		{
            dataGridViewActualAlarms.Rows.Clear();
            // An exception anywhere in the loop is swallowed. Rows added before it stay in the
            // grid.
            try
            {
                int row;
                foreach (AlarmEntry ae in bell.activeAlarms)
                {
                    // Rows.Add returns the new row's index. It is used to clear that row's
                    // selection, so the read-only grid shows no highlighted row.
                    row = dataGridViewActualAlarms.Rows.Add(new object[] { ae.TimeAppear.ToLocalTime(), ae.Text });
                    dataGridViewActualAlarms.Rows[row].Selected = false;
                }
            }
            catch { }

            // With no rows, whether because there are no alarms or because the loop failed on the
            // first entry, the grid is hidden and the label is shown in its place.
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


		private void FormBellCtrl_Load(object sender, EventArgs e)
		{
            // Setting the index fires comboBox1_SelectedIndexChanged, which already draws
            // programme 1 from the bell set by SetBellCtrl.
            comboBox1.SelectedIndex = 0;

            // Takes the current change stamp, so the first timer tick does not redraw
            // configuration that is drawn here anyway.
            bellChange = bell.cb.Device.LastChanged;
          
            toolStripComboBoxBellCtrl.Items.Clear();
            // The picker is sorted, so the index returned by Add is where the name landed among
            // the names added so far.
            toolStripComboBoxBellCtrl.Sorted = true;
            foreach (Devices.Bell ab in Factory.bellCtrls)
			{
                int index = toolStripComboBoxBellCtrl.Items.Add(ab.name);
				// Selecting the entry fires toolStripComboBoxBellCtrl_SelectedIndexChanged. That
				// handler can activate the matching bell before the explicit SetActiveBellCtrl
				// call below.
				if (ab == bell)
				{
                    toolStripComboBoxBellCtrl.SelectedIndex = index;
				}
			}

            // This clears the edit locks, so the initial refresh fills every field from the bell.
            SetActiveBellCtrl(bell);
        }


		/// <summary>
		/// Runs every 1500 ms from the timer the designer enables. Alarms are redrawn on each tick.
		/// Configuration is redrawn only when LastChanged differs from the stored stamp, and the
		/// stamp is updated first.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
            UpdateStatus();
            if (bell.cb.Device.LastChanged != bellChange)
            {
                bellChange = bell.cb.Device.LastChanged;
                UpdateConfig();
            }

            // Task.WhenAll over an empty queue completes at once, so the progress bar is shown
            // only while at least one queued task is unfinished.
            if (ProgressTaskHandler.RunningTask != null && !Task.WhenAll(ProgressTaskHandler.RunningTask).IsCompleted)
            {
                // Opdatering af alle klokker igangværende                
                mainformobj.ShowMainFromProgressbar();
            }            
		}


        /// <summary>
        /// Writes the checked radio button into ActiveWeekProgramme as 0, 1 or 2 and calls
        /// bell.ConfigChanged. It then releases the lock and redraws the buttons from bell.cb under
        /// doNotSendConfiguration, so the CheckedChanged events from that redraw do not re-enable
        /// Apply.
        /// </summary>
        private void toolStripButtonWeepPrgSelectApply_Click(object sender, EventArgs e)
        {
            if (radioButtonNoWeekPrg.Checked) bell.cb.ActiveWeekProgramme = 0;
            if (radioButtonWeekPrg1.Checked) bell.cb.ActiveWeekProgramme = 1;
            if (radioButtonWeekPrg2.Checked) bell.cb.ActiveWeekProgramme = 2;
            bell.ConfigChanged();

            editLockWeepPrgSelect = false;
            toolStripButtonWeepPrgSelectApply.Enabled = false;
            toolStripButtonWeepPrgSelectCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateWeekPrgSelect();
            doNotSendConfiguration = false;
        }
        /// <summary>
        /// Drops the unapplied choice by releasing the lock and redrawing the radio buttons from
        /// bell.cb.
        /// </summary>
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
        /// Opens one week programme event in a dialog. On OK the edited event is sent through
        /// Global.solrito, then the bell's cloud configuration is reloaded and the list rebuilt.
        /// The dialog is closed whether or not OK was chosen.
        /// </summary>
        private void WeekPrgPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            CloudWeekProgrammeEvent2 wpe = ((WeekPrgPanel)sender).wpe;

            FormWeekPrgEventEdit fwpe = new FormWeekPrgEventEdit(wpe, 3, 0, 0.0f, 100.0f);
            if (fwpe.ShowDialog() == DialogResult.OK)
            {
                Global.solrito.SendWeekPrgEvent2(fwpe.GetEvent());

                bell.ReloadCloudCnf();
                ShowWeekPrg();
            }
            fwpe.Close();
        }

        /// <summary>
        /// One-time event counterpart of the week programme double-click: edit in a dialog, send on
        /// OK, reload and rebuild, then close the dialog.
        /// </summary>
        private void OnetimeEventPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            CloudOneTimeEvent1 ote = ((OneTimeEventPanel)sender).ote;

            FormOnetimeEventEdit editForm = new FormOnetimeEventEdit(ote, 3, 0, 0.0f, 100.0f);
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                Global.solrito.SendOnetimeEvent1(editForm.GetEvent());
                
                bell.ReloadCloudCnf();
                ShowOnetimeEvents();
            }
            editForm.Close();
        }

        
        /// <summary>
        /// Shared CheckedChanged handler for all three radio buttons. A user click takes the edit
        /// lock and enables Apply/Cancel, which stops the timer refresh from resetting the choice.
        /// Checks made by code under doNotSendConfiguration are ignored.
        /// </summary>
        private void radioButtonNoWeekPrg_CheckedChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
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

        private void buttonWeekPrgSelectAll_Click(object sender, EventArgs e)
        {
            foreach (WeekPrgPanel wpp in flowLayoutPanelWeekPrg.Controls)
            {
                wpp.SetSelected(true);
            }
        }

        /// <summary>
        /// Marks every week programme panel as selected. The button is enabled only in Delete or
        /// CopyEvent mode.
        /// </summary>
        private void toolStripButtonSelectAll_Click(object sender, EventArgs e)
        {
            foreach (WeekPrgPanel wpp in flowLayoutPanelWeekPrg.Controls)
            {
                wpp.SetSelected(true);
            }
        }

        /// <summary>
        /// Clears the selection on every week programme panel.
        /// </summary>
        private void toolStripButtonDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (WeekPrgPanel wpp in flowLayoutPanelWeekPrg.Controls)
            {
                wpp.SetSelected(false);
            }
        }
                


        /// <summary>
        /// Enters CopyEvent mode. The copy itself runs from Apply, once events have been checked.
        /// </summary>
        private void toolStripButtonCopyEvents_Click(object sender, EventArgs e)
        {
            SetWeekPrgEventMode(WeekPrgMode.CopyEvent);
        }

        // Kopier event i bell  til spec. bell
        private async void toolStripButtonCopyPrg_Click(object sender, EventArgs e)
        {
            // Opsamler alle kendte bell
            List<SelectItem> SelectList = new List<SelectItem>();
            // Every other bell is offered as a target; the current bell is left out by deviceId.
            // Each item is keyed by the bell's cb.Id, which is what the later lookup matches on.
            foreach (Bell Abell in Factory.bellCtrls)
            {
                if (Abell.deviceId != bell.deviceId)
                {
                    SelectList.Add(new SelectItem { id = Abell.cb.Id, selected = false, text = Abell.cb.Device.Name });
                }
            }

            // Vis samles som multi valgmuligheder
            FormMultiDeviceSelect form = new FormMultiDeviceSelect(ref SelectList, "Vælg klokker", DeviceType.BellCtrl, false);
            var result = form.ShowDialog();

            // The shared task queue is created on first use. This happens before the dialog result
            // is checked, so RunTasks below always has a list.
            if (ProgressTaskHandler.RunningTask == null) { ProgressTaskHandler.RunningTask = new List<Task>(); }
            if (result == DialogResult.OK)
            {
                // Opsamler valgte muligheder
                var devicesIds = new List<int>();

                // The update carries the ids of every event in the programme chosen in comboBox1
                // (index 0 is programme 1, otherwise programme 2). It also carries one target
                // event list id per selected bell.
                CloudEventUpdate update = new CloudEventUpdate { EventIds = new List<int>(), State = ProgrammeUpdateState.CopyEvents, EventListIds = new List<int>() };

                if (comboBox1.SelectedIndex == 0)
                {
                    update.EventIds = bell.cb.WeekProgramme1.WeekProgrammeEvents.Select(x => x.Id).ToList();
                } else {
                    update.EventIds = bell.cb.WeekProgramme2.WeekProgrammeEvents.Select(x => x.Id).ToList();
                }

                // Targets are collected in Factory.bellCtrls order, so devicesIds and EventListIds
                // stay aligned index by index. For example, choosing two bells with programme 2
                // picked adds two device ids and those two bells' WeekProgramme2 ids.
                foreach (var device in Factory.bellCtrls)
                {
                    if (SelectList.Find(d => d.id == device.cb.Id && d.selected) != null)
                    {
                        devicesIds.Add(device.deviceId);
                        if (comboBox1.SelectedIndex == 0)
                        {
                            update.EventListIds.Add(device.cb.WeekProgramme1.Id);
                        } else {
                            update.EventListIds.Add(device.cb.WeekProgramme2.Id);
                        }
                    }
                }
                // Only the current bell starts the update, and it is handed the whole target list.
                ProgressTaskHandler.RunningTask.Add(bell.UpdateWeekPrgAsync(update, devicesIds));
            }
            // Awaited even when the dialog was cancelled. The dialog is closed only after the
            // await finishes.
            await ProgressTaskHandler.RunTasks();
            form.Close();            
        }


        /// <summary>
        /// Enters Delete mode. Nothing is deleted until Apply.
        /// </summary>
        private void toolStripButtonDeleteEvents_Click(object sender, EventArgs e)
        {
            SetWeekPrgEventMode(WeekPrgMode.Delete);
        }



        /// <summary>
        /// Opens the event dialog on a new event: Id 0, enabled on all seven days at 12:00, with a
        /// value from UnitConvert.Temp_1C_To_K(20).
        /// </summary>
        private void toolStripButtonAddEvent_Click(object sender, EventArgs e)
        {
            CloudWeekProgrammeEvent2 wpeAdd = new CloudWeekProgrammeEvent2 { Id = 0, Enabled = true, time = new DateTime(2000, 1, 1, 12, 0, 0), Mon = true, Tue = true, Wed = true, Thu = true, Fri = true, Sat = true, Sun = true, Value = (float)(UnitConvert.Temp_1C_To_K(20)) };
            FormWeekPrgEventEdit fwpe = new FormWeekPrgEventEdit(wpeAdd, 3, 0, 0.0f, 100.0f);

            if (fwpe.ShowDialog() == DialogResult.OK)
            {
                CloudWeekProgramme2 prg;
                if (comboBox1.SelectedIndex == 0)
                {
                    prg = bell.cb.WeekProgramme1;
                }
                else
                {
                    prg = bell.cb.WeekProgramme2;
                }
                

                CloudWeekProgrammeEvent2 wpe = fwpe.GetEvent();
                // Only the target programme's Id is attached, with the programme picked through
                // comboBox1 as in ShowWeekPrg.
                wpe.WeekProgramme = new CloudWeekProgramme2 { Id = prg.Id };
                Global.solrito.CreateWeekPrgEvent2(wpe);
            }
            fwpe.Close();

            // Reload and redraw happen whether or not the dialog was confirmed.
            bell.ReloadCloudCnf();
            ShowWeekPrg();
        }

        /// <summary>
        /// Switching between Program 1 and Program 2 rebuilds the list but leaves the toolbar mode
        /// unchanged.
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
        /// Carries out the pending Delete or CopyEvent action. Afterwards it always returns to
        /// Normal, reloads the bell's cloud configuration and rebuilds the list. In Normal or
        /// CopyPrg mode the switch does nothing and only those last steps run.
        /// </summary>
        private async void toolStripButtonWeekPrgApply_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null) { ProgressTaskHandler.RunningTask = new List<Task>(); }

            switch (wpMode)
            {                
                case FormBellCtrl.WeekPrgMode.Delete:
                    // One delete task is queued per checked panel, and RunTasks then awaits them
                    // as one batch.
                    foreach (WeekPrgPanel wpp in flowLayoutPanelWeekPrg.Controls)
                    {
                        if (wpp.selected)
                        {
                            ProgressTaskHandler.RunningTask.Add(Global.solrito.DeleteWeekPrgEvent2Async(wpp.wpe.Id));
                        }
                    }
                    await ProgressTaskHandler.RunTasks();
                    break;

                // Sends only the checked events to the same-numbered programme of each chosen
                // bell.
                case FormBellCtrl.WeekPrgMode.CopyEvent:
                    // Opsamler alle kendte bell
                    List<SelectItem> SelectList = new List<SelectItem>();
                    foreach (Bell Abell in Factory.bellCtrls)
                    {
                        if (Abell.deviceId != bell.deviceId)
                        {
                            SelectList.Add(new SelectItem { id = Abell.cb.Id, selected = false, text = Abell.cb.Device.Name });
                        }
                    }

                    // Vis samles som multi valgmuligheder
                    FormMultiDeviceSelect form = new FormMultiDeviceSelect(ref SelectList, "Vælg klokker", DeviceType.BellCtrl, false);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Opsamler valgte muligheder
                        var devicesIds = new List<int>();                        

                        CloudEventUpdate update = new CloudEventUpdate { EventIds = new List<int>(), State = ProgrammeUpdateState.CopyProgram, EventListIds = new List<int>() };
                        foreach (WeekPrgPanel wpp in flowLayoutPanelWeekPrg.Controls)
                        {
                            if (wpp.selected)
                            {
                                update.EventIds.Add(wpp.wpe.Id);
                            }
                        }

                        foreach (var device in Factory.bellCtrls)
                        {
                            // Bells missing from SelectList, such as the current bell, give null
                            // and are skipped.
                            SelectItem item = SelectList.Find(d => d.id == device.cb.Id);
                            if (item != null && item.selected)
                            {
                                devicesIds.Add(device.deviceId);
                                if (comboBox1.SelectedIndex == 0)
                                {
                                    update.EventListIds.Add(device.cb.WeekProgramme1.Id);
                                } else {
                                    update.EventListIds.Add(device.cb.WeekProgramme2.Id);
                                }
                            }
                        }
                        ProgressTaskHandler.RunningTask.Add(bell.UpdateWeekPrgAsync(update, devicesIds));
                    }
                    // Awaited whether or not the dialog returned OK; the dialog is closed
                    // afterwards.
                    await ProgressTaskHandler.RunTasks();
                    form.Close();
                    break;
            }

            SetWeekPrgEventMode(WeekPrgMode.Normal);
            bell.ReloadCloudCnf();
            ShowWeekPrg();
        }



        // sæt den igang værende bell aktiv
		private void SetActiveBellCtrl(Bell b)
		{			
            // Swaps the bell that every other method reads, and puts its name in the window title.
            bell = b;
            this.Text = string.Format("Klokke - {0}", b.name);

            // Status and configuration are both redrawn for the new bell; unsaved input belongs
            // to the previous bell, so the edit locks are released.
            editLockWeepPrgSelect = false;
            toolStripButtonWeepPrgSelectApply.Enabled = false;
            toolStripButtonWeepPrgSelectCancel.Enabled = false;
            editLockAddressSelect = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            UpdateStatus();
            UpdateConfig();
            // Leaves week programme Delete/CopyEvent mode. The one-time event mode is kept as it
            // was.
            SetWeekPrgEventMode(WeekPrgMode.Normal);
        }

        // Valg bell i combobox
		private void toolStripComboBoxBellControls_SelectedIndexChanged(object sender, EventArgs e)
		{
            foreach (Bell ab in Factory.bellCtrls)
			{
                if (toolStripComboBoxBellCtrl.SelectedItem != null && ab.name == toolStripComboBoxBellCtrl.SelectedItem.ToString())
				{
                    SetActiveBellCtrl(ab);
				}
			}
		}



        // add one time event
        private void toolStripButtonOneTimeEventAdd_Click(object sender, EventArgs e)
        {
            // The default is noon on the day after the current UTC date. AddDays handles month and
            // year rollover before Year, Month and Day are read.
            DateTime tomorrow = DateTime.UtcNow.AddDays(1);
            CloudOneTimeEvent1 otPrg = new CloudOneTimeEvent1 { Id = 0, time = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, 12, 0, 0), value = (float)(UnitConvert.Temp_1C_To_K(20)) };

            FormOnetimeEventEdit editForm = new FormOnetimeEventEdit(otPrg, 3, 0, 0.0f, 100.0f);

            if (editForm.ShowDialog() == DialogResult.OK)
            {
                CloudOneTimeEvent1 ote = editForm.GetEvent();
                // Attached to this bell's one-time event list by Id only.
                ote.EventList = new CloudOneTimeEventList { Id = bell.cb.OneTimeEvents.Id };
                Global.solrito.CreateOneTimeEvent1(ote);
            }
            editForm.Close();

            // Reload and redraw happen whether or not the dialog was confirmed.
            bell.ReloadCloudCnf();
            ShowOnetimeEvents();
        }

        /// <summary>
        /// Enters Delete mode for one-time events. Nothing is deleted until Apply.
        /// </summary>
        private void toolStripButtonDeleteEvent_Click(object sender, EventArgs e)
        {
            SetOneTimeEventMode(WeekPrgMode.Delete);
        }

        /// <summary>
        /// One-time event counterpart of toolStripButtonWeekPrgApply_Click. Delete queues one
        /// delete per checked panel. CopyEvent sends the checked events to each chosen bell's
        /// one-time event list. In every case the mode then returns to Normal and the list is
        /// reloaded.
        /// </summary>
        private async void toolStripButtonOeWeekPrgApply_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null) { ProgressTaskHandler.RunningTask = new List<Task>(); }

            switch (oeMode)
            {
                case FormBellCtrl.WeekPrgMode.Delete:
                    foreach (OneTimeEventPanel wpp in flowLayoutPanelOnetimeEvents.Controls)
                    {
                        if (wpp.selected)
                        {
                            ProgressTaskHandler.RunningTask.Add(Global.solrito.DeleteOneTimeEvent1Async(wpp.ote.Id));
                        }
                    }
                    await ProgressTaskHandler.RunTasks();
                    break;

                case FormBellCtrl.WeekPrgMode.CopyEvent:
                    // Opsamler alle kendte bell
                    List<SelectItem> SelectList = new List<SelectItem>();
                    foreach (Bell Abell in Factory.bellCtrls)
                    {
                        if (Abell.deviceId != bell.deviceId)
                        {
                            SelectList.Add(new SelectItem { id = Abell.cb.Id, selected = false, text = Abell.cb.Device.Name });
                        }
                    }

                    // Vis samles som multi valgmuligheder
                    FormMultiDeviceSelect form = new FormMultiDeviceSelect(ref SelectList, "Vælg klokker", DeviceType.BellCtrl, false);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Opsamler valgte muligheder
                        var devicesIds = new List<int>();                        

                        CloudEventUpdate update = new CloudEventUpdate { EventIds = new List<int>(), State = ProgrammeUpdateState.CopyProgram, EventListIds = new List<int>() };
                        foreach (OneTimeEventPanel wpp in flowLayoutPanelOnetimeEvents.Controls)
                        {
                            if (wpp.selected)
                            {
                                update.EventIds.Add(wpp.ote.Id);
                            }
                        }

                        // Targets are taken in Factory.bellCtrls order, each adding its device id
                        // and its OneTimeEvents list id at the same index.
                        foreach (var device in Factory.bellCtrls)
                        {
                            if (SelectList.Find(d => d.id == device.cb.Id && d.selected) != null)
                            {
                                devicesIds.Add(device.deviceId);
                                update.EventListIds.Add(device.cb.OneTimeEvents.Id);
                            }
                        }
                        ProgressTaskHandler.RunningTask.Add(bell.UpdateOneTimeEventPrgAsync(update, devicesIds));
                    }
                    await ProgressTaskHandler.RunTasks();
                    form.Close();
                    break;
            }

            SetOneTimeEventMode(WeekPrgMode.Normal);
            bell.ReloadCloudCnf();
            ShowOnetimeEvents();
        }

        /// <summary>
        /// Copies every one-time event of this bell, not only checked ones, to the one-time event
        /// lists of the chosen bells. This bell's list is not reloaded afterwards.
        /// </summary>
        private async void toolStripButtonOeCopyPrg_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null) { ProgressTaskHandler.RunningTask = new List<Task>(); }

            // Opsamler alle kendte bell
            List<SelectItem> SelectList = new List<SelectItem>();
            foreach (Bell Abell in Factory.bellCtrls)
            {
                if (Abell.deviceId != bell.deviceId)
                {
                    SelectList.Add(new SelectItem { id = Abell.cb.Id, selected = false, text = Abell.cb.Device.Name });
                }
            }

            // Vis samles som multi valgmuligheder
            FormMultiDeviceSelect form = new FormMultiDeviceSelect(ref SelectList, "Vælg klokke", DeviceType.BellCtrl, false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Opsamler valgte muligheder
                var devicesIds = new List<int>();               

                CloudEventUpdate update = new CloudEventUpdate { EventIds = bell.cb.OneTimeEvents.Events.Select(x => x.Id).ToList(), State = ProgrammeUpdateState.CopyEvents, EventListIds = new List<int>() };                
                foreach (var device in Factory.bellCtrls)
                {
                    if (SelectList.Find(d => d.id == device.cb.Id && d.selected) != null)
                    {
                        devicesIds.Add(device.deviceId);
                        update.EventListIds.Add(device.cb.OneTimeEvents.Id);
                    }
                }
                ProgressTaskHandler.RunningTask.Add(bell.UpdateOneTimeEventPrgAsync(update, devicesIds));
            }
            await ProgressTaskHandler.RunTasks();
            form.Close();
        }

        /// <summary>
        /// Enters CopyEvent mode for one-time events. The copy runs from Apply.
        /// </summary>
        private void toolStripButtonOeCopyEvents_Click(object sender, EventArgs e)
        {
            SetOneTimeEventMode(WeekPrgMode.CopyEvent);
        }

        /// <summary>
        /// Marks every one-time event panel as selected.
        /// </summary>
        private void toolStripButtonOeSelectAll_Click(object sender, EventArgs e)
        {
            foreach (OneTimeEventPanel wpp in flowLayoutPanelOnetimeEvents.Controls)
            {
                wpp.SetSelected(true);
            }
        }

        /// <summary>
        /// Clears the selection on every one-time event panel.
        /// </summary>
        private void toolStripButtonOeDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (OneTimeEventPanel wpp in flowLayoutPanelOnetimeEvents.Controls)
            {
                wpp.SetSelected(false);
            }
        }

        /// <summary>
        /// Leaves the one-time event select mode without acting on the selection.
        /// </summary>
        private void toolStripButtonOeWeekPrgCancel_Click(object sender, EventArgs e)
        {
            SetOneTimeEventMode(WeekPrgMode.Normal);
        }

        /// <summary>
        /// Shared by the address box's ValueChanged and Leave events and by the name box's
        /// TextChanged. A user change takes the address lock and enables Apply/Cancel. Writes from
        /// UpdateAddressCnf under doNotSendConfiguration do not.
        /// </summary>
        private void numericUpDownAddress_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                toolStripButtonAddressApply.Enabled = true;
                toolStripButtonAddressCancel.Enabled = true;
                editLockAddressSelect = true;
            }
        }

        /// <summary>
        /// The box's range of 1 to 65000 fits in int. Both fields are written before ConfigChanged.
        /// Then the lock is released and the boxes are redrawn from bell.cb under
        /// doNotSendConfiguration, so the redraw does not re-enable Apply.
        /// </summary>
        private void toolStripButtonAddressApply_Click(object sender, EventArgs e)
        {
            bell.cb.Device.Address = (int)numericUpDownAddress.Value;
            bell.cb.Device.Name = textBoxName.Text;
            bell.ConfigChanged();

            editLockAddressSelect = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateAddressCnf();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Discards unapplied name and address edits by releasing the lock and reloading both boxes
        /// from bell.cb.
        /// </summary>
        private void toolStripButtonAddressCancel_Click(object sender, EventArgs e)
        {
            editLockAddressSelect = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateAddressCnf();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Sends the RING_NOW command with argument 0 for the active bell through HandleSolrito.
        /// Nothing on the form changes.
        /// </summary>
        private void buttonManRing_Click(object sender, EventArgs e)
        {
            HandleSolrito.SendCommand(new DeviceCommand { deviceId = bell.deviceId, command = (int)Bell.Commands.RING_NOW, argument = 0 });
        }

        /// <summary>
        /// Activates each bell whose name equals the picked text. If names are duplicated, the last
        /// match in Factory.bellCtrls order ends up active. A null SelectedItem does nothing.
        /// </summary>
        private void toolStripComboBoxBellCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (Bell hctrl in Factory.bellCtrls)
            {
                if (toolStripComboBoxBellCtrl.SelectedItem != null && hctrl.name == toolStripComboBoxBellCtrl.SelectedItem.ToString())
                {
                    SetActiveBellCtrl(hctrl);
                }
            }
        }
    }
}
