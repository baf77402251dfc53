/*
 * Shows and edits one security alarm, which SetSecurityAlarmCtrl must supply before the form
 * loads. Load fills both the status view and the editable settings. Each timer tick refreshes only
 * the status labels and alarm list, so settings the user is editing stay as they are. Settings are
 * changed on csa, pushed with ConfigChanged and redisplayed by UpdateConfig, which also serves as
 * the cancel action. Week and one-time events are edited in dialogs and stored through
 * Global.solrito or the alarm's async add methods. The event panel lists are then rebuilt, after
 * ReloadCloudCnf wherever events are sent or deleted directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;
using EnergyControl.FormDiv;
using EnergyControl.GuiComponents;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;

namespace EnergyControl.DeviceForms
{
    /// <summary>
    /// Tyverialarmen: tilstand, styrekilde og alarmer, manuel til-/frakobling, valg af ugeprogram,
    /// ugeprogrammets og engangsprogrammets events (editortype 7) samt navn og relæudgang.
    /// </summary>
    public partial class FormSecurityAlarmCtrl : Form
    {
        /// <summary>
        /// Load and the tick handler both dereference this, so it must be assigned before the form
        /// is shown.
        /// </summary>
        private SecurityAlarm securityAlarm;
        private FormMain mainformobj;
        /// <summary>
        /// Sat mens formen selv skriver i felterne, så deres change-handlere ikke tager det for
        /// brugerens ændring.
        /// </summary>
        private bool doNotSendConfiguration = false;
        /// <summary>
        /// ShowWeekPrg gives each panel it builds this mode, so a rebuild keeps the current delete
        /// selection mode.
        /// </summary>
        private bool wpDeleteMode = false;
        /// <summary>
        /// Same role as wpDeleteMode, for the one-time event panels.
        /// </summary>
        private bool oeDeleteMode = false;

        public FormSecurityAlarmCtrl(FormMain mainForm)
        {
            mainformobj = mainForm;
            InitializeComponent();
            // Needs the controls that InitializeComponent creates, so it must run after it.
            DeactivateButtons();
        }

        /// <summary>
        /// Only stores the reference; nothing is displayed until Load.
        /// </summary>
        public void SetSecurityAlarmCtrl(SecurityAlarm securityAlarm)
        {
            this.securityAlarm = securityAlarm;
        }

        private void DeactivateButtons()
        {
            // Brugere med kun læseadgang ser programmer og konfiguration, men kan ikke ændre dem.
            if (Global.User.IsReadOnly())
            {
                buttonManOn.Enabled = false;
                buttonManOff.Enabled = false;
                groupBoxPrgSelect.Enabled = false;
                toolStripWeekPrg.Enabled = false;
                toolStripOnetime.Enabled = false;
                groupBoxIdent.Enabled = false;
            }
        }

        private void FormSecurityAlarmCtrl_Load(object sender, EventArgs e)
        {
            Text = string.Format("Tyverialarm - {0}", securityAlarm.name);
            UpdateStatus();
            UpdateConfig();
        }

        private void UpdateStatus()
        {
            labelState.Text = securityAlarm.StateString;
            string val = string.Empty;
            // Styrekilden er et kommatal; 0.1 lægges til før afkortningen, som på dørlåsen.
            switch ((int)(securityAlarm.ctrlSource.value + 0.1))
            {
                // Example: a value of 2.95 becomes 3.05 and truncates to 3, shown as
                // Engangsprogram; any value outside 0 to 4 leaves val empty.
                case 0: val = "Knap/digital indgang"; break;
                case 1: val = "Ugeprogram 1"; break;
                case 2: val = "Ugeprogram 2"; break;
                case 3: val = "Engangsprogram"; break;
                case 4: val = "Manuel"; break;
            }
            // When the source is not available, "--" is shown whatever the value is.
            labelRefSource.Text = securityAlarm.ctrlSource.available ? val : "--";

            // The list is cleared and rebuilt on every call, so it mirrors activeAlarms; a null
            // collection leaves it empty, and times are shown in local time in the short general
            // format.
            listBoxAlarms.Items.Clear();
            if (securityAlarm.activeAlarms != null)
            {
                foreach (var alarm in securityAlarm.activeAlarms)
                {
                    listBoxAlarms.Items.Add(string.Format("{0:g}  {1}", alarm.TimeAppear.ToLocalTime(), alarm.Text));
                }
            }
        }

        private void UpdateConfig()
        {
            doNotSendConfiguration = true;
            // Only programme 1 selects its radio button; any other stored value, such as 2, shows
            // as no week programme, and Apply would then store 0.
            if (securityAlarm.csa.ActiveWeekProgramme == 1)
            {
                radioButtonWeekPrg1.Checked = true;
            }
            else
            {
                radioButtonNoWeekPrg.Checked = true;
            }
            textBoxName.Text = securityAlarm.csa.Device.Name;
            // Setting Value throws ArgumentOutOfRangeException if the stored number lies outside
            // the control's Minimum to Maximum.
            numericUpDownRelayOutput.Value = securityAlarm.csa.RelayOutput;
            numericUpDownRelayOutputTime.Value = securityAlarm.csa.RelayOutputTime;
            doNotSendConfiguration = false;

            // Freshly loaded values leave nothing pending, so both Apply/Cancel pairs start
            // disabled until a change handler enables them.
            toolStripButtonWeepPrgSelectApply.Enabled = false;
            toolStripButtonWeepPrgSelectCancel.Enabled = false;
            toolStripButtonIdentifikationApply.Enabled = false;
            toolStripButtonIdentifikationCancel.Enabled = false;

            // The event lists are rebuilt here too, so every Apply and Cancel also refreshes them.
            ShowWeekPrg();
            ShowOnetimeEvents();
        }

        private void ShowWeekPrg()
        {
            flowLayoutPanelWeekPrg.Controls.Clear();
            // Panels are ordered by time; double-click editing is wired only for users who are not
            // read-only.
            foreach (var wpe in securityAlarm.csa.WeekProgramme.WeekProgrammeEvents.OrderBy(w => w.time))
            {
                WeekPrgPanelSecurityAlarm wpp = new WeekPrgPanelSecurityAlarm();
                wpp.SetWeekPrgEvent(wpe);
                wpp.SetSelectMode(wpDeleteMode);
                if (!Global.User.IsReadOnly())
                {
                    wpp.DoubleClick += new EventHandler(WeekPrgPanelMouseDBL_DoubleClick);
                }
                flowLayoutPanelWeekPrg.Controls.Add(wpp);
            }
        }

        private void ShowOnetimeEvents()
        {
            flowLayoutPanelOnetimeEvents.Controls.Clear();
            foreach (var ote in securityAlarm.csa.OneTimeEvents.Events.OrderBy(o => o.time))
            {
                OneTimeEventPanelSecurityAlarm otep = new OneTimeEventPanelSecurityAlarm();
                otep.SetOneTimeEvent(ote);
                otep.SetSelectMode(oeDeleteMode);
                if (!Global.User.IsReadOnly())
                {
                    otep.DoubleClick += new EventHandler(OnetimeEventPanelMouseDBL_DoubleClick);
                }
                flowLayoutPanelOnetimeEvents.Controls.Add(otep);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            UpdateStatus();
            // Task.WhenAll over an empty list is already complete, so the main form is called only
            // while at least one task is unfinished; faulted or cancelled tasks count as
            // completed.
            if (ProgressTaskHandler.RunningTask != null && !Task.WhenAll(ProgressTaskHandler.RunningTask).IsCompleted)
            {
                mainformobj.ShowMainFromProgressbar();
            }
        }

        /// <summary>
        /// The form is not redrawn here; the new state appears when a later tick runs UpdateStatus.
        /// </summary>
        private void buttonManOn_Click(object sender, EventArgs e)
        {
            // Som dørlåsen: manuel reference 1 tilkobler, 0 frakobler.
            securityAlarm.csa.Setpoint = 1;
            securityAlarm.ConfigChanged();
        }

        private void buttonManOff_Click(object sender, EventArgs e)
        {
            // Same path as manual on, with setpoint 0.
            securityAlarm.csa.Setpoint = 0;
            securityAlarm.ConfigChanged();
        }

        private void radioButtonWeekPrg_CheckedChanged(object sender, EventArgs e)
        {
            // Radio changes made by UpdateConfig are ignored, so only a user's choice enables
            // Apply and Cancel.
            if (!doNotSendConfiguration)
            {
                toolStripButtonWeepPrgSelectApply.Enabled = true;
                toolStripButtonWeepPrgSelectCancel.Enabled = true;
            }
        }

        private void toolStripButtonWeepPrgSelectApply_Click(object sender, EventArgs e)
        {
            // Stores 1 when the week programme is chosen and 0 otherwise; UpdateConfig then
            // redisplays from csa and disables the buttons again.
            securityAlarm.csa.ActiveWeekProgramme = radioButtonWeekPrg1.Checked ? 1 : 0;
            securityAlarm.ConfigChanged();
            UpdateConfig();
        }

        private void toolStripButtonWeepPrgSelectCancel_Click(object sender, EventArgs e)
        {
            // Reloading the stored values discards the unapplied radio choice.
            UpdateConfig();
        }

        private void WeekPrgPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            // The sender is cast to WeekPrgPanel, and the dialog edits that panel's own event with
            // editor type 7.
            FormWeekPrgEventEdit fwpe = new FormWeekPrgEventEdit(((WeekPrgPanel)sender).wpe, 7);
            if (fwpe.ShowDialog() == DialogResult.OK)
            {
                // Only on OK is the event sent; the list is then rebuilt from csa after
                // ReloadCloudCnf.
                Global.solrito.SendWeekPrgEvent2(fwpe.GetEvent());
                securityAlarm.ReloadCloudCnf();
                ShowWeekPrg();
            }
            // The dialog is closed whether or not it was confirmed.
            fwpe.Close();
        }

        private void OnetimeEventPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            FormOnetimeEventEdit editForm = new FormOnetimeEventEdit(((OneTimeEventPanel)sender).ote, 7);
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                // Same pattern as the week event editor: send on OK, reload, rebuild.
                Global.solrito.SendOnetimeEvent1(editForm.GetEvent());
                securityAlarm.ReloadCloudCnf();
                ShowOnetimeEvents();
            }
            editForm.Close();
        }

        private async void toolStripButtonAddEvent_Click(object sender, EventArgs e)
        {
            // Et nyt event tilkobler kl. 12:00 alle ugens dage.
            CloudWeekProgrammeEvent2 wpeAdd = new CloudWeekProgrammeEvent2 { Id = 0, Enabled = true, time = new DateTime(2000, 1, 1, 12, 0, 0), Mon = true, Tue = true, Wed = true, Thu = true, Fri = true, Sat = true, Sun = true, Value = 1 };
            // On OK the event is added through the alarm with the first argument fixed at 1, and
            // the list is rebuilt only after that await completes.
            FormWeekPrgEventEdit fwpe = new FormWeekPrgEventEdit(wpeAdd, 7);
            if (fwpe.ShowDialog() == DialogResult.OK)
            {
                await securityAlarm.AddNewWeekPrgAsync(1, fwpe.GetEvent());
                ShowWeekPrg();
            }
            fwpe.Close();
        }

        private async void toolStripButtonOneTimeEventAdd_Click(object sender, EventArgs e)
        {
            // The default day is tomorrow by UTC at 12:00; built with the DateTime constructor its
            // Kind is Unspecified, and near midnight its day can differ from the local tomorrow.
            DateTime tomorrow = DateTime.UtcNow.AddDays(1);
            CloudOneTimeEvent1 otAdd = new CloudOneTimeEvent1 { Id = 0, time = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, 12, 0, 0), value = 1 };
            FormOnetimeEventEdit editForm = new FormOnetimeEventEdit(otAdd, 7);
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                await securityAlarm.AddNewOneTimeEventAsync(editForm.GetEvent());
                ShowOnetimeEvents();
            }
            editForm.Close();
        }

        private void toolStripButtonDeleteEvents_Click(object sender, EventArgs e)
        {
            SetWeekPrgDeleteMode(true);
        }

        private void toolStripButtonWeekPrgCancel_Click(object sender, EventArgs e)
        {
            SetWeekPrgDeleteMode(false);
        }

        /// <summary>
        /// Switches between browse mode, with Add and Delete enabled, and select mode, with Apply
        /// and Cancel enabled; only one pair is enabled at a time, and each existing panel gets the
        /// same mode.
        /// </summary>
        private void SetWeekPrgDeleteMode(bool deleteMode)
        {
            wpDeleteMode = deleteMode;
            toolStripButtonAddEvent.Enabled = !deleteMode;
            toolStripButtonDeleteEvents.Enabled = !deleteMode;
            toolStripButtonWeekPrgApply.Enabled = deleteMode;
            toolStripButtonWeekPrgCancel.Enabled = deleteMode;
            foreach (WeekPrgPanel wpp in flowLayoutPanelWeekPrg.Controls)
            {
                wpp.SetSelectMode(deleteMode);
            }
        }

        private async void toolStripButtonWeekPrgApply_Click(object sender, EventArgs e)
        {
            // The task list is shared through ProgressTaskHandler and created on first use; the
            // tick handler watches it to bring up the main form's progress.
            if (ProgressTaskHandler.RunningTask == null) { ProgressTaskHandler.RunningTask = new List<Task>(); }
            foreach (WeekPrgPanel wpp in flowLayoutPanelWeekPrg.Controls)
            {
                if (wpp.selected)
                {
                    // One delete request per selected panel, by event Id; with nothing selected no
                    // task is added.
                    ProgressTaskHandler.RunningTask.Add(Global.solrito.DeleteWeekPrgEvent2Async(wpp.wpe.Id));
                }
            }
            // After the deletions are awaited, the form leaves select mode, reloads the
            // configuration and rebuilds the list from it.
            await ProgressTaskHandler.RunTasks();
            SetWeekPrgDeleteMode(false);
            securityAlarm.ReloadCloudCnf();
            ShowWeekPrg();
        }

        private void toolStripButtonOneTimeEventDelete_Click(object sender, EventArgs e)
        {
            SetOneTimeEventDeleteMode(true);
        }

        private void toolStripButtonOeWeekPrgCancel_Click(object sender, EventArgs e)
        {
            SetOneTimeEventDeleteMode(false);
        }

        /// <summary>
        /// Mirror of SetWeekPrgDeleteMode for the one-time event list and oeDeleteMode.
        /// </summary>
        private void SetOneTimeEventDeleteMode(bool deleteMode)
        {
            oeDeleteMode = deleteMode;
            toolStripButtonOneTimeEventAdd.Enabled = !deleteMode;
            toolStripButtonOneTimeEventDelete.Enabled = !deleteMode;
            toolStripButtonOeWeekPrgApply.Enabled = deleteMode;
            toolStripButtonOeWeekPrgCancel.Enabled = deleteMode;
            foreach (OneTimeEventPanel otep in flowLayoutPanelOnetimeEvents.Controls)
            {
                otep.SetSelectMode(deleteMode);
            }
        }

        private async void toolStripButtonOeWeekPrgApply_Click(object sender, EventArgs e)
        {
            // Same flow as the week programme deletion, using one-time event Ids.
            if (ProgressTaskHandler.RunningTask == null) { ProgressTaskHandler.RunningTask = new List<Task>(); }
            foreach (OneTimeEventPanel otep in flowLayoutPanelOnetimeEvents.Controls)
            {
                if (otep.selected)
                {
                    ProgressTaskHandler.RunningTask.Add(Global.solrito.DeleteOneTimeEvent1Async(otep.ote.Id));
                }
            }
            await ProgressTaskHandler.RunTasks();
            SetOneTimeEventDeleteMode(false);
            securityAlarm.ReloadCloudCnf();
            ShowOnetimeEvents();
        }

        /// <summary>
        /// Navn, relæudgang og relætid deler Udfør/Fortryd.
        /// </summary>
        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                toolStripButtonIdentifikationApply.Enabled = true;
                toolStripButtonIdentifikationCancel.Enabled = true;
            }
        }

        /// <summary>
        /// The decimal control values are truncated to int; all three fields are written together,
        /// pushed with ConfigChanged, and then redisplayed by UpdateConfig.
        /// </summary>
        private void toolStripButtonIdentifikationApply_Click(object sender, EventArgs e)
        {
            securityAlarm.csa.Device.Name = textBoxName.Text;
            securityAlarm.csa.RelayOutput = (int)numericUpDownRelayOutput.Value;
            securityAlarm.csa.RelayOutputTime = (int)numericUpDownRelayOutputTime.Value;
            securityAlarm.ConfigChanged();
            UpdateConfig();
        }

        private void toolStripButtonIdentifikationCancel_Click(object sender, EventArgs e)
        {
            // Restores name, relay output and relay time from csa, discarding unapplied edits.
            UpdateConfig();
        }
    }
}
