/*
 * Handles the main form's macro, component and statistics screens. Macro handlers open modal
 * dialogs, send each change to the solrito service, and only then update the shared Factory.macros
 * list and the selected macro's command list, with Danish notices on failure. The selected macro
 * and selected command live in _selectedMacro and _selectedCommand, so the command and icon
 * handlers need a macro to be opened first. Component and statistic pages are forms embedded
 * without borders in a panel, and one current form per panel is tracked in _componentForm or
 * _statisticForm. Each new page closes the one before it.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.Components;
using EnergyControl.GuiComponents;
using EnergyControl.SOLRITO;
using EnergyControl.ComponentModules;
using EnergyControl.StatisticModules;
using EnergyControl.Sys;
using EnergyControl.ToolForms;
using EnergyControl.Tools;
using EnergyControl.Util;
using log4net;
using log4net.Appender;
using log4net.Layout;

#endregion

namespace EnergyControl
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Creates a macro from the dialog's result, stores it in solrito with an empty command
        /// list, and opens it for editing. Factory.macros is changed only after solrito returns a
        /// created macro and its icon image loads.
        /// </summary>
        private void pictureBoxAddMacro_Click(object sender, EventArgs e)
        {
            List<CloudIcon> icons = Factory.icons;
            var formMacro = new FormMacro(this.solrito, icons);
            var res = formMacro.ShowDialog();
            if (res == DialogResult.OK)
            {
                CloudMacro newMacro = formMacro.GetMacro();
                if (newMacro != null)
                {
                    // The request model is built separately from the dialog's CloudMacro. Its
                    // LastChanged is set to the local time of creation.
                    var macroFromCloudApp = new CloudMacroModel
                    {
                        GuiAppMacro = newMacro.GuiAppMacro,
                        InstallationId = Global.User.InstallationID,
                        Id = newMacro.Id,
                        LastChanged = DateTime.Now,
                        MacroCmds = new List<CloudMacroCmdModel>(),
                        PinCode = newMacro.PinCode,
                        PinCodeEnabled = newMacro.PinCodeEnabled,
                        Text = newMacro.Text
                    };
                    // An icon whose Installation is null is sent with InstallationId 0. Without an
                    // icon, the model's Icon stays unset.
                    if (newMacro.Icon != null)
                    {
                        macroFromCloudApp.Icon = new CloudIconModel()
                        {
                            Id = newMacro.Icon.Id,
                            InstallationId = newMacro.Icon.Installation != null ? 
                                newMacro.Icon.Installation.Id : 0,
                            LastChanged = newMacro.LastChanged,
                            Path = newMacro.Icon.Path,
                            Text = newMacro.Icon.Text
                        };
                    }
                    // A missing GuiAppMacro is created here, so the Order check below and the
                    // assignment on the model never see null.
                    if (newMacro.GuiAppMacro == null)
                    {
                        newMacro.GuiAppMacro = new CloudGuiAppMacro();
                    }
                    // Order 0 means no position was chosen, so the macro is put after this
                    // installation's macros. For example, with 3 macros for the current
                    // installation, Order becomes 4. Macros of other installations are not
                    // counted.
                    if (newMacro.GuiAppMacro.Order == 0)
                    {
                        var macroCount =
                            Factory.macros.Where(x => x.cm.Installation.Id == Global.User.InstallationID)
                                .ToList().Count;
                        newMacro.GuiAppMacro.Order = macroCount + 1;
                    }
                    // Set again because GuiAppMacro may have been created or given an Order after
                    // the object initializer copied it.
                    macroFromCloudApp.GuiAppMacro = newMacro.GuiAppMacro;
                    // A null result means the macro was not created. No local state is changed in
                    // that case.
                    var cloudMacro = this.solrito.CreateMacroes(macroFromCloudApp);
                    if (cloudMacro != null)
                    {
                        // If the icon image cannot be loaded, the macro still exists in solrito, but
                        // it is not added to Factory.macros and is not opened. The user only sees
                        // the notice.
                        bool valid = true;
                        Image image;
                        try
                        {
                            // Any exception is caught here, including one caused by a created
                            // macro with no Icon, since cloudMacro.Icon.Path is read inside the
                            // try.
                            image = Image.FromStream(this.solrito.GetStreamFromUrl(cloudMacro.Icon.Path));
                        }
                        catch (Exception)
                        {
                            image = new Bitmap(1, 1);
                            valid = false;
                        }

                        if (valid)
                        {
                            // The loaded image is scaled to a fixed 64x64 for the macro view. Its
                            // aspect ratio is not kept.
                            Bitmap bitmap = new Bitmap(image, new Size(64, 64));
                            // The new macro starts with an empty command list, matching the empty
                            // MacroCmds sent to solrito.
                            _selectedMacro = new Macro(cloudMacro, new List<CloudMacrocmdCust>());
                            Factory.macros.Add(_selectedMacro);
                            // The list is refreshed before OpenMacro so the new entry appears when
                            // the macro view opens.
                            UpdateMacrolist();
                            OpenMacro(bitmap);
                        }
                        else
                        {
                            UpdateMacrolist();
                            MessageBox.Show("Makroen er tilføjet, men billedet kunne ikke findes",
                                "Tilføj makro");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Der opstod en fejl", "Tilføj makro");
                    }
                }
                else
                {
                    // Reached when the dialog returned OK but gave no macro.
                    MessageBox.Show("Der opstod en fejl", "Tilføj makro");
                }
            }

            formMacro.Close();
        }

        /// <summary>
        /// Toggles edit mode. The macro buttons turn yellow while _editMacro is true and return to
        /// the system colour when it is false again.
        /// </summary>
        private void pictureBoxEditMacro_Click(object sender, EventArgs e)
        {
            var state = !_editMacro;
            ChangeMacroButtonState(state);
            _editMacro = state;
        }

        /// <summary>
        /// Compares the order from before the reorder dialog with its result, and sends each macro
        /// whose Order changed to solrito one at a time.
        /// </summary>
        private void pictureBoxReorderMacros_Click(object sender, EventArgs e)
        {
            var macroes = Factory.macros.OrderBy(x => x.cm.GuiAppMacro.Order).ToList();
            // Copies Id and Order into new objects, so later changes to the macros'
            // GuiAppMacro.Order cannot change this snapshot.
            List<CloudGuiAppMacro> oldOrderList = macroes.Select(x => new CloudGuiAppMacro
            {
                Id = x.cm.GuiAppMacro.Id,
                Order = x.cm.GuiAppMacro.Order
            }).ToList();
            FormReorderMacros formMacro = new FormReorderMacros(macroes);
            var res = formMacro.ShowDialog();
            if (res == DialogResult.OK)
            {
                List<Macro> macro = formMacro.GetMacroOrder();
                var nrOfChanges = 0;
                bool gotChanges = false;
                if (macro != null)
                {
                    int index = 0;
                    foreach (var m in macro)
                    {
                        index++;
                        // Looks up the macro's own entry by GuiAppMacro.Id and copies its current
                        // Order and LastChanged into the update request.
                        CloudGuiAppMacro newMacroOrder = macro.Where(x => x.cm.GuiAppMacro.Id == m.cm.GuiAppMacro.Id).Select(x => new CloudGuiAppMacro()
                        {
                            Id = x.cm.GuiAppMacro.Id,
                            Order = x.cm.GuiAppMacro.Order,
                            LastChanged = x.cm.GuiAppMacro.LastChanged
                        }).FirstOrDefault();
                        // A macro missing from the snapshot yields null and is skipped, so it is
                        // neither counted nor sent.
                        CloudGuiAppMacro oldMacroOrder = oldOrderList.Where(x => x.Id == m.cm.GuiAppMacro.Id).FirstOrDefault();
                        if (oldMacroOrder != null && 
                            newMacroOrder != null &&
                            oldMacroOrder.Order != newMacroOrder.Order)
                        {
                            nrOfChanges++;
                            var res2 = solrito.UpdateMacroOrder(newMacroOrder);
                            // A null or false result leaves gotChanges alone. One successful
                            // update is enough to report the order as saved, even if other updates
                            // failed.
                            if (res2.HasValue && res2.Value)
                            {
                                gotChanges = true;
                            }
                        }
                    }
                }
                string title = "Skift rækkefølge på makroer";
                string message = "";
                bool show = true;
                // The message depends first on whether any Order changed at all, then on whether
                // at least one update succeeded.
                if (nrOfChanges == 0)
                {
                    message = "Der var ingen ændringer i rækkefølgen";
                }
                else if (!gotChanges)
                {
                    message = "Rækkefølgen blev ikke gemt";
                }
                else if (nrOfChanges > 0)
                {
                    message = "Rækkefølgen er gemt";
                }
                else
                {
                    show = false;
                }
                if (show)
                {
                    MessageBox.Show(message, title);
                    log.Debug(message);

                }
            }

            formMacro.Close();
            // Runs whether or not the dialog was confirmed, so the list always matches
            // Factory.macros after the dialog closes.
            UpdateMacrolist();
        }

        /// <summary>
        /// Turns on delete mode and highlights the macro buttons. This handler only sets the flag
        /// and never clears it.
        /// </summary>
        private void pictureBoxDeleteMacro_Click(object sender, EventArgs e)
        {
            ChangeMacroButtonState(true);
            _deleteMacro = true;
        }

        /// <summary>
        /// Colours every button in _macroButtons: yellow while a mode is active, the system control
        /// colour otherwise.
        /// </summary>
        private void ChangeMacroButtonState(bool state)
        {
            foreach (var btn in _macroButtons)
            {
                if (state)
                {
                    btn.BackColor = Color.Yellow;
                }
                else
                {
                    btn.BackColor = SystemColors.Control;
                }
            }
        }

        /// <summary>
        /// Adds a command to the open macro. It is first created in solrito, and only added locally
        /// once a real id comes back.
        /// </summary>
        private void buttonAddCommand_Click(object sender, EventArgs e)
        {
            var deviceDropDownItems = Factory.macroDeviceDropDownItems;
            var formCommand = new FormCommand(Factory.macroDevicetypeDropDownItems, deviceDropDownItems);
            var res = formCommand.ShowDialog();
            if (res == DialogResult.OK)
            {
                bool failed = true;
                CloudMacrocmdCust cmdCust = formCommand.GetCommand();
                if (cmdCust != null)
                {
                    // MacroId comes from _selectedMacro, so a macro must be open before this
                    // handler runs.
                    CloudMacroCmdModel cmd = new CloudMacroCmdModel
                    {
                        Cmd = cmdCust.cmd,
                        DeviceId = cmdCust.deviceId,
                        Id = cmdCust.Id,
                        LastChanged = DateTime.Now,
                        MacroId = _selectedMacro.cm.Id,
                        Parameter = cmdCust.parameter
                    };
                    // A return of -1 means creation failed. Any other value is the stored id and
                    // replaces the id from the dialog.
                    var newCmdId = solrito.CreateMacroCommand(cmd);
                    if (newCmdId != -1)
                    {
                        failed = false;
                        cmdCust.Id = newCmdId;
                        _selectedMacro.macroCmdCusts.Add(cmdCust);
                        UpdateCommandList();
                    }
                }
                if (failed)
                {
                    MessageBox.Show("Der opstod en fejl", "Tilføj kommando");
                }
            }
            formCommand.Close();
        }

        /// <summary>
        /// Edits the selected command in place. It does nothing when no command is selected.
        /// </summary>
        private void buttonEditCommand_Click(object sender, EventArgs e)
        {
            if (_selectedCommand != null)
            {
                var deviceDropDownItems = Factory.macroDeviceDropDownItems;
                var formCommand =
                    new FormCommand(Factory.macroDevicetypeDropDownItems, deviceDropDownItems,
                        _selectedCommand);
                var res = formCommand.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // The dialog's result replaces _selectedCommand before it is saved, and a null
                    // result clears the selection.
                    _selectedCommand = formCommand.GetCommand();
                    if (_selectedCommand != null)
                    {
                        if (solrito.SaveCommand(_selectedCommand))
                        {
                            MessageBox.Show("Ændringerne er gemt", "Rediger kommando");
                        }
                        else
                        {
                            MessageBox.Show("Ændringerne blev ikke gemt", "Rediger kommando");
                        }
                        // The list is refreshed and the edit and delete buttons are disabled
                        // whether or not the save succeeded, so the user must select a command
                        // again.
                        UpdateCommandList();
                        SetMacroCommandState(false);
                    }
                    else
                    {
                        MessageBox.Show("Der opstod en fejl", "Rediger kommando");
                    }
                }
                formCommand.Close();
            }
        }

        /// <summary>
        /// Deletes the selected command after a Yes/No confirmation. The command's name is shown in
        /// the question.
        /// </summary>
        private void buttonDeleteCommand_Click(object sender, EventArgs e)
        {
            if (_selectedCommand != null)
            {
                var cmdCust = _selectedCommand;
                if (cmdCust != null)
                {
                    var msgRes = MessageBox.Show("Er du sikker på, at du vil slette kommandoen " + cmdCust.Devicename,
                        "Slet kommando", MessageBoxButtons.YesNo);
                    // A command with Id 0 is never sent to DeleteCommand. It is removed from the
                    // open macro only after solrito reports success.
                    if (msgRes == DialogResult.Yes && cmdCust.Id != 0)
                    {
                        try
                        {
                            // An exception from DeleteCommand shows the generic error notice. In
                            // that case the list is not refreshed and the buttons stay enabled.
                            if (solrito.DeleteCommand(cmdCust.Id))
                            {
                                MessageBox.Show("Kommandoen er slettet", "Slet kommando");
                                _selectedMacro.macroCmdCusts.Remove(cmdCust);
                            }
                            else
                            {
                                MessageBox.Show("Kommandoen blev ikke slettet", "Slet kommando");
                            }
                            UpdateCommandList();
                            SetMacroCommandState(false);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Der opstod en fejl", "Slet kommando");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Der er ikke valgt en kommando", "Slet kommando");
                }
            }
        }

        /// <summary>
        /// Mirrors the checkbox into both the cloud model and the Macro wrapper, and enables the
        /// pin code box to match. Nothing is marked as changed until the checkbox loses focus.
        /// </summary>
        private void checkBoxUsePincode_CheckedChanged(object sender, EventArgs e)
        {
            var macro = _selectedMacro.cm;
            textBoxPincode.Enabled = checkBoxUsePincode.Checked;
            macro.PinCodeEnabled = checkBoxUsePincode.Checked;
            _selectedMacro.PinCodeEnabled = checkBoxUsePincode.Checked;
        }

        /// <summary>
        /// Marks the macro as changed when focus leaves the checkbox, after any number of toggles.
        /// </summary>
        private void checkBoxUsePincode_Leave(object sender, EventArgs e)
        {
            _selectedMacro.ConfigChanged();
        }

        /// <summary>
        /// Global icons are the ones with no Installation.
        /// </summary>
        private void buttonGlobalIcon_Click(object sender, EventArgs e)
        {
            List<CloudIcon> icons = Factory.icons.Where(x => x.Installation == null).ToList();
            SelectIcon(icons, false);
        }

        private void buttonOwnIcon_Click(object sender, EventArgs e)
        {
            // Own icons are the ones that belong to an installation.
            List<CloudIcon> icons = Factory.icons.Where(x => x.Installation != null).ToList();
            SelectIcon(icons, true);
        }

        /// <summary>
        /// Lets the user pick an icon from the given list and applies it to the open macro.
        /// isOwnList is passed on to the dialog.
        /// </summary>
        private void SelectIcon(List<CloudIcon> icons, bool isOwnList)
        {
            var formSelectMacroIcon = new FormSelectMacroIcon(this.solrito, icons, isOwnList);
            var selectIconRes = formSelectMacroIcon.ShowDialog();
            // Icons uploaded in the dialog were added to this list only; keep them in Factory.icons.
            Factory.icons.AddRange(icons.Except(Factory.icons).ToList());
            if (selectIconRes == DialogResult.OK)
            {
                var icon = formSelectMacroIcon.GetIcon();
                if (icon != null)
                {
                    var macro = _selectedMacro.cm;
                    if (icon != null && macro != null)
                    {
                        // The icon is stored on the macro before its image is loaded. If loading
                        // fails, the macro keeps the new icon, but ConfigChanged is not called.
                        pictureBoxIcon.Tag = icon;
                        macro.Icon = icon;
                        bool valid = true;
                        Image image;
                        try
                        {
                            image = Image.FromStream(solrito.GetStreamFromUrl(icon.Path));
                        }
                        catch (Exception)
                        {
                            image = new Bitmap(1, 1);
                            valid = false;
                        }

                        if (valid)
                        {
                            // Scaled to the same 64x64 used when a new macro is opened.
                            Bitmap bitmap = new Bitmap(image, new Size(64, 64));
                            pictureBoxIcon.Image = bitmap;
                            _selectedMacro.ConfigChanged();
                        }
                        else
                        {
                            MessageBox.Show("Det valgte ikon blev ikke fundet", "Vælg ikon");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Der er ikke valgt et ikon", "Vælg ikon");
                }
            }
            formSelectMacroIcon.Close();
        }

        /// <summary>
        /// Copies the name into both the cloud model and the Macro wrapper. ConfigChanged runs only
        /// when the text actually differs from the stored name.
        /// </summary>
        private void textBoxName_Leave(object sender, EventArgs e)
        {
            if (_selectedMacro != null)
            {
                var textBox = (System.Windows.Forms.TextBox)sender;
                var tagValue = textBox.Text;
                var macro = _selectedMacro.cm;
                if (macro.Text != textBox.Text)
                {
                    macro.Text = textBox.Text;
                    _selectedMacro.Name = textBox.Text;
                    _selectedMacro.ConfigChanged();
                }
            }
        }

        /// <summary>
        /// Stores the pin code when its box loses focus, and marks the macro changed only when the
        /// value differs.
        /// </summary>
        private void textBoxPincode_Leave(object sender, EventArgs e)
        {
            if (_selectedMacro != null)
            {
                var textBox = (System.Windows.Forms.TextBox)sender;
                var pincode = textBox.Text;
                var macro = _selectedMacro.cm;
                // Validation applies only while the box is enabled. An invalid code shows a notice
                // and returns without storing anything, so the old pin code stays.
                if (!MacroValidators.IsPinCodeValid(pincode) &&
                    textBox.Enabled)
                {
                    MessageBox.Show("Pinkoden må ikke være tom", "Rediger makro");
                    return;
                }
                if (string.IsNullOrEmpty(pincode) &&
                    !textBox.Enabled)
                {
                    textBox = null;
                }
                // When the box is disabled, whatever text it holds is stored without validation.
                if (macro.PinCode != pincode)
                {
                    macro.PinCode = pincode;
                    _selectedMacro.PinCode = pincode;
                    _selectedMacro.ConfigChanged();
                }
            }
        }

        private void listViewCommands_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each item's Tag holds the CloudMacrocmdCust it shows. Only the first selected item
            // is used.
            var listView = (ListView)sender;
            System.Windows.Forms.ListView.SelectedListViewItemCollection items = listView.SelectedItems;
            // SelectedIndexChanged also fires when the selection is emptied, and in that case the selected command is
            // cleared and the edit/delete buttons are disabled.
            bool commandSelected = false;
            if (items != null && items.Count != 0)
            {
                var listViewItem = items.OfType<ListViewItem>().FirstOrDefault();
                if (listViewItem != null)
                {
                    var cmd = (CloudMacrocmdCust)listViewItem.Tag;
                    _selectedCommand = cmd;
                    SetMacroCommandState(true);
                    commandSelected = true;
                }
            }
            if (!commandSelected)
            {
                _selectedCommand = null;
                SetMacroCommandState(false);
            }
        }

        /// <summary>
        /// Keeps each column at least as wide as the MinimumColumnWidth entry at its index. Columns
        /// past the end of that list have no minimum. For example, with minimums [50, 80], dragging
        /// column 1 to 60 sets it back to 80.
        /// </summary>
        private void listViewCommands_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            var listView = (CustomListView)sender;

            if (listView != null)
            {
                var cols = listView.Columns;
                var minWidth = listView.MinimumColumnWidth;
                foreach (ColumnHeader col in cols)
                {
                    var idx = listView.Columns.IndexOf(col);
                    if (minWidth.Count > idx)
                    {
                        var minVal = minWidth[idx];
                        if (col.Width < minVal)
                        {
                            // Setting Width can raise this event again. On that pass the width
                            // already meets the minimum, so nothing changes.
                            col.Width = minVal;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The edit and delete command buttons are enabled together, only while a command is
        /// selected.
        /// </summary>
        private void SetMacroCommandState(bool state)
        {
            buttonEditCommand.Enabled = state;
            buttonDeleteCommand.Enabled = state;
        }


        /// <summary>
        /// Leaves the macro list for the screen that ResetSubScreens shows.
        /// </summary>
        private void pictureBoxMacroesBack_Click(object sender, EventArgs e)
        {
            ResetSubScreens();
        }

        /// <summary>
        /// Returns from a single macro to the macro list. The list is refreshed first, so edits
        /// made in the macro view appear; then the selection is cleared.
        /// </summary>
        private void pictureBoxMacroBack_Click(object sender, EventArgs e)
        {
            UpdateMacrolist();
            ShowMacroScreen();
            _selectedMacro = null;
            _selectedCommand = null;
        }

        /// <summary>
        /// Resize the image to the specified width and height.
        /// </summary>
        /// <param name="imgToResize">Image to be resized</param>
        /// <param name="size">of resized image</param>
        /// <returns>Resized Image</returns>
        private Image ResizeImage(Image imgToResize, Size size)
        {
            return new Bitmap(imgToResize, size);
        }

        /// <summary>
        /// Like the macros back button, this returns to the screen that ResetSubScreens shows.
        /// </summary>
        private void toolStripButtonMap_Click(object sender, EventArgs e)
        {
            ResetSubScreens();
        }


        /// <summary>
        /// Opens the components screen directly on the given component's page. It clears the
        /// current page first, which also hides the advanced and back buttons.
        /// </summary>
        public void GoToComponent(Component component)
        {
            ShowComponentsScreen();
            ClearComponentView();
            ShowComponentView(component);
        }

        /// <summary>
        /// Hides the advanced and back buttons, then closes each embedded form in the component
        /// panel and disposes its controls.
        /// </summary>
        private void ClearComponentView()
        {
            buttonComponentAdvancedEnter.Visible = false;
            pictureBoxComponentsBack.Visible = false;
            foreach (Control ctrl in panelComponent.Controls)
            {
                Form childForm = ctrl as Form;
                if (childForm != null)
                {
                    childForm.Close();
                }

                ctrl.Dispose();
                panelComponents.Controls.Remove(ctrl);
            }
        }

        /// <summary>
        /// Opens the page of the component stored in the double-clicked node's Tag. The current
        /// page is cleared even when the node has no component.
        /// </summary>
        private void treeViewComponents_DoubleClick(object sender, EventArgs e)
        {
            TreeView tree = (TreeView)sender;
            TreeNode node = tree.SelectedNode;
            ClearComponentView();
            if (node != null && node.Tag != null)
            {
                Component comp = node.Tag as Component;
                ShowComponentView(comp);
            }
        }

        /// <summary>
        /// Picks a page form by the component's runtime type. The tests run in the order written,
        /// and the first match chooses the form. A null or unlisted component shows a notice
        /// instead of a page.
        /// </summary>
        private void ShowComponentView(Component component)
        {
            bool cannotFindComponent = false;
            bool showAdvanced = false;
            Form formToShow = null;

            var danalock = component as SldDanalock;
            if (danalock != null)
            {
                FormComponentDanalock componentDanalock = new FormComponentDanalock(this);
                componentDanalock.SetComponent(danalock);
                formToShow = componentDanalock;
            }
            else
            {
                var danfossAlly = component as SldDanfossAlly;
                if (danfossAlly != null)
                {
                    FormComponentDanfossAlly componentDanfossAlly = new FormComponentDanfossAlly(this);
                    componentDanfossAlly.SetComponent(danfossAlly);
                    formToShow = componentDanfossAlly;
                }
                else
                {
                    var aqaraWeather = component as SldAqaraWeather;
                    if (aqaraWeather != null)
                    {
                        FormComponentAqaraWeather formComponentAqaraWeather = new FormComponentAqaraWeather(this);
                        formComponentAqaraWeather.SetComponent(aqaraWeather);
                        formToShow = formComponentAqaraWeather;
                    }
                    else
                    {
                        var aqaraWindowSensor = component as SldAqaraWindowSensor;
                        if (aqaraWindowSensor != null)
                        {
                            var componentAqaraWindowSensor = new FormComponentAqaraWindowSensor(this);
                            componentAqaraWindowSensor.SetComponent(aqaraWindowSensor);
                            formToShow = componentAqaraWindowSensor;
                        }
                        else
                        {
                            var devWindowSensor = component as SldDevelcoWindowSensor;
                            if (devWindowSensor != null)
                            {
                                var componentDevelcoWindowSensor = new FormComponentDevelcoWindowSensor(this);
                                componentDevelcoWindowSensor.SetComponent(devWindowSensor);
                                formToShow = componentDevelcoWindowSensor;
                            }
                            else
                            {
                                var buttonGeneric = component as SldButtonGeneric;
                                if (buttonGeneric != null)
                                {
                                    var componentButtonGeneric = new FormComponentButtonGeneric(this);
                                    componentButtonGeneric.SetComponent(buttonGeneric);
                                    formToShow = componentButtonGeneric;
                                }
                                else
                                {
                                    var easyAirSns210 = component as SldEasyAirSns210;
                                    if (easyAirSns210 != null)
                                    {
                                        var componentEasyAirSns210 = new FormComponentEasyAirSns210(this);
                                        componentEasyAirSns210.SetComponent(easyAirSns210);
                                        formToShow = componentEasyAirSns210;
                                    }
                                    else
                                    {
                                        var genericRouter = component as SldGenericRouter;
                                        if (genericRouter != null)
                                        {
                                            var componentGenericRouter = new FormComponentGenericRouter();
                                            componentGenericRouter.SetComponent(genericRouter);
                                            formToShow = componentGenericRouter;
                                        }
                                        else
                                        {
                                            var sldMotionSensor = component as SldMotionSensor;
                                            if (sldMotionSensor != null)
                                            {
                                                // Motion sensors share one class, so the SquidLink
                                                // device type decides the form. Only the Aqara type
                                                // gets the Aqara form, and every other type gets the
                                                // Develco form.
                                                if (sldMotionSensor.Component.SquidLinkDevice.Type == 
                                                    (int)ZigBeeDevTypes.ZbType.AQARA_MOTION_SENSOR)
                                                {
                                                    var formComponentAqaraMotionSensor = new FormComponentAqaraMotionSensor(this);
                                                    formComponentAqaraMotionSensor.SetComponent(sldMotionSensor);
                                                    formToShow = formComponentAqaraMotionSensor;
                                                }
                                                else
                                                {
                                                    var formComponentDevelcoMotionSensor = new FormComponentDevelcoMotionSensor(this);
                                                    formComponentDevelcoMotionSensor.SetComponent(sldMotionSensor);
                                                    formToShow = formComponentDevelcoMotionSensor;
                                                }
                                            }
                                            else
                                            {
                                                var squidLink = component as SquidLink;
                                                if (squidLink != null)
                                                {
                                                    var formComponentSquidLink = new FormComponentSquidLink();
                                                    formComponentSquidLink.SetComponent(squidLink);
                                                    formToShow = formComponentSquidLink;
                                                    // Only SquidLink, SccG120 and EnOcean pages set
                                                    // showAdvanced, and
                                                    // buttonComponentAdvancedEnter_Click has an advanced
                                                    // page for exactly these three.
                                                    showAdvanced = true;
                                                }
                                                else
                                                {
                                                    var sccG120 = component as SccG120;
                                                    if (sccG120 != null)
                                                    {
                                                        var formComponentSccG120 = new FormComponentSccG120();
                                                        formComponentSccG120.SetComponent(sccG120);
                                                        formToShow = formComponentSccG120;
                                                        showAdvanced = true;
                                                    }
                                                    else
                                                    {
                                                        var enOceanComponent = component as EnOceanComponent;
                                                        if (enOceanComponent != null)
                                                        {
                                                            var formComponentEnocean = new FormComponentEnocean(this);
                                                            formComponentEnocean.SetComponent(enOceanComponent);
                                                            formToShow = formComponentEnocean;
                                                            showAdvanced = true;
                                                        }
                                                        else
                                                        {
                                                            cannotFindComponent = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (cannotFindComponent)
            {
                System.Windows.Forms.MessageBox.Show("Dette komponent har ikke en komponentside");
            }
            else
            {
                // Without the User role the advanced button is not touched, so it stays hidden as
                // ClearComponentView left it.
                if (Global.User.IsUserAllowed(Model.Authorization.ValmeRaRoles.User))
                {
                    buttonComponentAdvancedEnter.Visible = showAdvanced;
                }
                ShowComponentForm(formToShow);
            }
        }

        /// <summary>
        /// Closes the current component form, then embeds the new one filling the panel and makes
        /// it current. Passing null only closes the old form and leaves _componentForm pointing at
        /// it.
        /// </summary>
        private void ShowComponentForm(Form childForm)
        {
            if (_componentForm != null)
            { 
                _componentForm.Close();
            }
            if (childForm != null)
            {
                // A form with an MDI parent cannot be added to a panel: it is docked in the panel
                // as a child control instead.
                childForm.TopLevel = false;
                childForm.Location = new Point(0, 0);
                childForm.FormBorderStyle = FormBorderStyle.None;
                childForm.Dock = DockStyle.Fill;
                panelComponent.Controls.Add(childForm);
                childForm.Show();
                _componentForm = childForm;
            }
        }

        /// <summary>
        /// Switches from a basic component page to its advanced page, and shows the back button to
        /// return.
        /// </summary>
        private void buttonComponentAdvancedEnter_Click(object sender, EventArgs e)
        {
            ClearComponentView();
            pictureBoxComponentsBack.Visible = true;
            Form formToShow = null;
            // _componentForm still refers to the basic page after ClearComponentView. Its type
            // tells which advanced page to build, and GetComponent supplies that page's component.
            var componentSquidLink = _componentForm as FormComponentSquidLink;
            if (componentSquidLink != null)
            {
                var squidLink = componentSquidLink.GetComponent();
                var formComponentSquidLinkAdvanced = new FormComponentSquidLinkAdvanced();
                formComponentSquidLinkAdvanced.SetComponent(squidLink);
                formToShow = formComponentSquidLinkAdvanced;
            }
            else
            {
                var formComponentSccG120 = _componentForm as FormComponentSccG120;
                if (formComponentSccG120 != null)
                {
                    var sccG120 = formComponentSccG120.GetComponent();
                    var formComponentSccG120Advanced = new FormComponentSccG120Advanced();
                    formComponentSccG120Advanced.SetComponent(sccG120);
                    formToShow = formComponentSccG120Advanced;
                }
                else
                {
                    var formComponentEnocean = _componentForm as FormComponentEnocean;
                    if (formComponentEnocean != null)
                    {
                        var enOceanComponent = formComponentEnocean.GetComponent();
                        var formComponentEnoceanActuatorAdvanced = new FormComponentEnoceanActuatorAdvanced();
                        formComponentEnoceanActuatorAdvanced.SetComponent(enOceanComponent);
                        formToShow = formComponentEnoceanActuatorAdvanced;
                    }
                }
            }
            // If the current page has no advanced version, formToShow is null. The old form is
            // then closed and nothing is shown.
            ShowComponentForm(formToShow);
        }

        /// <summary>
        /// The node's Tag holds the Type of the statistic form to create. Creating it needs a
        /// public parameterless constructor.
        /// </summary>
        private async void treeViewStatistics_DoubleClick(object sender, EventArgs e)
        {
            var tree = (TreeView)sender;
            var node = tree.SelectedNode;
            Form formToShow = null;
            if (node != null && node.Tag != null)
            {
                Type classType = node.Tag as Type;
                if (classType != null)
                {
                    var validData = true;
                    // The power price statistic is created only when Factory.powerNetwork is set.
                    // Otherwise the user is told and no form is made.
                    if (classType == typeof(FormStatisticPowerPrices))
                    {
                        var siteId = Global.factory.installation.Id;
                        validData = Factory.powerNetwork != null;
                        if (!validData)
                        {
                            MessageBox.Show("Du er ikke tilknyttet et el-netværk", "Statistik");
                        }
                    }
                    if (validData)
                    {
                        var objectForm = Activator.CreateInstance(classType);
                        // A Tag type that is not a Form leaves formToShow null. The panel is then
                        // cleared and shows nothing.
                        if (objectForm is Form)
                        {
                            formToShow = objectForm as Form;
                        }
                    }
                }

                ClearStatisticView();
                ShowStatisticForm(formToShow);
            }
        }

        /// <summary>
        /// Disposes every control in the statistic panel, including the embedded statistic form.
        /// </summary>
        private void ClearStatisticView()
        {
            foreach (Control ctrl in panelStatistic.Controls)
            {
                ctrl.Dispose();
                panelStatistics.Controls.Remove(ctrl);
            }
        }

        /// <summary>
        /// Works like ShowComponentForm, but for the statistic panel and _statisticForm.
        /// </summary>
        private void ShowStatisticForm(Form childForm)
        {
            if (_statisticForm != null)
            {
                _statisticForm.Close();
            }
            if (childForm != null)
            {
                // A form with an MDI parent cannot be added to a panel: it is docked in the panel
                // as a child control instead.
                childForm.TopLevel = false;
                childForm.Location = new Point(0, 0);
                childForm.FormBorderStyle = FormBorderStyle.None;
                childForm.Dock = DockStyle.Fill;
                panelStatistic.Controls.Add(childForm);
                childForm.Show();
                _statisticForm = childForm;
            }
        }

        /// <summary>
        /// Works as a two-step back: the first click empties the statistic panel, and the next
        /// click with an empty panel leaves the statistics screen.
        /// </summary>
        private void pictureBoxStatisticsBack_Click(object sender, EventArgs e)
        {
            _statisticForm = null;
            if (panelStatistic.Controls.Count > 0)
            {
                ClearStatisticView();
            }
            else
            {
                ResetSubScreens();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container. It is disposed only on an explicit Dispose,
            // not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
