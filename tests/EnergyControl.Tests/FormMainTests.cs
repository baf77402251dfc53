/*
 * Drives the main window as a user would: it logs in and out, changes user, uses easy logins,
 * picks the server and reacts to timer1's token and idle checks. Each test gets a new FormMain
 * whose saved user and easy-login files were deleted first, while the server and its data are
 * shared across the class through EcapiFixture. Click and LogIn post a tool-strip click onto the
 * UI thread and pump messages until a condition holds. Answer callbacks fill in the dialogs that
 * appear, and message boxes are counted and closed. Dispose closes the form and puts the thread's
 * original synchronization context back.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using EnergyControl.LoginForm;
using EnergyControl.Model.Authorization;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;
using EnergyControl.Util;
using Xunit;

namespace EnergyControl.Tests
{
    /// <summary>
    /// The main window against the stand-in server: started, logged in and out through its own
    /// controls and dialogs as a user does it.
    /// </summary>
    public sealed partial class FormMainTests : IClassFixture<EcapiFixture>, IDisposable
    {
        private readonly EcapiFixture ecapi;
        private readonly FormMain form;
        /// <summary>
        /// Captured before the form exists, so it is the context the test runner had, which Dispose
        /// restores.
        /// </summary>
        private readonly SynchronizationContext context = SynchronizationContext.Current;
        /// <summary>
        /// Counts message boxes closed by the helpers; the wrong-password and empty-name tests
        /// expect exactly one.
        /// </summary>
        private int messages;

        public FormMainTests(EcapiFixture ecapi)
        {
            this.ecapi = ecapi;
            // Removing these two files keeps a stay-signed-in user or easy logins saved by an
            // earlier test out of this one; File.Delete does nothing when a file is absent.
            string settings = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/SoftControl/EnergyControlV2/";
            File.Delete(settings + "UserDetails.xml");
            File.Delete(settings + "EasyLogins.xml");
            form = Start();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            // Creating the form installed the WinForms context on this thread; the next tests
            // must not post their continuations to it.
            SynchronizationContext.SetSynchronizationContext(context);
        }

        private static FormMain Start()
        {
            var main = new FormMain();
            main.Show();
            return main;
        }

        private T Control<T>(string name) => Ui.Get<T>(form, name);

        private int Tabs => Control<TabControl>("tabControlEnergyControl").TabPages.Count;

        /// <summary>
        /// A log-in counts as finished only when the user is set and logged on, timer1 runs and the
        /// form is no longer busy loading the installation.
        /// </summary>
        private bool Loaded(string user) => Global.User.UserName == user && Global.User.IsUserLoggedOn && Control<Timer>("timer1").Enabled && !form.IsBusy;

        /// <summary>
        /// Fills in and accepts the log-in dialog.
        /// </summary>
        private Action<Form> Answer(string user, string password)
        {
            return dialog =>
            {
                // Acts only once the log-in dialog is visible, because the pump may report it
                // earlier.
                if (dialog is FormLogin login && login.Visible)
                {
                    Ui.Get<TextBox>(login, "textBoxUserName").Text = user;
                    Ui.Get<TextBox>(login, "textBoxPassword").Text = password;
                    ((Button)login.AcceptButton).PerformClick();
                }
            };
        }

        /// <summary>
        /// Clicks the item and answers the dialogs that follow; message boxes are counted and
        /// closed.
        /// </summary>
        private void Click(ToolStripItem item, Func<bool> done, Action<Form> answer = null)
        {
            // Posted rather than clicked directly, so any modal dialog the click opens runs inside
            // the pump below.
            form.BeginInvoke(new Action(() => item.PerformClick()));
            Ui.PumpUntil(done, dialog =>
            {
                // Other dialogs go to the answer callback; a message box is counted and closed
                // only once it is visible.
                if (!Ui.IsMessageBox(dialog))
                    answer?.Invoke(dialog);
                else if (dialog.Visible)
                {
                    messages++;
                    dialog.Close();
                }
            });
        }

        private void LogIn(string user, string password)
        {
            Click(Control<ToolStripButton>("toolStripButtonLogIn"), () => Loaded(user), Answer(user, password));
        }

        [Fact]
        public void LogIn_LoadsTheInstallationAndStartsTheTimer()
        {
            Assert.Equal("Ikke logget på", Control<Label>("labelUser").Text);
            Assert.False(Control<Timer>("timer1").Enabled);

            LogIn(EcapiFixture.AdminUser, EcapiFixture.AdminPassword);

            Assert.Equal(EcapiFixture.AdminUser, Control<Label>("labelUser").Text);
            Assert.Equal(1, Global.factory.installation.Id);
            Assert.Equal(new[] { "Stue", "1. sal", "Teknik" }, Control<TabControl>("tabControlEnergyControl").TabPages.Cast<TabPage>().Select(t => t.Text));
            Assert.False(Control<ToolStripButton>("toolStripButtonLogIn").Enabled);
            Assert.True(Control<ToolStripButton>("toolStripButtonLogOut").Enabled);
        }

        [Fact]
        public void LogIn_WrongPasswordShowsTheMessageAndLoadsNothing()
        {
            // Waits for exactly one message box and an idle form, so the assertions run after the
            // failed attempt has settled.
            Click(Control<ToolStripButton>("toolStripButtonLogIn"), () => messages == 1 && !form.IsBusy, Answer(EcapiFixture.AdminUser, "wrong"));

            Assert.False(Global.User.IsUserLoggedOn);
            Assert.Equal(0, Tabs);
            Assert.False(Control<Timer>("timer1").Enabled);
            Assert.Equal("Ikke logget på", Control<Label>("labelUser").Text);
        }

        [Fact]
        public void LogInDialog_RefusesAnEmptyUserName()
        {
            // Shows the log-in dialog alone; its accept button is clicked once with the user name
            // left empty.
            using (var login = new FormLogin())
            {
                bool clicked = false;
                DialogResult result = DialogResult.None;
                form.BeginInvoke(new Action(() => result = login.ShowDialog()));
                Ui.PumpUntil(() => result != DialogResult.None, dialog =>
                {
                    if (Ui.IsMessageBox(dialog))
                    {
                        messages++;
                        dialog.Close();
                    }
                    else if (dialog == login && !clicked)
                    {
                        // The flag stops a second click when the pump reports the dialog again.
                        clicked = true;
                        ((Button)login.AcceptButton).PerformClick();
                    }
                    else if (dialog == login && messages == 1)
                        login.Close();
                });
                // Closing the modal dialog after the message box gives DialogResult.Cancel, which
                // ends the pump.
                Assert.Equal(1, messages);
                Assert.Equal(DialogResult.Cancel, result);
            }
        }

        [Fact]
        public void LogOut_ClearsTreesAndTabs()
        {
            LogIn(EcapiFixture.AdminUser, EcapiFixture.AdminPassword);

            Click(Control<ToolStripMenuItem>("ToolStripMenuItemLogOut"), () => !Global.User.IsUserLoggedOn && !form.IsBusy);

            Assert.Equal(0, Tabs);
            Assert.Equal(0, Control<TreeView>("treeView1").Nodes.Count);
            Assert.Equal(0, Control<TreeView>("treeViewComponents").Nodes.Count);
            Assert.False(Control<Timer>("timer1").Enabled);
            Assert.True(Control<ToolStripButton>("toolStripButtonLogIn").Enabled);
            Assert.Equal("Ikke logget på", Control<Label>("labelUser").Text);
        }

        [Fact]
        public void ChangeUser_LoadsTheOtherUsersInstallation()
        {
            LogIn(EcapiFixture.AdminUser, EcapiFixture.AdminPassword);

            // Logs in as another user without logging out first; Loaded waits for that user's
            // installation.
            Click(Control<ToolStripButton>("toolStripButtonChangeUser"), () => Loaded("other"), Answer("other", "other123"));

            Assert.Equal(2, Global.User.InstallationID);
            Assert.Equal("Sommerhus", Control<TabControl>("tabControlEnergyControl").TabPages.Cast<TabPage>().Single().Text);
        }

        [Fact]
        public void EasyLogin_KeptInItsSettingsAndSelectedLogsInThatUser()
        {
            LogIn(EcapiFixture.AdminUser, EcapiFixture.AdminPassword);
            var combo = Control<ComboBox>("comboBoxEasyLogins");
            Assert.Equal(0, combo.Items.Count);

            // Adds an easy login through the settings dialog by calling its Add and OK handlers
            // directly; the wait ends when the main window's combo box holds the entry.
            Click(Control<ToolStripMenuItem>("ToolStripMenuItemEasyLogin"), () => combo.Items.Count == 1, dialog =>
            {
                if (dialog is FormLoginSetting setting && setting.Visible)
                {
                    Ui.Get<TextBox>(setting, "textBoxName").Text = "Sommerhus";
                    Ui.Get<TextBox>(setting, "textBoxUserName").Text = "other";
                    Ui.Get<TextBox>(setting, "textBoxPassword").Text = "other123";
                    Ui.Call(setting, "buttonAdd_Click", null, EventArgs.Empty);
                    Ui.Call(setting, "buttonOk_Click", null, EventArgs.Empty);
                }
            });
            // The saved entry records the server the program is pointed at now.
            Assert.Equal(HandleSolrito.baseUrl.ToString(), APPSetting.GetEasyLoginList().Single().ServerUrl);

            // Choosing the entry is enough to log that user in, with no dialog.
            combo.SelectedIndex = 0;
            Ui.PumpUntil(() => Loaded("other"));

            Assert.Equal(2, Global.User.InstallationID);
            Assert.Equal(1, Tabs);
            Assert.Same(combo.Items[0], combo.SelectedItem);
        }

        [Fact]
        public void ServerChoice_PointsTheProgramAtTheChosenServer()
        {
            string standIn = HandleSolrito.baseUrl.ToString();
            // Points the program away from the fixture's server, so the wait below can end only
            // once the dialog has chosen that server again.
            HandleSolrito.SetEcapiUrl(new EcapiUrls { ServerUrl = "http://127.0.0.1:1/", IsLocalUrl = true });

            Click(Control<ToolStripMenuItem>("serverToolStripMenuItem"), () => HandleSolrito.baseUrl.ToString() == standIn, dialog =>
            {
                if (dialog is FormConfigSetting setting && setting.Visible)
                {
                    // Entered without the trailing slash, while the wait compares with the slashed
                    // form, so the dialog must normalise the address.
                    Ui.Get<TextBox>(setting, "textBoxUrl").Text = standIn.TrimEnd('/');
                    Ui.Call(setting, "buttonAdd_Click", null, EventArgs.Empty);
                    Ui.Call(setting, "buttonOk_Click", null, EventArgs.Empty);
                }
            });

            Assert.Equal(standIn, APPSetting.GetServerList().Single(x => x.Selected).ServerUrl);
            // Logging in again shows the program really reaches the chosen server.
            LogIn(EcapiFixture.AdminUser, EcapiFixture.AdminPassword);
        }

        [Fact]
        public void Start_LogsInTheUserWhoStayedSignedIn()
        {
            // Logs in outside the form with the third argument true, unlike the fixture's LogIn;
            // Global.User is then cleared, so the new window must restore the user from the saved
            // settings.
            Ui.Await(ManageAccount.LogInAsync(EcapiFixture.RestrictedUser, EcapiFixture.RestrictedPassword, true, false));
            Global.User = null;

            using (var next = Start())
            {
                Ui.PumpUntil(() => Global.User.UserName == EcapiFixture.RestrictedUser && Ui.Get<Timer>(next, "timer1").Enabled);
                var tabs = Ui.Get<TabControl>(next, "tabControlEnergyControl").TabPages.Cast<TabPage>().Select(t => (CloudFeTabPage)t.Tag);
                // A restricted user may only open the pages of access level 0.
                Assert.Equal(new[] { true, false, false }, tabs.Select(t => t.IsEnabled));
                next.Close();
            }
        }

        /// <summary>
        /// timer1's checks: an expired token logs a stay-signed-in user in again and everyone
        /// else out; an idle user is logged out unless he stays signed in.
        /// </summary>
        [Fact]
        public void Tick_RenewsOrEndsTheSessionByTokenAndIdleness()
        {
            LogIn(EcapiFixture.AdminUser, EcapiFixture.AdminPassword);
            // An expired refresh token on a stay-signed-in user must lead to a fresh token while
            // the user stays logged on.
            Global.User.Isstayigned = true;
            Global.User.Tokens.RefreshToken.Expires = DateTimeOffset.Now.AddMinutes(-1);
            Ui.Call(form, "timer1_Tick", null, EventArgs.Empty);
            Ui.PumpUntil(() => !Global.User.IsTokenExpire);
            Assert.True(Global.User.IsUserLoggedOn);

            // The same expiry without stay-signed-in logs the user out and clears the tabs.
            Global.User.Isstayigned = false;
            Global.User.Tokens.RefreshToken.Expires = DateTimeOffset.Now.AddMinutes(-1);
            Ui.Call(form, "timer1_Tick", null, EventArgs.Empty);
            Ui.PumpUntil(() => !Global.User.IsUserLoggedOn && !form.IsBusy);
            Assert.Equal(0, Tabs);

            LogIn(EcapiFixture.AdminUser, EcapiFixture.AdminPassword);
            // Idle's timings are static and shared by later tests, so they are restored in
            // finally.
            TimeSpan warn = Idle.WarnAfter, logOut = Idle.LogOutAfter;
            try
            {
                // A log-out time of zero makes the user idle at once.
                Idle.LogOutAfter = TimeSpan.Zero;
                Global.User.Isstayigned = true;
                Ui.Call(form, "timer1_Tick", null, EventArgs.Empty);
                Ui.PumpUntil(() => !form.IsBusy);
                Assert.True(Global.User.IsUserLoggedOn);

                Global.User.Isstayigned = false;
                Ui.Call(form, "timer1_Tick", null, EventArgs.Empty);
                Ui.PumpUntil(() => !Global.User.IsUserLoggedOn && !form.IsBusy);
                Assert.Equal(0, Tabs);
            }
            finally
            {
                Idle.WarnAfter = warn;
                Idle.LogOutAfter = logOut;
            }
        }

        /// <summary>
        /// timer1 shows the idle warning modally and does not tick meanwhile under Mono: the warning
        /// closes itself when the log-out time is reached, and the tick then logs the user out.
        /// </summary>
        [Fact]
        public void Tick_IdleWarningClosesItselfAtTheLogOutTime()
        {
            LogIn(EcapiFixture.AdminUser, EcapiFixture.AdminPassword);
            Global.User.Isstayigned = false;
            TimeSpan warn = Idle.WarnAfter, logOut = Idle.LogOutAfter;
            // MaxValue means the warning has not been seen yet.
            DateTime shown = DateTime.MaxValue;
            try
            {
                Idle.WarnAfter = TimeSpan.Zero;
                Idle.LogOutAfter = TimeSpan.FromHours(1);
                Ui.PumpUntil(() => !Global.User.IsUserLoggedOn && !form.IsBusy, dialog =>
                {
                    if (!(dialog is FormIdle) || !dialog.Visible)
                        return;
                    if (shown == DateTime.MaxValue)
                    {
                        shown = DateTime.Now;
                        // Once the warning shows, the log-out time drops to zero, so the warning
                        // should close itself.
                        Idle.LogOutAfter = TimeSpan.Zero;
                    }
                    // A warning that does not close itself is closed here, too late.
                    else if (DateTime.Now - shown > TimeSpan.FromSeconds(10))
                        dialog.Close();
                });
                // The warning must have closed well within the ten seconds after which the pump
                // would close it.
                Assert.True(DateTime.Now - shown < TimeSpan.FromSeconds(10));
                Assert.True(Ui.Get<FormIdle>(form, "formIdle").IsDisposed);
                Assert.Equal(0, Tabs);
            }
            finally
            {
                Idle.WarnAfter = warn;
                Idle.LogOutAfter = logOut;
            }
        }

        /// <summary>
        /// Only a moved pointer is input: the mouse move that a window appearing under the resting
        /// pointer gets (the idle warning itself) does not keep the session.
        /// </summary>
        [Fact]
        public void Idle_AMouseMoveCountsOnlyWhenThePointerMoved()
        {
            // InputFilter is private, so it is created by reflection; the message is the mouse
            // move sent to it.
            var filter = (IMessageFilter)Activator.CreateInstance(typeof(Idle).GetNestedType("InputFilter", System.Reflection.BindingFlags.NonPublic));
            Message move = Message.Create(IntPtr.Zero, 0x200, IntPtr.Zero, IntPtr.Zero);
            TimeSpan warn = Idle.WarnAfter;
            try
            {
                Idle.WarnAfter = TimeSpan.FromMilliseconds(100);
                // Two moves at the same pointer position, 200 ms apart with a 100 ms warning time,
                // must leave the user idle.
                filter.PreFilterMessage(ref move);
                Thread.Sleep(200);
                filter.PreFilterMessage(ref move);
                Assert.True(Idle.IsIdle());

                // Moving the pointer one pixel makes the next mouse move count as input.
                Cursor.Position = new System.Drawing.Point(Cursor.Position.X + 1, Cursor.Position.Y + 1);
                filter.PreFilterMessage(ref move);
                Assert.False(Idle.IsIdle());
            }
            finally
            {
                Idle.WarnAfter = warn;
            }
        }
    }
}
