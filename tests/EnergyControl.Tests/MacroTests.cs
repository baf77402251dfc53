/*
 * Drives the macros screen of the main form, as part of FormMainTests. ShowMacros logs in and
 * opens the macro panel. Do runs an action on the form's thread and pumps messages until it
 * finishes, answering the dialogs it opens. AddMacro creates a macro through FormMacro. FormMain's
 * private handlers are called by name with Ui.Call, and what they store is read back from the
 * cloud through Global.solrito. The messages counter that Do raises for each message box lets
 * tests check how many boxes an action raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.Sys;
using EnergyControl.ToolForms;
using EnergyControl.Tools;
using EnergyControl.Util;
using Xunit;

namespace EnergyControl.Tests
{
    /// <summary>
    /// The macros screen through FormMain's own handlers and the tool forms.
    /// </summary>
    public sealed partial class FormMainTests
    {
        /// <summary>
        /// FormMain's private button list; each button's Tag holds its Macro.
        /// </summary>
        private List<Button> MacroButtons => Ui.Get<List<Button>>(form, "_macroButtons");

        /// <summary>
        /// Single throws if no button, or more than one, has the name.
        /// </summary>
        private Button MacroButton(string name) => MacroButtons.Single(b => ((Macro)b.Tag).Name == name);

        /// <summary>
        /// Runs the action as a click would and answers what it opens: a yes/no box with yes,
        /// other message boxes are counted and closed, the rest goes to answer.
        /// </summary>
        private void Do(Action action, Action<Form> answer = null)
        {
            bool done = false;
            Exception failure = null;
            // The action is posted with BeginInvoke rather than called directly, so PumpUntil is
            // already running and can answer the dialogs it opens.
            form.BeginInvoke(new Action(() =>
            {
                try { action(); }
                catch (Exception e) { failure = e; }
                // Set even when the action throws, so the pump always ends.
                done = true;
            }));
            Ui.PumpUntil(() => done, dialog =>
            {
                if (!dialog.Visible)
                    return;
                if (Ui.IsMessageBox(dialog))
                {
                    messages++;
                    // Finds the Yes button by its DialogResult, or by its text without the
                    // mnemonic ampersand, so "&Yes" matches "Yes".
                    Button yes = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes");
                    // A yes/no box is answered with Yes, and any other box is closed; each one
                    // adds to messages either way.
                    if (yes != null)
                        yes.PerformClick();
                    else
                        dialog.Close();
                }
                else
                    answer?.Invoke(dialog);
            });
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        private void ShowMacros()
        {
            LogInAdmin();
            // Click waits until the panel is visible and at least one macro button exists.
            Click(Control<ToolStripButton>("toolStripButtonMacro"), () => Control<Panel>("panelMacros").Visible && MacroButtons.Count > 0);
        }

        /// <summary>
        /// Adds a macro through the add dialog with the first icon, as the edit screen opens it.
        /// </summary>
        private Macro AddMacro(string name)
        {
            // The handler is called with a null sender, as the tests do for every private handler.
            Do(() => Ui.Call(form, "pictureBoxAddMacro_Click", null, EventArgs.Empty), dialog =>
            {
                if (dialog is FormMacro add)
                {
                    Ui.Get<TextBox>(add, "textBoxName").Text = name;
                    ListView icons = Ui.Get<ListView>(add, "listViewIcons");
                    icons.Items[0].Selected = true;
                    ((Button)add.AcceptButton).PerformClick();
                }
            });
            // Single throws if the name already existed, so each test uses its own name.
            return Factory.macros.Single(m => m.Name == name);
        }

        [Fact]
        public void MacroButton_RunsTheMacro()
        {
            ShowMacros();
            Macro macro = (Macro)MacroButtons[0].Tag;
            // Counts this macro's runs on the server; Convert.ToInt32 accepts whatever numeric
            // type the dictionary holds.
            Func<int> runs = () => ecapi.Get<List<Dictionary<string, object>>>("api/MacroRun?InstallationId=1").Count(r => Convert.ToInt32(r["MacroId"]) == macro.cm.Id);
            int before = runs();

            Do(() => MacroButtons[0].PerformClick());

            Assert.Equal(before + 1, runs());
            // Running the macro raises exactly one message box.
            Assert.Equal(1, messages);
        }

        [Fact]
        public void AddMacro_StoresItWithAnIconAndTheNextOrder()
        {
            ShowMacros();
            int count = Factory.macros.Count;

            Macro macro = AddMacro("Morgen");

            CloudMacro stored = Global.solrito.GetMacro(macro.cm.Id);
            Assert.Equal("Morgen", stored.Text);
            Assert.NotNull(stored.Icon);
            // The new macro gets the order after the existing count: with 3 macros it gets 4.
            Assert.Equal(count + 1, stored.GuiAppMacro.Order);
            // After adding, the screen switches to the macro's command panel.
            Assert.True(Control<Panel>("panelMacroCommands").Visible);
        }

        [Fact]
        public void EditMacro_RenamesAndRefusesAnEmptyPinCode()
        {
            ShowMacros();
            Macro macro = AddMacro("Aften");
            TextBox name = Control<TextBox>("textBoxName"), pin = Control<TextBox>("textBoxPincode");

            // Leaving the name box is what saves the name.
            Do(() => { name.Text = "Sen aften"; Ui.Call(form, "textBoxName_Leave", name, EventArgs.Empty); });
            // An empty pin code with the pin code option switched on is refused with one message
            // box and is not stored.
            Do(() => { Control<CheckBox>("checkBoxUsePincode").Checked = true; pin.Text = ""; Ui.Call(form, "textBoxPincode_Leave", pin, EventArgs.Empty); });
            Assert.Equal(1, messages);
            string before = Global.solrito.GetMacro(macro.cm.Id).PinCode;

            Do(() => { pin.Text = "2468"; Ui.Call(form, "textBoxPincode_Leave", pin, EventArgs.Empty); });
            // The stored pin code was still empty after the refused attempt.
            Assert.True(string.IsNullOrEmpty(before));
            CloudMacro stored = Global.solrito.GetMacro(macro.cm.Id);
            Assert.Equal("Sen aften", stored.Text);
            Assert.Equal("2468", stored.PinCode);
            Assert.False(MacroValidators.IsPinCodeValid(""));
        }

        [Fact]
        public void MacroCommand_WithATemperatureIsAddedEditedAndDeleted()
        {
            ShowMacros();
            Macro macro = AddMacro("Varme");
            decimal temperature = 21.5m;
            Action<Form> command = dialog =>
            {
                if (dialog is FormCommand cmd)
                {
                    ComboBox types = Ui.Get<ComboBox>(cmd, "comboBoxDeviceType"), commands = Ui.Get<ComboBox>(cmd, "comboBoxCommand");
                    NumericUpDown value = Ui.Get<NumericUpDown>(cmd, "numericUpDownRef");
                    // With no type chosen, this is a new command; when editing, the dialog shows
                    // the earlier 21.5.
                    if (types.SelectedItem == null)
                    {
                        // The first device type whose devices take a reference temperature.
                        ComboBox devices = Ui.Get<ComboBox>(cmd, "comboBoxDevice");
                        // Tries each device type until a command is chosen. IndexOf gives -1 when
                        // a type has no SetReference, which leaves SelectedIndex at -1 so the loop
                        // goes on.
                        for (int i = 0; i < types.Items.Count && commands.SelectedIndex < 0; i++)
                        {
                            types.SelectedIndex = i;
                            if (devices.Items.Count > 0)
                                devices.SelectedIndex = 0;
                            commands.SelectedIndex = commands.Items.Cast<object>().Select(c => c.ToString()).ToList().IndexOf("SetReference");
                        }
                    }
                    else
                        Assert.Equal(21.5m, value.Value);
                    // Reads the captured variable, so setting temperature to 19 later changes what
                    // the edit enters.
                    value.Value = temperature;
                    Ui.Get<Button>(cmd, "buttonApply").PerformClick();
                }
            };
            Func<int> stored = () => Global.solrito.GetMacroCmdsAsync(macro.cm.Id).Result.Single().parameter;

            Do(() => Ui.Call(form, "buttonAddCommand_Click", null, EventArgs.Empty), command);
            // 21.5 is stored as 29465, and 19 below as 29215: 2.5 degrees less gives 250 less.
            Assert.Equal(29465, stored());

            ListView list = Control<ListView>("listViewCommands");
            // Edit and delete both act on the selected row of the command list.
            list.Items[0].Selected = true;
            temperature = 19;
            Do(() => Ui.Call(form, "buttonEditCommand_Click", null, EventArgs.Empty), command);
            Assert.Equal(29215, stored());

            list.Items[0].Selected = true;
            Do(() => Ui.Call(form, "buttonDeleteCommand_Click", null, EventArgs.Empty));
            Assert.Empty(Global.solrito.GetMacroCmdsAsync(macro.cm.Id).Result);
        }

        [Fact]
        public void ReorderAndDelete_ChangeTheStoredMacros()
        {
            ShowMacros();
            // Macros in their stored order, to compare the first two after the reorder.
            List<Macro> ordered = Factory.macros.OrderBy(m => m.cm.GuiAppMacro.Order).ToList();
            Do(() => Ui.Call(form, "pictureBoxReorderMacros_Click", null, EventArgs.Empty), dialog =>
            {
                if (dialog is FormReorderMacros reorder)
                {
                    // Selects the second macro and moves it up above the first.
                    Ui.Get<ListBox>(reorder, "listBoxMacros").SelectedIndex = 1;
                    Ui.Get<Button>(reorder, "buttonUp").PerformClick();
                    Ui.Get<Button>(reorder, "buttonApply").PerformClick();
                }
            });
            Assert.True(Global.solrito.GetMacro(ordered[1].cm.Id).GuiAppMacro.Order < Global.solrito.GetMacro(ordered[0].cm.Id).GuiAppMacro.Order);

            // The delete handler is called first, and the following click on a macro's button then
            // deletes that macro. Do answers Yes if a confirmation box appears.
            Do(() => Ui.Call(form, "pictureBoxDeleteMacro_Click", null, EventArgs.Empty));
            Do(() => MacroButton(ordered[0].Name).PerformClick());
            Assert.Null(Global.solrito.GetMacro(ordered[0].cm.Id));
            Assert.DoesNotContain(MacroButtons, b => b.Tag == ordered[0]);
        }

        [Fact]
        public void GlobalIcon_IsChosenForTheMacro()
        {
            ShowMacros();
            Macro macro = AddMacro("Ikon");
            // A global icon, one without an installation, that differs from the icon the macro has
            // now.
            CloudIcon other = Factory.icons.First(i => i.Installation == null && i.Id != macro.cm.Icon.Id);

            Do(() => Ui.Call(form, "buttonGlobalIcon_Click", null, EventArgs.Empty), dialog =>
            {
                if (dialog is FormSelectMacroIcon select)
                {
                    // The select dialog's private button list; each button's Tag holds its
                    // CloudIcon.
                    Button icon = Ui.Get<List<Button>>(select, "_buttonList").Single(b => ((CloudIcon)b.Tag).Id == other.Id);
                    icon.PerformClick();
                    Ui.Get<Button>(select, "buttonApply").PerformClick();
                }
            });

            Assert.Equal(other.Id, Global.solrito.GetMacro(macro.cm.Id).Icon.Id);
        }
    }
}
