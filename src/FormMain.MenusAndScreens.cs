/*
 * Runs the main form's menu, toolbar and screen-switching actions. It swaps between the tab view,
 * components, statistics and macro screens by showing and hiding the same set of panels and tree
 * views. It owner-draws the tab headers and drives the update check: PopupHandler either hands
 * over to the updater or starts a one-second timer, whose tick calls SpawnPopup and then
 * HandlePopupRespone. It also builds the macro button grid and the command list of the selected
 * macro. These methods share _selectedMacro, _macroButtons, the one-shot _editMacro and
 * _deleteMacro flags, and the solrito instance.
 */
using EnergyControl.Alarm;
using EnergyControl.ComponentModules;
using EnergyControl.Components;
using EnergyControl.Devices;
using EnergyControl.FormDiv;
using EnergyControl.GuiComponents;
using EnergyControl.SOLRITO;
using EnergyControl.LoginForm;
using EnergyControl.Model.Authorization;
using EnergyControl.Properties;
using EnergyControl.Services;
using EnergyControl.Sys;
using EnergyControl.Tools;
using EnergyControl.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Linq;
using User = EnergyControl.Model.Authorization.User;

namespace EnergyControl
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Clears the logged-on flag and stops timer1 before removing the GUI devices, so that
        /// timer's Tick is not raised against removed devices while UpdateUserAsync is awaited;
        /// loginType defaults to Logout.
        /// </summary>
        private async Task LogOutAsync(LoginType loginType = LoginType.Logout)
        {
            Global.User.IsUserLoggedOn = false;
            timer1.Enabled = false;
            DeleteGuiDevices();
            await UpdateUserAsync(loginType);
        }

        /// <summary>
        /// Being async void, any exception from LogOutAsync is rethrown on the UI thread's
        /// synchronization context instead of being returned to a caller.
        /// </summary>
        private async void logUdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            await LogOutAsync();
        }

        private void skiftPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The password dialog is given an empty string and shown modally.
            var f = new FormChangePassword("");
            f.ShowDialog();
        }

        private void administrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var f = new FormManageUsers();
            f.ShowDialog();
        }

        private void brugerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var f = new FormUserInf();
            f.ShowDialog();
        }

        private void toolStripButtonEmailNotifications_Click(object sender, EventArgs e)
        {
            // Does nothing when CheckForLoggedIn returns false; emailalarmToolStripMenuItem_Click
            // below repeats the same guard and dialog.
            if (!CheckForLoggedIn())
                return;
            FormNotifications f = new FormNotifications();
            f.ShowDialog();
        }

        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The settings and server menu items both open the same FormConfigSetting dialog.
            var f = new FormConfigSetting();
            f.ShowDialog();
        }

        private void serverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var f = new FormConfigSetting();
            f.ShowDialog();
        }

        private void ToolStripMenuItemEasyLogin_Click(object sender, EventArgs e)
        {
            var f = new FormLoginSetting();
            // The easy-login list is rebuilt only when the dialog closes with OK, passing the
            // current logon state and ChangeUser as the login type.
            if (f.ShowDialog() == DialogResult.OK)
            {
                var logouton = Global.User.IsUserLoggedOn;
                UpdateEasyLoginList(logouton, LoginType.ChangeUser);
            }
        }

        private void toolStrip1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the toolbar with both Ctrl and Shift held reveals toolStripButton3;
            // nothing here hides it again.
            if (ModifierKeys.HasFlag(Keys.Control) && ModifierKeys.HasFlag(Keys.Shift))
                toolStripButton3.Visible = true;
        }

        /// <summary>
        /// Owner-draw handler for each tab header. If changeTabPage is non-negative and matches
        /// this index, the header is filled LimeGreen instead of the page's own BackColor.
        /// </summary>
        private void tabControlEnergyControl_DrawItem(object sender, DrawItemEventArgs e)
        {

            var tabPage = tabControlEnergyControl.TabPages[e.Index];
            var backColor = tabPage.BackColor;
            if (changeTabPage >= 0)
            {
                if (e.Index == changeTabPage)
                    backColor = Color.LimeGreen;
            }
            e.Graphics.FillRectangle(new SolidBrush(backColor), e.Bounds);
            var tabBounds = e.Bounds;

            // The text of the selected tab is moved up 2 px and that of every other tab down 1 px,
            // each shifted 1 px right.
            var offsetModifier = e.State == DrawItemState.Selected ? -2 : 1;
            tabBounds.Offset(1, offsetModifier);

            // A direct cast: a Tag of another type throws, while a null Tag is drawn gray like a
            // disabled page.
            var tsTabPage = (CloudFeTabPage)tabPage.Tag;
            if (tsTabPage != null && tsTabPage.IsEnabled)
                TextRenderer.DrawText(e.Graphics, tabPage.Text, Font, tabBounds, tabPage.ForeColor);
            else
                TextRenderer.DrawText(e.Graphics, tabPage.Text, Font, tabBounds, Color.Gray);

            // tabPageAct and pictureBoxAct end up holding the most recently drawn tab, which need
            // not be the selected one.
            tabPageAct = tabPage;


            var i = e.Index;
            // Guards the index: tab 3 reads picBoxes[3] only when there are at least 4 entries.
            if (picBoxes.Count >= i + 1)
                pictureBoxAct = picBoxes[i];
        }

        private void tabControlEnergyControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Cancels selection of any page whose CloudFeTabPage is disabled, matching the gray
            // text drawn above; a page with no tag stays selectable.
            var tsTabPage = (CloudFeTabPage)e.TabPage?.Tag;
            if (tsTabPage != null && !tsTabPage.IsEnabled)
                e.Cancel = true; // Tabpage is blocked
        }

        private async void ToolStripMenuItemTabs_Click(object sender, EventArgs e)
        {
            // Tab editing is offered only when no master installation exists; otherwise the
            // message explains that tabs cannot be created on a sub-installation.
            if (!Factory.HasMasterInstallation)
            {
                var f = new FormTabs();
                // The user data is refreshed only when FormTabs closes with Cancel, with the
                // loading label and wait cursor shown around the await.
                if (f.ShowDialog() == DialogResult.Cancel)
                {
                    SetLoading(true);
                    await UpdateUserAsync(LoginType.Refresh);
                    SetLoading(false);
                }
            }
            else
                MessageBox.Show(
                    "Da du er logget ind på en underinstallation, er det ikke muligt at oprette faner på installationen.",
                    "Første login",
                    MessageBoxButtons.OK);
        }

        private void ToolStripMenuItemApiKey_Click(object sender, EventArgs e)
        {
            // The API key dialog shares this form's solrito instance.
            var f = new FormApiKey(solrito);
            f.ShowDialog();
        }

        private void emailalarmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckForLoggedIn())
                return;
            FormNotifications f = new FormNotifications();
            f.ShowDialog();
        }

        private void opdaterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartUpdater();
        }

        /// <summary>
        /// The updater window is shown modelessly, so this returns immediately.
        /// </summary>
        public void StartUpdater()
        {
            Updater updater = new Updater();
            updater.Show();
        }

        private void PopupHandler()
        {
            // A mandatory update or an unsupported version starts the updater and fully hides the
            // main form: invisible, out of the taskbar and fully transparent. The method returns
            // before any popup timer is created.
            if (UpdateCheckerService.HasMandatoryUpdate())
            {
                StartUpdater();
                Visible = false;
                ShowInTaskbar = false;
                Opacity = 0;
                this.Hide();
                return;
            }
            else if (!UpdateCheckerService.IsVersionSupported())
            {
                StartUpdater();
                Visible = false;
                ShowInTaskbar = false;
                Opacity = 0;
                this.Hide();
                return;
            }

            // A one-shot one-second delay before SpawnPopup. Subscribing to Tick after Start loses
            // no tick, because a Windows Forms timer raises Tick through the UI message loop only
            // after this method returns.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 1000;
            timer.Start();
            timer.Tick += Timer_Tick;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)sender;
            // The timer is disabled before SpawnPopup because ShowDialog runs a nested message
            // loop; a still-enabled timer would tick every second and open further popups.
            timer.Enabled = false;
            SpawnPopup();
            timer.Dispose();
        }

        private void SpawnPopup()
        {
            // A null version from the database is treated as no internet connection, and no update
            // check follows.
            if (UpdateCheckerService.GetCurrentVersionFromDatabase() == null)
            {
                MessageBox.Show("Der er ingen forbindelse til internettet");
                return;
            }

            // The popup appears only when no update was skipped and CheckForUpdate reports one.
            if (!UpdateCheckerService.CheckUpdateSkipped() && UpdateCheckerService.CheckForUpdate())
            {
                // solrito may not have been created yet when the popup fires, so it is created here on
                // demand.
                if (solrito == null)
                    solrito = new HandleSolrito();
                // Anchors the popup at the form's bottom-right corner: Location (100, 50) with
                // size 800×600 gives (900, 650). new Version throws if the newest version string
                // is malformed.
                PopupForm popup = new PopupForm(new Point(Location.X + Width, Location.Y + Height),
                        new Version(solrito.GetNewestVersion().Version));

                DialogResult result = popup.ShowDialog();
                HandlePopupRespone(result);
            }
        }

        private void HandlePopupRespone(DialogResult result)
        {
            // OK opens the updater and clears SkippedUpdate. Cancel stores the newest version as
            // LastCheckedVersion, sets SkippedUpdate and saves the settings. Any other result
            // changes nothing.
            if (result == DialogResult.OK)
            {
                Updater updater = new Updater();
                updater.Show();
                Settings.Default.SkippedUpdate = false;
            }
            else if (result == DialogResult.Cancel)
            {
                Settings.Default.LastCheckedVersion = solrito.GetNewestVersion().Version.ToString();
                Settings.Default.SkippedUpdate = true;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Shows or hides the loading label and the wait cursor together.
        /// </summary>
        private void SetLoading(bool displayLoader)
        {
            if (displayLoader)
            {
                labelLoading.Visible = true;
                UseWaitCursor = true;
            }
            else
            {
                labelLoading.Visible = false;
                UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Returns to the main screen and empties the macro grid, then drops the selected command,
        /// selected macro and component form.
        /// </summary>
        internal void ResetSubScreens()
        {
            ShowMainScreen();
            ClearMacroList();
            _selectedCommand = null;
            _selectedMacro = null;
            _componentForm = null;
        }

        /// <summary>
        /// Each Show…Screen method, and the statistics handler, sets the visibility of the same
        /// eight controls, so switching from any screen leaves one consistent layout. The main
        /// screen shows the tab control and treeView1.
        /// </summary>
        private void ShowMainScreen()
        {
            tabControlEnergyControl.Show();
            treeView1.Show();
            treeViewStatistics.Hide();
            treeViewComponents.Hide();
            panelComponents.Hide();
            panelStatistics.Hide();
            panelMacros.Hide();
            panelMacroCommands.Hide();
        }

        private void ShowComponentsScreen()
        {
            treeView1.Hide();
            treeViewStatistics.Hide();
            treeViewComponents.Show();
            tabControlEnergyControl.Hide();
            panelStatistics.Hide();
            panelComponents.Show();
            panelMacros.Hide();
            panelMacroCommands.Hide();
            // The component view is cleared only after the components screen is shown.
            ClearComponentView();
        }

        /// <summary>
        /// The macro screen keeps treeView1 visible next to panelMacros, unlike the components and
        /// statistics screens.
        /// </summary>
        private void ShowMacroScreen()
        {
            treeView1.Show();
            treeViewStatistics.Hide();
            treeViewComponents.Hide();
            tabControlEnergyControl.Hide();
            panelStatistics.Hide();
            panelComponents.Hide();
            panelMacros.Show();
            panelMacroCommands.Hide();
        }

        private void ToolStripMenuItemStatistics_Click(object sender, EventArgs e)
        {
            treeView1.Hide();
            treeViewStatistics.Show();
            treeViewComponents.Hide();
            tabControlEnergyControl.Hide();
            panelStatistics.Show();
            panelComponents.Hide();
            panelMacros.Hide();
            panelMacroCommands.Hide();
            // Same visibility pattern as the Show…Screen methods, showing the statistics tree and
            // panel, then clearing the statistics view.
            ClearStatisticView();
        }

        private void ToolStripMenuItemComponents_Click(object sender, EventArgs e)
        {
            ShowComponentsScreen();
        }

        private void pictureBoxComponentsBack_Click(object sender, EventArgs e)
        {
            // Going back from an advanced component form restores the Advanced button and hides
            // the back arrow. It then builds the basic form for the same component object taken
            // from the advanced form.
            ClearComponentView();
            buttonComponentAdvancedEnter.Visible = true;
            pictureBoxComponentsBack.Visible = false;
            Form form = null;
            if (_componentForm is FormComponentSquidLinkAdvanced)
            {
                var squidLink = ((FormComponentSquidLinkAdvanced)_componentForm).GetComponent();
                var componentForm = new FormComponentSquidLink();
                componentForm.SetComponent(squidLink);
                form = componentForm;
            }
            else if (_componentForm is FormComponentSccG120Advanced)
            {
                var sccG120 = ((FormComponentSccG120Advanced)_componentForm).GetComponent();
                var componentForm = new FormComponentSccG120();
                componentForm.SetComponent(sccG120);
                form = componentForm;
            }
            else if (_componentForm is FormComponentEnoceanActuatorAdvanced)
            {
                var enocean = ((FormComponentEnoceanActuatorAdvanced)_componentForm).GetComponent();
                // Of the three basic forms, only the EnOcean one receives this FormMain.
                var componentForm = new FormComponentEnocean(this);
                componentForm.SetComponent(enocean);
                form = componentForm;
            }
            // Any _componentForm other than the three advanced types leaves form null, and null is
            // what is passed on.
            ShowComponentForm(form);
        }

        private void ClearMacroList()
        {
            // Removes buttons from the front until the list is empty, taking each off panelMacros
            // as well. If the list is null it is created instead, so UpdateMacrolist can always
            // Add to it afterwards.
            if (_macroButtons != null)
            {
                while (_macroButtons.Count > 0)
                {
                    var btn = _macroButtons.FirstOrDefault();
                    btn.Hide();
                    panelMacros.Controls.Remove(btn);
                    _macroButtons.Remove(btn);
                }
            }
            else
            {
                _macroButtons = new List<Button>();
            }
        }

        private void ReloadMacroData(List<Macro> macrosToUpdate)
        {
            foreach (var mac in macrosToUpdate)
            {
                // Reloads the cloud configuration of every macro, in list order.
                mac.ReloadCloudCnf();
            }
        }

        private void UpdateMacrolist()
        {
            ClearMacroList();
            // Factory.macros is reloaded in its own order; only the loop below sorts, by
            // GuiAppMacro.Order, into a separate list.
            var macros = Factory.macros;
            ReloadMacroData(macros);
            var i = 1;
            var j = 0;
            foreach (var mac in macros.OrderBy(x => x.cm.GuiAppMacro.Order).ToList())
            {
                // A macro without an icon path has the common Home.png path written onto its own
                // config object, so the default stays on that object.
                if (string.IsNullOrEmpty(mac.cm.Icon.Path))
                    mac.cm.Icon.Path = APPSetting.GetMacroBlobUrl() + "Common/Home.png";

                var imageFound = true;
                Image original;
                // Any failure to load or decode the icon gives imageFound false. That macro then
                // gets no button and does not advance the grid position.
                try
                {
                    original = Image.FromStream(solrito.GetStreamFromUrl(mac.cm.Icon.Path));
                }
                catch (Exception)
                {
                    original = new Bitmap(1, 1);
                    imageFound = false;
                }

                if (imageFound)
                {
                    var textBtn = new Button
                    {
                        Image = ResizeImage(original, new Size(64, 64)),
                        ImageAlign = ContentAlignment.TopCenter,
                        Text = mac.Name ?? "",
                        Tag = mac,
                        Width = 150,
                        Height = 100
                    };

                    // i is the column (1 to 5) and j the row. After the fifth button i wraps back
                    // to 1 and j increases.
                    if (i > 5)
                    {
                        i -= 5;
                        j++;
                    }


                    // The button lands at x = 8 + (i-1)·158 and y = 60 + j·108. A 150×100 button
                    // leaves 8 px gaps. Example: the sixth shown macro has i = 6, which wraps to i
                    // = 1, j = 1, placing it at (8, 168); the seventh lands at (166, 168).
                    var loc = new Point(8, 60);
                    var offsetX = i - 1;
                    int offsetXx = 0;
                    int offsetYy = 0;

                    if (j == 0)
                    {
                        if (i != 1)
                        {
                            offsetXx = offsetX * 158;
                        }
                    }
                    else
                    {
                        if (i != 1)
                        {
                            offsetXx = offsetX * 158;
                        }
                        offsetYy = j * 108;
                    }
                    textBtn.Location = new Point(loc.X + offsetXx, loc.Y + offsetYy);
                    textBtn.ImageAlign = ContentAlignment.TopCenter;
                    textBtn.TextAlign = ContentAlignment.BottomCenter;
                    toolTip1.SetToolTip(textBtn, "Kør macro " + mac.Name);
                    // For read-only users the button is disabled and gets no click handler.
                    // MacroButton_Click therefore runs only for users who may save.
                    var canSave = !Global.User.IsReadOnly();
                    if (canSave)
                        textBtn.Click += MacroButton_Click;
                    textBtn.Enabled = canSave;
                    textBtn.Show();
                    i++;

                    panelMacros.Controls.Add(textBtn);
                    _macroButtons.Add(textBtn);
                }
            }
        }
        
        private void UpdateCommandList()
        {
            // Detaches the macro editor handlers, rebuilds the rows, then reattaches them.
            // Removing a handler that is not attached does nothing, so after each paired call
            // every handler is attached exactly once. _selectedMacro must be set first.
            UpdateCommandEventTriggers(false);
            var macro = _selectedMacro;
            listViewCommands.Items.Clear();
            var cmds = macro.macroCmdCusts;
            foreach (var cmd in cmds)
            {
                // Columns: device type name, device name, command event (with ", parameter"
                // appended when a parameter text exists), and current device state.
                var item = new ListViewItem
                {
                    Text = HandleSolrito.GetDeviceTypeById(cmd.devicetype),
                    Tag = cmd
                };
                item.SubItems.Add(cmd.Devicename ?? "");
                var cmdEvent = HandleSolrito.GetMacroCommandEvent(cmd.devicetype, cmd.cmd);
                var paramEvent = HandleSolrito.GetMacroParameter(cmd.devicetype, cmd.cmd, cmd.parameter);
                if (string.IsNullOrEmpty(paramEvent))
                    item.SubItems.Add(cmdEvent ?? "");
                else
                    item.SubItems.Add(cmdEvent + ", " + paramEvent);
                var state = GetCurrentState(cmd.deviceId);
                item.SubItems.Add(state);
                listViewCommands.Items.Add(item);
            }

            // With commands, columns fit their content; with none, they fit the headers, so the
            // empty list keeps readable column widths.
            if (cmds.Any())
                listViewCommands.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            else
                listViewCommands.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            UpdateCommandEventTriggers(true);
        }

        /// <summary>
        /// Looks the device up by id in Factory.cloudDevices; an unknown id gives "Ukendt enhed".
        /// Temperatures are converted with Temp_1K_To_C and shown with one decimal. A reading whose
        /// quality or availability flag is false shows "--".
        /// </summary>
        private string GetCurrentState(int deviceId)
        {
            var device = Factory.cloudDevices.Where(x => x.Id == deviceId).FirstOrDefault();
            var result = "";
            if (device != null)
            {
                try
                {
                    // If a type-specific list holds no entry for the device, FirstOrDefault yields
                    // null and the dereference throws; the catch below turns that, or any other
                    // exception, into "--".
                    if (device.DeviceType.Id == (int)DeviceType.HotWaterCtrl)
                    {
                        var chw = Factory.hotWaterCtrls.Where(x => x.deviceId == device.Id).FirstOrDefault();
                        var tmp = "";
                        if (chw.chw.Temperature.Quality)
                            tmp = string.Format("Temperatur: {0:0.0}°C", UnitConvert.Temp_1K_To_C(chw.chw.Temperature.Value));
                        else
                            tmp = string.Format("Temperatur: --");
                        result = tmp;
                    }
                    else if (device.DeviceType.Id == (int)DeviceType.HeatCtrl1)
                    {
                        var heatCtrl = Factory.heatCtrls.Where(x => x.deviceId == device.Id).FirstOrDefault();
                        var tmp = "";
                        if (heatCtrl.temperature.available)
                            tmp = string.Format("Temperatur: {0:0.0}°C", UnitConvert.Temp_1K_To_C(heatCtrl.temperature.value));
                        else
                            tmp = string.Format("Temperatur: --");
                        // Two readings are joined with ", ", for example "Temperatur: 21.5°C,
                        // Reference: --". The decimal separator follows the current culture.
                        tmp = tmp + ", ";
                        if (heatCtrl.reference.available)
                            tmp += string.Format("Reference: {0:0.0}°C", UnitConvert.Temp_1K_To_C(heatCtrl.reference.value));
                        else
                            tmp += string.Format("Reference: --");
                        result = tmp;
                    }
                    else if (device.DeviceType.Id == (int)DeviceType.HeatPump)
                    {
                        var heatPump = Factory.heatPumps.Where(x => x.deviceId == device.Id).FirstOrDefault();
                        var tmp = "";
                        if (heatPump.temperature.available)
                            tmp = string.Format("Temperatur: {0:0.0}°C", UnitConvert.Temp_1K_To_C(heatPump.temperature.value));
                        else
                            tmp = string.Format("Temperatur: --");
                        result = tmp;
                    }
                    else if (device.DeviceType.Id == (int)DeviceType.OnOffCtrl)
                    {
                        var relay = Factory.relays.Where(x => x.deviceId == device.Id).FirstOrDefault();
                        result = relay.StateString;
                    }
                    else if (device.DeviceType.Id == (int)DeviceType.KeyLockCtrl)
                    {
                        var key = Factory.keyLockCtrls.Where(x => x.deviceId == device.Id).FirstOrDefault();
                        result = key.StateString;
                    }
                    else if (device.DeviceType.Id == (int)DeviceType.SecurityAlarmCtrl)
                    {
                        var alarm = Factory.securityAlarms.Where(x => x.deviceId == device.Id).FirstOrDefault();
                        result = alarm.StateString;
                    }
                    else if (device.DeviceType.Id == (int)DeviceType.MixerPump)
                    {
                        var mix = Factory.mixerPumps.Where(x => x.deviceId == device.Id).FirstOrDefault();
                        var tmp = "";
                        if (mix.tempFor.available)
                            tmp = string.Format("Fremløb: {0:0.0}°C", UnitConvert.Temp_1K_To_C(mix.tempFor.value));
                        else
                            tmp = string.Format("Fremløb: --");
                        tmp = tmp + ", ";
                        if (mix.tempRev.available)
                            tmp += string.Format("Retur: {0:0.0}°C", UnitConvert.Temp_1K_To_C(mix.tempRev.value));
                        else
                            tmp += string.Format("Retur: --");
                        result = tmp;
                    }
                    else if (device.DeviceType.Id == (int)DeviceType.BellCtrl)
                    {
                        var bell = Factory.bellCtrls.Where(x => x.deviceId == device.Id).FirstOrDefault();
                        // A bell controller shows an empty state, as does any device type not
                        // listed here.
                        result = "";
                    }
                    else if (device.DeviceType.Id == (int)DeviceType.Ventilation3)
                    {
                        var ventilation = Factory.ventilations.Where(x => x.deviceId == device.Id).FirstOrDefault();
                        var tmp = "";
                        // Ventilation supply temperature is formatted with no decimals, unlike the
                        // other temperatures.
                        if (ventilation.TempSupply.available)
                            tmp = string.Format("Indblæsning: {0:0}°C", UnitConvert.Temp_1K_To_C(ventilation.TempSupply.value));
                        else
                            tmp = string.Format("Indblæsning: --");
                        tmp = tmp + ", ";
                        if (ventilation.CtrlState.available)
                            tmp += ventilation.CtrlState.value == 0 ? "Slukket" : "Tændt";
                        else
                            tmp += string.Format("--");
                        result = tmp;
                    }
                }
                catch (Exception)
                {
                    result = "--";
                }
            }
            else
            {
                result = "Ukendt enhed";
            }
            return result;
        }

        private void UpdateCommandEventTriggers(bool active)
        {
            // Adds or removes the same six editor handlers. It must be called in matching pairs,
            // or a handler ends up attached twice or not at all.
            if (active)
            {
                textBoxName.Leave += textBoxName_Leave;
                textBoxPincode.Leave += textBoxPincode_Leave;
                checkBoxUsePincode.CheckedChanged += checkBoxUsePincode_CheckedChanged;
                checkBoxUsePincode.Leave += checkBoxUsePincode_Leave;
                buttonGlobalIcon.Click += buttonGlobalIcon_Click;
                buttonOwnIcon.Click += buttonOwnIcon_Click;
            }
            else
            {
                textBoxName.Leave -= textBoxName_Leave;
                textBoxPincode.Leave -= textBoxPincode_Leave;
                checkBoxUsePincode.CheckedChanged -= checkBoxUsePincode_CheckedChanged;
                checkBoxUsePincode.Leave -= checkBoxUsePincode_Leave;
                buttonGlobalIcon.Click -= buttonGlobalIcon_Click;
                buttonOwnIcon.Click -= buttonOwnIcon_Click;
            }
        }

        private void ToolStripMenuItemMacros_Click(object sender, EventArgs e)
        {
            // The menu item and the toolbar button below do the same thing: show the macro screen,
            // then rebuild the grid.
            ShowMacroScreen();
            UpdateMacrolist();
        }

        private void toolStripButtonMacro_Click(object sender, EventArgs e)
        {
            ShowMacroScreen();
            UpdateMacrolist();
        }

        private void OpenMacro(Image image)
        {
            // Works on _selectedMacro, so the caller sets it first. The commands panel replaces
            // the tab, component and macro views.
            var macro = _selectedMacro;
            tabControlEnergyControl.Hide();
            panelComponents.Hide();
            panelMacros.Hide();
            panelMacroCommands.Show();
            SetMacroCommandState(false);
            textBoxName.Text = macro.Name;
            textBoxPincode.Text = macro.PinCode;
            // The pin code box is editable only when the macro has pin codes enabled, mirroring
            // the checkbox.
            textBoxPincode.Enabled = macro.PinCodeEnabled;
            checkBoxUsePincode.Checked = macro.PinCodeEnabled;
            // The icon shown is the clicked button's already resized 64×64 image, and the picture
            // box's Tag holds the macro.
            pictureBoxIcon.Image = image;
            pictureBoxIcon.Tag = macro;
            UpdateCommandList();
            // The command button images are resized to 20×20 each time a macro is opened.
            buttonAddCommand.Image = ResizeImage(Resources.Add_32, new Size(20, 20));
            buttonEditCommand.Image = ResizeImage(Resources.Pencil_32, new Size(20, 20));
            buttonDeleteCommand.Image = ResizeImage(Resources.X1476237307_trash_bin_24, new Size(20, 20));
        }

        private void RunMacro(Macro macro)
        {
            // Starts the macro by installation id and macro id, then tells the user it has
            // started.
            solrito.RunMacro(macro.cm.Installation.Id, macro.cm.Id);
            MessageBox.Show("Makroen " + macro.Name + " er nu startet", "Kør makro");
        }
        
        private void MacroButton_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            // _selectedMacro is set in every mode. Edit mode wins over delete mode, and each mode
            // flag holds for one click only.
            _selectedMacro = (Macro)button.Tag;
            if (_editMacro)
            {
                _editMacro = false;
                OpenMacro(button.Image);
            }
            else if (_deleteMacro)
            {
                var mac = (Macro)button.Tag;
                if (mac != null)
                {
                    // Deletion needs a Yes confirmation. The macro leaves Factory.macros only when
                    // solrito.DeleteMacro returns true.
                    if (MessageBox.Show(
                            "Er du sikker på, at du vil slette makroen " + mac.Name, "Slet makro",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (solrito.DeleteMacro(mac.cm.Id))
                        {
                            MessageBox.Show("Makroen " + mac.Name + " er nu slettet", "Slet makro");
                            Factory.macros.Remove(mac);
                        }
                        else
                        {
                            MessageBox.Show("Makroen " + mac.Name + " blev ikke slettet", "Slet makro");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Der opstod en fejl", "Slet makro");
                }
                // The grid is rebuilt and delete mode cleared whatever the answer, so after a No
                // the next click runs the macro.
                UpdateMacrolist();
                _deleteMacro = false;
            }
            else
            {
                // With neither mode set, a click runs the macro.
                var mac = (Macro)button.Tag;
                RunMacro(mac);
            }
        }
    }
}
