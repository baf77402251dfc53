using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.LoginForm;
using EnergyControl.Model.Authorization;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;

namespace EnergyControl
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Brings the screen in line with Global.User: the user label, the log-in and log-out
        /// controls, the administrator menus and the easy-login list. A logged-on user gets the installation loaded again
        /// (after a log-in, a change of user or a refresh) and timer1 started; a logged-off user
        /// keeps the empty screen that LogOutAsync left.
        /// </summary>
        private async Task UpdateUserAsync(LoginType loginType)
        {
            IsBusy = true;
            bool isLoggedOn = CheckForLoggedIn();
            labelUser.Text = isLoggedOn ? Global.User.UserName : "Ikke logget på";
            if (isLoggedOn && loginType != LoginType.Logout)
            {
                timer1.Enabled = false;
                DeleteGuiDevices();
                SetLoading(true);
                try
                {
                    await LoadGuiData();
                }
                catch (Exception ex)
                {
                    log.Error("[UpdateUserAsync] Loading the installation failed", ex);
                }
                SetLoading(false);
                // The tab headers are drawn again with the rights that the load has set.
                tabControlEnergyControl.Invalidate();
                // A failed load has logged the user out already.
                timer1.Enabled = CheckForLoggedIn();
            }
            // Tabs, API keys and the users are administrator jobs.
            ToolStripMenuItemTabs.Enabled = ToolStripMenuItemApiKey.Enabled = ToolStripMenuItemAdministration.Enabled = CheckForLoggedIn() && Global.User.IsUserAllowed(ValmeRaRoles.Admin);
            UpdateEasyLoginList(CheckForLoggedIn(), loginType);
            IsBusy = false;
        }

        /// <summary>
        /// Fills the easy-login combo from EasyLogins.xml and selects the entry of the logged-on
        /// user on the current server. The selection is set with the handler detached, so filling
        /// the list does not start a log-in.
        /// </summary>
        private void UpdateEasyLoginList(bool isLoggedOn, LoginType loginType)
        {
            comboBoxEasyLogins.SelectedIndexChanged -= comboBoxEasyLogins_SelectedIndexChanged;
            var logins = APPSetting.GetEasyLoginList();
            comboBoxEasyLogins.Items.Clear();
            comboBoxEasyLogins.Items.AddRange(logins.ToArray());
            if (isLoggedOn && loginType != LoginType.Logout)
                comboBoxEasyLogins.SelectedItem = logins.FirstOrDefault(x =>
                    x.UserName == Global.User.UserName && x.ServerUrl == APPSetting.GetServerAsString(APPSetting.EcapiUrl));
            comboBoxEasyLogins.Visible = logins.Count > 0;
            comboBoxEasyLogins.SelectedIndexChanged += comboBoxEasyLogins_SelectedIndexChanged;
        }

        private void RelocateLoadingLabel()
        {
            labelLoading.Location = new Point((ClientSize.Width - labelLoading.Width) / 2, (ClientSize.Height - labelLoading.Height) / 2);
            labelLoading.BringToFront();
        }

        /// <summary>
        /// Shows the main form's progress bar until every task in ProgressTaskHandler.RunningTask
        /// has finished. The device forms call it on each tick while their tasks run.
        /// </summary>
        public async void ShowMainFromProgressbar()
        {
            if (mainprogressBar.Visible)
                return;
            mainprogressBar.Style = ProgressBarStyle.Marquee;
            mainprogressBar.Visible = true;
            mainprogressBar.BringToFront();
            try
            {
                await Task.WhenAll(ProgressTaskHandler.RunningTask.ToList());
            }
            catch (Exception ex)
            {
                log.Error("[ShowMainFromProgressbar] A task failed", ex);
            }
            mainprogressBar.Visible = false;
        }

        private async void toolStripButtonLogIn_Click(object sender, EventArgs e)
        {
            await LogInFromDialogAsync(LoginType.Login);
        }

        private async void toolStripButtonChangeUser_Click(object sender, EventArgs e)
        {
            await LogInFromDialogAsync(LoginType.ChangeUser);
        }

        /// <summary>
        /// Asks for user name and password; a change of user ends the current session first.
        /// The answer is treated as the easy-login combo treats it.
        /// </summary>
        private async Task LogInFromDialogAsync(LoginType loginType)
        {
            using (var formLogin = new FormLogin())
            {
                if (formLogin.ShowDialog(this) != DialogResult.OK)
                    return;
                if (Global.User.IsUserLoggedOn)
                    await LogOutAsync(LoginType.ChangeUser);
                IsBusy = true;
                var loginResult = await ManageAccount.LogInAsync(formLogin.UserName, formLogin.Password, formLogin.StaySignedIn, formLogin.RememberMe);
                IsBusy = false;
                if (AcceptLoginResult(loginResult, formLogin.UserName))
                    await UpdateUserAsync(loginType);
                else
                    await LogOutAsync();
            }
        }

        /// <summary>
        /// Dragging the floor plan with the left button scrolls its tab page.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !(((Control)sender).Parent is ScrollableControl page))
                return;
            moving = true;
            mousePos = Control.MousePosition;
            scrollStartX = -page.AutoScrollPosition.X;
            scrollStartY = -page.AutoScrollPosition.Y;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Point pos = Control.MousePosition;
            if (!moving || (pos.X == lastMouseX && pos.Y == lastMouseY) || !(((Control)sender).Parent is ScrollableControl page))
                return;
            lastMouseX = pos.X;
            lastMouseY = pos.Y;
            page.AutoScrollPosition = new Point(scrollStartX - (pos.X - mousePos.X), scrollStartY - (pos.Y - mousePos.Y));
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            moving = false;
            lastMouseX = -1;
            lastMouseY = -1;
        }

        /// <summary>
        /// Escape ends a drag of the floor plan.
        /// </summary>
        private void pictureBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                pictureBox1_MouseUp(sender, null);
        }

        /// <summary>
        /// Once a second: the panel positions queued by a move (or by a panel that had none) are
        /// taken off their queues here on the UI thread and sent by BGWorkerUpdateUILocations,
        /// while labelLoadingChanges shows that changes are being saved.
        /// </summary>
        private void TMHandleGUIUpdates_Tick(object sender, EventArgs e)
        {
            if (BGWorkerUpdateUILocations.IsBusy || guiUpdates.Count + guiDpUpdates.Count + guiSpUpdates.Count == 0)
                return;
            var changes = new List<object>(guiUpdates);
            changes.AddRange(guiDpUpdates);
            changes.AddRange(guiSpUpdates);
            guiUpdates.Clear();
            guiDpUpdates.Clear();
            guiSpUpdates.Clear();
            Factory.GuiUpdatesInProgress = true;
            labelLoadingChanges.Visible = true;
            labelLoadingChanges.BringToFront();
            BGWorkerUpdateUILocations.RunWorkerAsync(changes);
        }

        private void BGWorkerUpdateUILocations_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (object change in (List<object>)e.Argument)
            {
                Task<bool> send = change is CloudFEGUI gui ? solrito.SendNewGUICoordsAsync(gui)
                    : change is CloudFeDpGUI dpGui ? solrito.SendNewGuiDpCoordsAsync(dpGui)
                    : solrito.SendNewGuiSpCoordsAsync((CloudFeSpGUI)change);
                if (!send.Result)
                    log.Error("[BGWorkerUpdateUILocations] The new position was not saved");
            }
        }

        private void BGWorkerUpdateUILocations_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                log.Error("[BGWorkerUpdateUILocations] Saving positions failed", e.Error);
            labelLoadingChanges.Visible = false;
            Factory.GuiUpdatesInProgress = false;
        }
    }
}
