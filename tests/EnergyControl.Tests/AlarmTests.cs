/*
 * Drives the alarm and notification forms through their tool-strip buttons and checks each result
 * against what the ecapi server stores for installation 1; the AlarmLog and PrioHelp rules are
 * also checked directly. Use opens a form by its button and lets a test act on it while other
 * dialogs are answered, then closes it. Reflection reaches AlarmLog's static methods and its alarm
 * list. Tests that add server records or replace the alarm list undo that in finally, so later
 * tests see the same seed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EnergyControl.Alarm;
using EnergyControl.GuiComponents;
using EnergyControl.Sys;
using Xunit;

namespace EnergyControl.Tests
{
    /// <summary>
    /// Alarms and notifications through the tool strip: the alarm log and the bell, the e-mail
    /// receivers and the SMS form; beneath them the rules of AlarmLog and PrioHelp.
    /// </summary>
    public sealed partial class FormMainTests
    {
        /// <summary>
        /// AlarmLog is looked up by its full name in the application's assembly, so its static
        /// members are reached here only through reflection.
        /// </summary>
        private static readonly Type alarmLog = typeof(AlarmEntry).Assembly.GetType("EnergyControl.Alarm.AlarmLog");

        /// <summary>
        /// Invokes a public static AlarmLog method by name. The result comes back boxed, and
        /// callers cast it, as in (AlarmPriority)Alarms("ActiveAlarms").
        /// </summary>
        private static object Alarms(string method, params object[] args) => alarmLog.GetMethod(method).Invoke(null, args);

        /// <summary>
        /// Always asks for installation 1, the installation the logged-in tests work on.
        /// </summary>
        private List<CloudAlarmLog> StoredAlarms() => ecapi.Get<List<CloudAlarmLog>>("api/AlarmLog?InstallationId=1");

        private List<CloudNotificationReceiver> Receivers() => ecapi.Get<List<CloudNotificationReceiver>>("api/NotificationReceiver?InstallationId=1");

        /// <summary>
        /// Takes the alarm id from each row's AlarmEntry tag and sorts the ids. The result then
        /// compares with an expected list sorted the same way, whatever order the list view shows
        /// its rows in.
        /// </summary>
        private static List<int> Listed(FormAlarmLog f) => Ui.Get<ListView>(f, "listViewAlarms").Items.Cast<ListViewItem>().Select(i => ((AlarmEntry)i.Tag).id).OrderBy(id => id).ToList();

        /// <summary>
        /// Clicks the tool-strip button as the user does and hands the form it opens to use; the
        /// form is closed afterwards and a failure of use is the test's. Other dialogs go to answer.
        /// </summary>
        private void Use<T>(string button, Action<T> use, Action<Form> answer = null) where T : Form
        {
            bool used = false;
            Exception failure = null;
            // The click is done once use has run and no T is left open. Until then, every dialog
            // that appears goes through the handler below.
            Click(Control<ToolStripButton>(button), () => used && !Application.OpenForms.OfType<T>().Any(), dialog =>
            {
                if (dialog is T f)
                {
                    // The visibility and used checks make use run once, on the first shown T, even
                    // if the handler sees that form again before it closes.
                    if (f.Visible && !used)
                    {
                        used = true;
                        // A failure is held instead of thrown, so the form is still closed and the
                        // click can finish. It is rethrown after the click.
                        try { use(f); }
                        catch (Exception e) { failure = e; }
                        f.Close();
                    }
                }
                else if (dialog.Visible)
                    answer?.Invoke(dialog);
            });
            // ExceptionDispatchInfo rethrows with the original stack trace, so the test reports
            // the line in use that failed.
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Finds the one receiver panel whose rec has the id. Single throws if none or several
        /// match.
        /// </summary>
        private static NotificationPanel ReceiverPanel(FormNotifications f, int id) =>
            Ui.Get<FlowLayoutPanel>(f, "flowLayoutPanelReceivers").Controls.Cast<NotificationPanel>().Single(p => p.rec.Id == id);

        /// <summary>
        /// Creates a receiver on the server at level 1, bypassing the form, so a test has a known
        /// receiver to change through the UI.
        /// </summary>
        private CloudNotificationReceiver NewReceiver(string name) =>
            ecapi.Send<CloudNotificationReceiver>(System.Net.Http.HttpMethod.Post, "api/NotificationReceiver", new { Name = name, Email = name + "@demo.example", Level = 1, installation = new { Id = 1 } });

        [Fact]
        public void AlarmLog_ListsTheAlarmsAndTheFilterNarrowsThem()
        {
            LogInAdmin();
            List<CloudAlarmLog> stored = StoredAlarms();

            Use<FormAlarmLog>("toolStripButtonAlarmLog", f =>
            {
                // Before any filter is touched, the list holds the stored alarms that appeared
                // from seven days before today onward.
                Assert.Equal(stored.Where(a => a.TimeAppear >= DateTime.Today.AddDays(-7)).Select(a => a.Id).OrderBy(id => id), Listed(f));
                // With acknowledged and high-priority alarms unchecked, the expected list is the
                // stored alarms that are neither; this expectation has no date condition.
                Ui.Get<CheckBox>(f, "checkBoxAckYes").Checked = false;
                Ui.Get<CheckBox>(f, "checkBoxPriHigh").Checked = false;
                Ui.Get<Button>(f, "buttonUpdate").PerformClick();
                Assert.Equal(stored.Where(a => !a.Acknowledge && a.Priority != (int)AlarmPriority.HIGH).Select(a => a.Id).OrderBy(id => id), Listed(f));
            });
        }

        /// <summary>
        /// A controller alarm whose controller is not among the loaded ones is still listed, named
        /// by its Extra.
        /// </summary>
        [Fact]
        public void AlarmLog_ListsAnAlarmOfAControllerThatIsNotLoaded()
        {
            LogInAdmin();
            // Device id 99 is not among the loaded controllers. The alarm is stamped one hour ago
            // so it falls inside the default window.
            var alarm = ecapi.Send<Newtonsoft.Json.Linq.JObject>(System.Net.Http.HttpMethod.Post, "api/AlarmLog", new
            {
                Extra = "EnOcean PIR gang", AlarmSource = 400, AlarmCode = 10, TimeAppear = DateTime.UtcNow.AddHours(-1), Priority = 2,
                Device = new { Id = 99, Name = "G120 anneks", DeviceType = new { Id = 9, Name = "SccG120" }, Installation = new { Id = 1 } },
                InstallationId = 1
            });
            try
            {
                // The added alarm is deleted in finally so it does not change the lists the other
                // alarm tests expect.
                Use<FormAlarmLog>("toolStripButtonAlarmLog", f => Assert.Contains((int)alarm["Id"], Listed(f)));
            }
            finally { ecapi.Send<Newtonsoft.Json.Linq.JObject>(System.Net.Http.HttpMethod.Delete, "api/AlarmLog/" + alarm["Id"]); }
        }

        /// <summary>
        /// The window runs from the start of the first day to the end of the last, so the alarms
        /// of a single day are all of that day's.
        /// </summary>
        [Fact]
        public void AlarmLogFilter_TakesWholeDays()
        {
            LogInAdmin();
            List<CloudAlarmLog> stored = StoredAlarms();
            // The local date of the latest stored alarm. For example, an alarm at 23:30 local time
            // belongs to that day and not the next.
            DateTime day = stored.Max(a => a.TimeAppear).ToLocalTime().Date;

            Use<FormAlarmLog>("toolStripButtonAlarmLog", f =>
            {
                // With From and To both set to the same day, the list must still hold every alarm
                // from that day's midnight to its end.
                Ui.Get<DateTimePicker>(f, "dateTimePickerFrom").Value = day;
                Ui.Get<DateTimePicker>(f, "dateTimePickerTo").Value = day;
                Ui.Get<Button>(f, "buttonUpdate").PerformClick();
                Assert.Equal(stored.Where(a => a.TimeAppear.ToLocalTime().Date == day).Select(a => a.Id).OrderBy(id => id), Listed(f));
            });
        }

        [Fact]
        public void AcknowledgeAlarms_AreSentAndTheBellStopsForThem()
        {
            LogInAdmin();
            // The bell's images are blank placeholders: the rule that picks them is checked.
            Assert.NotEqual(AlarmPriority.NO_ALARM, Alarms("ActiveAlarms"));
            var ids = new List<int>();

            Use<FormAlarmLog>("toolStripButtonAlarmLog", f =>
            {
                foreach (ListViewItem item in Ui.Get<ListView>(f, "listViewAlarms").Items)
                {
                    var ae = (AlarmEntry)item.Tag;
                    // Only alarms that are neither acknowledged nor disappeared are selected.
                    // Their ids are kept so the server can be checked afterwards.
                    item.Selected = !ae.Ack && !ae.Disappeared;
                    if (item.Selected) ids.Add(ae.id);
                }
                Ui.Get<Button>(f, "buttonAck").PerformClick();
            });

            Assert.NotEmpty(ids);
            // The server is polled while messages are pumped, since the acknowledgement may reach
            // it after the click returns. Each selected alarm must also carry the admin user as
            // Init.
            Ui.PumpUntil(() => StoredAlarms().Where(a => ids.Contains(a.Id)).All(a => a.Acknowledge && a.Init == EcapiFixture.AdminUser));
            Ui.PumpUntil(() => (AlarmPriority)Alarms("ActiveAlarms") == AlarmPriority.NO_ALARM);
        }

        [Fact]
        public void AddReceiver_RefusesAnEmptyEmailThenStoresIt()
        {
            LogInAdmin();
            int tries = 0;

            Use<FormNotifications>("toolStripButtonNotifications", f =>
            {
                ToolStripButton add = Ui.Get<ToolStripButton>(f, "toolStripButtonAddEvent");
                Assert.True(add.Enabled);
                add.PerformClick();
            }, dialog =>
            {
                // Answered again only once the refusal's message box is closed.
                if (dialog is FormNotificationReceiver r && tries < 2 && !Application.OpenForms.Cast<Form>().Any(Ui.IsMessageBox))
                {
                    Ui.Get<TextBox>(r, "textBoxName").Text = "Driftsleder";
                    // The first try sends an empty e-mail, which must be refused with a message;
                    // the second try sends a valid address. Because tries stops at 2, no further
                    // answers are given.
                    Ui.Get<TextBox>(r, "textBoxEmail").Text = tries++ == 0 ? "" : "drift@demo.example";
                    ((Button)r.AcceptButton).PerformClick();
                }
            });

            // Exactly one message is expected: the refusal of the empty e-mail.
            Assert.Equal(1, messages);
            CloudNotificationReceiver stored = Receivers().Single(x => x.Name == "Driftsleder");
            Assert.Equal("drift@demo.example", stored.Email);
            // No level is chosen in the form, so the stored level is the index of PrioHelp's
            // default, Høj.
            Assert.Equal(new PrioHelp().GetIdx(new PrioHelp().GetDefault()), stored.Level);
        }

        [Fact]
        public void EditReceiver_StoresTheChange()
        {
            LogInAdmin();
            CloudNotificationReceiver rec = NewReceiver("vagt");

            Use<FormNotifications>("toolStripButtonNotifications", f => Ui.Call(ReceiverPanel(f, rec.Id), "OnDoubleClick", EventArgs.Empty), dialog =>
            {
                if (dialog is FormNotificationReceiver r)
                {
                    Ui.Get<TextBox>(r, "textBoxEmail").Text = "nat@demo.example";
                    Ui.Get<ComboBox>(r, "comboBoxLevel").SelectedItem = "Lav";
                    ((Button)r.AcceptButton).PerformClick();
                }
            });

            CloudNotificationReceiver stored = Receivers().Single(x => x.Id == rec.Id);
            Assert.Equal("nat@demo.example", stored.Email);
            // Lav is stored as its index, 3, the same number FromIdx maps back to Lav.
            Assert.Equal(3, stored.Level);
        }

        /// <summary>
        /// Each click on the level steps it (Høj, Mellem, Lav, Ingen); Cancel takes it back, Apply
        /// sends it.
        /// </summary>
        [Fact]
        public void ReceiverLevel_StepsOnEachClickAndIsSentOnApply()
        {
            LogInAdmin();
            CloudNotificationReceiver rec = NewReceiver("niveau");

            Use<FormNotifications>("toolStripButtonNotifications", f =>
            {
                Label level = Ui.Get<Label>(ReceiverPanel(f, rec.Id), "labelLevel");
                // Starting from the default Høj, one click gives Mellem. Cancel then restores Høj,
                // and three more clicks step through Mellem and Lav to Ingen.
                Ui.Call(level, "OnClick", EventArgs.Empty);
                Assert.Equal("Mellem", level.Text);
                Ui.Get<ToolStripButton>(f, "toolStripButtonWeekPrgCancel").PerformClick();
                Assert.Equal("Høj", level.Text);
                for (int i = 0; i < 3; i++)
                    Ui.Call(level, "OnClick", EventArgs.Empty);
                Assert.Equal("Ingen", level.Text);
                Ui.Get<ToolStripButton>(f, "toolStripButtonWeekPrgApply").PerformClick();
            });

            // Ingen, applied last, is stored as index 0.
            Assert.Equal(0, Receivers().Single(x => x.Id == rec.Id).Level);
        }

        [Fact]
        public void DeleteReceiver_RemovesTheSelectedOnly()
        {
            LogInAdmin();
            CloudNotificationReceiver gone = NewReceiver("slet"), kept = NewReceiver("behold");

            Use<FormNotifications>("toolStripButtonNotifications", f =>
            {
                // Delete mode is switched on first, then clicking the panel marks it, and Apply
                // sends the deletion. Only the marked receiver is removed; the other created
                // receiver stays.
                Ui.Get<ToolStripButton>(f, "toolStripButtonDeleteEvents").PerformClick();
                Ui.Call(ReceiverPanel(f, gone.Id), "OnClick", EventArgs.Empty);
                Ui.Get<ToolStripButton>(f, "toolStripButtonWeekPrgApply").PerformClick();
            });

            Assert.DoesNotContain(Receivers(), x => x.Id == gone.Id);
            Assert.Contains(Receivers(), x => x.Id == kept.Id);
        }

        [Fact]
        public void SmsForm_ShowsTheMessagesAndSavesThePhoneBookAndTheAckTime()
        {
            LogInAdmin();
            Func<List<CloudSMSPhoneBook>> phoneBook = () => ecapi.Get<List<CloudSMSPhoneBook>>("api/SMSPhoneBook?InstallationId=1");
            List<CloudSMSPhoneBook> before = phoneBook().OrderBy(p => p.Sequence).ToList();

            Use<FormSms>("toolStripButtonSms", f =>
            {
                Assert.Equal(ecapi.Get<List<CloudSms>>("api/Sms?InstallationId=1").Count, Ui.Get<ListView>(f, "listViewSms").Items.Count);
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridViewPhoneBook");
                // The grid has one row more than the phone book has entries.
                Assert.Equal(before.Count + 1, grid.Rows.Count);
                // Cell 4 holds Active, so row 1's flag is flipped. Row 0 is then removed, and Nabo
                // is added with sequence 9; the value 3 in the added row is not checked
                // afterwards.
                grid.Rows[1].Cells[4].Value = !before[1].Active;
                grid.Rows.RemoveAt(0);
                grid.Rows.Add("Nabo", "+4511223344", 3, 9, true);
                Ui.Get<NumericUpDown>(f, "numericUpDownAckTime").Value = 45;
                Ui.Get<Button>(f, "buttonApply").PerformClick();
            });

            List<CloudSMSPhoneBook> after = phoneBook();
            Assert.DoesNotContain(after, p => p.Id == before[0].Id);
            Assert.Equal(!before[1].Active, after.Single(p => p.Id == before[1].Id).Active);
            Assert.Contains(after, p => p.Name == "Nabo" && p.Number == "+4511223344" && p.Sequence == 9 && p.Active);
            // The acknowledgement time of 45 is stored on installation 1.
            Assert.Equal(45, ecapi.Get<CloudInstallation>("api/Installation/1").SmsAlarmAckTime);

            // A read-only user sends nothing from the form.
            Click(Control<ToolStripButton>("toolStripButtonChangeUser"), () => Loaded(EcapiFixture.RestrictedUser), Answer(EcapiFixture.RestrictedUser, EcapiFixture.RestrictedPassword));
            // After switching to the restricted user, setting 50 and applying must leave 45 on the
            // server.
            Use<FormSms>("toolStripButtonSms", f =>
            {
                Ui.Get<NumericUpDown>(f, "numericUpDownAckTime").Value = 50;
                Ui.Get<Button>(f, "buttonApply").PerformClick();
            });
            Assert.Equal(45, ecapi.Get<CloudInstallation>("api/Installation/1").SmsAlarmAckTime);
        }

        /// <summary>
        /// The bell takes the most severe alarm that is present and not acknowledged; device
        /// alarms and the SMS module fault count acknowledged ones too, disappeared ones never.
        /// </summary>
        [Fact]
        public void ActiveAlarms_TheMostSevereAlarmPresentAndNotAcknowledged()
        {
            // The static list is swapped for a test list and restored in finally, so the other
            // tests keep the loaded log. Because the field holds this very list object, later Add,
            // RemoveAt and Clear calls on alarms change what AlarmLog sees without setting the
            // field again.
            FieldInfo full = alarmLog.GetField("fullAlarmLog", BindingFlags.NonPublic | BindingFlags.Static);
            object saved = full.GetValue(null);
            var alarms = new List<AlarmEntry>
            {
                new AlarmEntry { deviceId = 1, Priority = AlarmPriority.HIGH, Disappeared = true, alarmSource = ALARM_SOURCE.SYS_SMS_MODULE },
                new AlarmEntry { deviceId = 2, Priority = AlarmPriority.MEDIUM, Ack = true, alarmSource = ALARM_SOURCE.SYS_SMS_MODULE },
                new AlarmEntry { deviceId = 3, Priority = AlarmPriority.LOW },
            };
            try
            {
                full.SetValue(null, alarms);
                // HIGH has disappeared and MEDIUM is acknowledged, so device 3's unacknowledged
                // LOW is the most severe. Device 2's acknowledged SMS-module alarm still sets the
                // fault and counts for device 2, while disappeared device 1 counts for nothing.
                Assert.Equal(AlarmPriority.LOW, Alarms("ActiveAlarms"));
                Assert.True((bool)Alarms("GetSmsModuleFault"));
                Assert.True((bool)Alarms("ActiveDeviceAlarms", 2));
                Assert.False((bool)Alarms("ActiveDeviceAlarms", 1));

                alarms.Add(new AlarmEntry { deviceId = 4, Priority = AlarmPriority.MEDIUM });
                alarms.RemoveAt(1);
                // After removing device 2 and adding an unacknowledged MEDIUM, the bell shows
                // MEDIUM. The only SMS-module alarm left has disappeared, so there is no module
                // fault.
                Assert.Equal(AlarmPriority.MEDIUM, Alarms("ActiveAlarms"));
                Assert.False((bool)Alarms("GetSmsModuleFault"));

                alarms.Clear();
                // An empty list gives NO_ALARM.
                Assert.Equal(AlarmPriority.NO_ALARM, Alarms("ActiveAlarms"));
            }
            finally
            {
                full.SetValue(null, saved);
            }
        }

        /// <summary>
        /// The levels step in list order and wrap; a level's index is the alarm priority it
        /// names, as the alarm log shows it.
        /// </summary>
        [Fact]
        public void PrioHelp_StepsThroughTheLevelsAndWraps()
        {
            var prio = new PrioHelp();
            // The levels run in the order Høj, Mellem, Lav, Ingen. Next of Ingen wraps to Høj, and
            // an unknown name gives Ingen.
            Assert.Equal("Høj", prio.Next("Ingen"));
            Assert.Equal("Ingen", prio.Next("Lav"));
            Assert.Equal("Ingen", prio.Next("ukendt"));
            Assert.Equal("Høj", prio.GetDefault());
            // GetIdx and FromIdx translate between level names and the AlarmPriority numbers in
            // both directions.
            Assert.Equal((int)AlarmPriority.MEDIUM, prio.GetIdx("Mellem"));
            Assert.Equal("Lav", prio.FromIdx((int)AlarmPriority.LOW));
        }
    }
}
