using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using EnergyControl.LoginForm;
using EnergyControl.Services;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EnergyControl.Tests
{
    /// <summary>
    /// The account jobs (administration, my profile, change password) and the updates (the
    /// start-up popup, the update menu) against the stand-in server.
    /// </summary>
    public sealed partial class FormMainTests
    {
        private const string NewUser = "newuser";

        private static ApplicationSettingsBase Settings => (ApplicationSettingsBase)typeof(FormMain).Assembly
            .GetType("EnergyControl.Properties.Settings").GetProperty("Default").GetValue(null);

        /// <summary>
        /// Clicks the menu item; true when it opened a T, which use then reads before it is closed.
        /// </summary>
        private bool Menu<T>(string item, Action<T> use = null) where T : Form
        {
            bool opened = false;
            Exception failure = null;
            Do(() => Control<ToolStripMenuItem>(item).PerformClick(), dialog =>
            {
                if (dialog is T shown && !opened)
                {
                    opened = true;
                    try { use?.Invoke(shown); }
                    catch (Exception e) { failure = e; }
                    shown.Close();
                }
            });
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            return opened;
        }

        /// <summary>
        /// The stand-in's answer to a log-in: the token and user, or a message.
        /// </summary>
        private JObject StandInLogIn(string user, string password) => ecapi.Send<JObject>(HttpMethod.Post, "api/Login", new { UserName = user, Password = password });

        /// <summary>
        /// Changes a published version as its publisher would, without the message loop running.
        /// </summary>
        private void PutVersion(int id, object change)
        {
            LoggedInUser.ZenvaZaTokenId = (string)StandInLogIn(EcapiFixture.AdminUser, EcapiFixture.AdminPassword)["Token"];
            ecapi.Send<object>(HttpMethod.Put, $"api/ApplicationVersion/{id}", change);
        }

        private static void ResetSkip(bool save)
        {
            Settings["SkippedUpdate"] = false;
            Settings["LastCheckedVersion"] = "";
            if (save)
                Settings.Save();
        }

        [Fact]
        public void Administration_ListsTheInstallationsUsersWithTheirRoles()
        {
            LogInAdmin();
            string[] rows = null;

            Menu<FormManageUsers>("ToolStripMenuItemAdministration", f => rows = Ui.Get<ListView>(f, "listViewUsers").Items
                .Cast<ListViewItem>().Select(i => i.Text + ": " + i.SubItems[3].Text).ToArray());

            Assert.Equal(new[] { "admin: Administrator", "guest: Begrænset bruger", "newuser: Bruger" }, rows);
        }

        [Fact]
        public void MyProfile_ShowsTheLoggedInUsersNameEmailAndRole()
        {
            LogIn(EcapiFixture.RestrictedUser, EcapiFixture.RestrictedPassword);
            string[] shown = null;

            Menu<FormUserInf>("ToolStripMenuItemMyProfile", f => shown = new[] { "labelName", "labelEmail", "labelRole" }.Select(l => Ui.Get<Label>(f, l).Text).ToArray());

            Assert.Equal(new[] { "Demo Guest", "guest@demo.example", "Begrænset bruger" }, shown);
        }

        /// <summary>
        /// The seed's new user must choose a password at the first log-in; then only that one
        /// logs in, and no more as a first log-in.
        /// </summary>
        [Fact]
        public void FirstLogIn_AsksForANewPasswordAndOnlyThatOneLogsInAfterwards()
        {
            try
            {
                Click(Control<ToolStripButton>("toolStripButtonLogIn"), () => Loaded(NewUser), dialog =>
                {
                    Answer(NewUser, "new123")(dialog);
                    if (dialog is FormChangePassword change && change.Visible)
                    {
                        Ui.Get<TextBox>(change, "textBoxPassword").Text = "ny-kode1";
                        Ui.Get<TextBox>(change, "textBoxRepeat").Text = "ny-kode1";
                        ((Button)change.AcceptButton).PerformClick();
                    }
                });

                Assert.Equal("ny-kode1", Global.User.Password);
                Assert.Null(StandInLogIn(NewUser, "new123")["Token"]);
                Assert.False((bool)StandInLogIn(NewUser, "ny-kode1")["User"]["FirstLogin"]);
            }
            finally
            {
                ecapi.Send<object>(HttpMethod.Put, "api/User/4", new { Password = "new123", FirstLogin = true });
            }
        }

        /// <summary>
        /// Change password (the handler without a menu item): an empty password and a repeat
        /// that differs each give a message, and nothing reaches the server.
        /// </summary>
        [Fact]
        public void ChangePassword_RefusesAnEmptyOrDifferingRepeatAndSendsNothing()
        {
            LogIn(EcapiFixture.RestrictedUser, EcapiFixture.RestrictedPassword);
            var typed = new[] { new[] { "", "" }, new[] { "ny-kode1", "ny-kode2" } };
            int step = 0;

            Do(() => Ui.Call(form, "skiftPasswordToolStripMenuItem_Click", null, EventArgs.Empty), dialog =>
            {
                if (!(dialog is FormChangePassword change) || messages != step)
                    return;
                if (step == typed.Length)
                {
                    change.Close();
                    return;
                }
                Ui.Get<TextBox>(change, "textBoxPassword").Text = typed[step][0];
                Ui.Get<TextBox>(change, "textBoxRepeat").Text = typed[step][1];
                step++;
                ((Button)change.AcceptButton).PerformClick();
            });

            Assert.Equal(2, messages);
            Assert.NotNull(StandInLogIn(EcapiFixture.RestrictedUser, EcapiFixture.RestrictedPassword)["Token"]);
        }

        /// <summary>
        /// The start offers a newer published version; a skipped one is not offered again, a
        /// version newer than the skipped one is.
        /// </summary>
        [Fact]
        public void StartPopup_OffersTheNewerVersionAndRemembersTheSkip()
        {
            ResetSkip(false);
            PutVersion(3, new { State = State.Normal });
            try
            {
                string offered = null;
                // The start's one-shot timer opens the popup once the message loop runs.
                Ui.PumpUntil(() => (bool)Settings["SkippedUpdate"] && !Application.OpenForms.OfType<PopupForm>().Any(), dialog =>
                {
                    if (dialog is PopupForm popup && popup.Visible)
                    {
                        offered = popup.Controls.OfType<Label>().Single().Text;
                        ((Button)popup.CancelButton).PerformClick();
                    }
                });
                Assert.StartsWith("Version 1.1.0.0 ", offered);
                Assert.Equal("1.1.0.0", Settings["LastCheckedVersion"]);

                bool shown = false;
                Action<Form> close = dialog => { if (dialog is PopupForm popup) { shown = true; popup.Close(); } };
                Do(() => Ui.Call(form, "SpawnPopup"), close);
                Assert.False(shown);

                PutVersion(3, new { Version = "1.2.0.0" });
                Do(() => Ui.Call(form, "SpawnPopup"), close);
                Assert.True(shown);
            }
            finally
            {
                PutVersion(3, new { Version = "1.1.0.0", State = State.Release_Candidate });
                ResetSkip(true);
            }
        }

        /// <summary>
        /// Versions compare as numbers, not as text, and a release candidate is never the newest.
        /// </summary>
        [Fact]
        public void NewestVersion_ComparesNumericallyAndLeavesOutReleaseCandidates()
        {
            try
            {
                PutVersion(1, new { Version = "1.0.0.10" });
                PutVersion(3, new { Version = "1.0.0.9", State = State.Normal });
                Assert.Equal("1.0.0.10", new HandleSolrito().GetNewestVersion().Version);
                Assert.True(UpdateCheckerService.CheckForUpdate());

                PutVersion(1, new { State = State.Release_Candidate });
                Assert.Equal("1.0.0.9", new HandleSolrito().GetNewestVersion().Version);
            }
            finally
            {
                PutVersion(1, new { Version = "0.9.0.0", State = State.Normal });
                PutVersion(3, new { Version = "1.1.0.0", State = State.Release_Candidate });
            }
        }

        /// <summary>
        /// Hjælp → Opdater downloads the newest version's installer into ZenvaZa under the
        /// application data; starting the Windows installer then fails here with its message.
        /// </summary>
        [Fact]
        public void UpdateMenu_DownloadsTheInstallerIntoTheAppDataFolder()
        {
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZenvaZa", "FrontEnd_1.1.0.0.msi");
            File.Delete(file);
            // Skipped at the start, so only the menu offers it.
            Settings["SkippedUpdate"] = true;
            Settings["LastCheckedVersion"] = "1.1.0.0";
            PutVersion(3, new { State = State.Normal });
            try
            {
                bool clicked = false;
                Control<ToolStripMenuItem>("opdaterToolStripMenuItem").PerformClick();
                Updater updater = Application.OpenForms.OfType<Updater>().Single();
                Ui.PumpUntil(() => messages == 2, dialog =>
                {
                    if (dialog == updater && !clicked)
                    {
                        clicked = true;
                        Ui.Get<Button>(updater, "UpdateButton").PerformClick();
                    }
                    else if (Ui.IsMessageBox(dialog) && dialog.Visible)
                    {
                        messages++;
                        dialog.Controls.OfType<Button>().First().PerformClick();
                    }
                });
                updater.Close();

                Assert.Equal("EnergyControl FrontEnd 1.1.0.0 installer (stand-in file)\n", File.ReadAllText(file));
            }
            finally
            {
                PutVersion(3, new { State = State.Release_Candidate });
                ResetSkip(false);
            }
        }
    }
}
