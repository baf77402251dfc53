/*
 * Runs the device forms that the main window opens when a device panel is double-clicked, and
 * checks what each form shows and what it writes to the test ECAPI server. Open posts the
 * double-click onto the UI thread and pumps messages until the modal form returns. While it pumps,
 * the test's use action drives the device form and an optional answer action fills in any dialog
 * that form opens. Message boxes are counted and closed. Afterwards each test reads the server
 * through the class fixture, with Commands or Global.solrito, to confirm that the form's action
 * reached it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.DeviceForms;
using EnergyControl.Devices;
using EnergyControl.FormDiv;
using EnergyControl.GuiComponents;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;
using EnergyControl.Util;
using Xunit;

namespace EnergyControl.Tests
{
    /// <summary>
    /// The device forms as the main screen opens them (a double-click on the device's panel):
    /// what they show and what they send to the stand-in server.
    /// </summary>
    public sealed partial class FormMainTests
    {
        /// <summary>
        /// Double-clicks the panel and hands the device form to use once it shows; the dialogs
        /// that use opens go to answer. The device form is closed afterwards, also when use
        /// fails, whose failure is then the test's.
        /// </summary>
        private void Open<T>(FePanel panel, Action<T> use, Action<Form> answer = null) where T : Form
        {
            // used makes use run once, since the pump reports the same open form on every pass;
            // closed turns true only when OnDoubleClick returns, which is after the modal device
            // form has closed.
            bool used = false, closed = false;
            // A failure inside use is held rather than thrown at once, so the device form still
            // gets closed and the pump can unwind before the test fails.
            Exception failure = null;
            // BeginInvoke queues the double-click, so the modal ShowDialog it leads to runs inside
            // PumpUntil below instead of blocking this method before the pump starts.
            form.BeginInvoke(new Action(() => { Ui.Call(panel, "OnDoubleClick", EventArgs.Empty); closed = true; }));
            Ui.PumpUntil(() => closed, dialog =>
            {
                // Only a visible form of the expected type is driven, because the pump may report
                // it before it is shown.
                if (dialog is T device)
                {
                    if (device.Visible && !used)
                    {
                        used = true;
                        try { use(device); }
                        catch (Exception e) { failure = e; }
                        device.Close();
                    }
                }
                else if (Ui.IsMessageBox(dialog))
                {
                    // Message boxes are counted in the class-wide messages field, which the tests
                    // in the other part of this class also read.
                    messages++;
                    dialog.Close();
                }
                else if (dialog.Visible)
                    answer?.Invoke(dialog);
            });
            // ExceptionDispatchInfo rethrows the held exception with its original stack trace, so
            // an assertion failure points into the test's lambda.
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Looks the tool-strip button up by its control name on the given form and clicks it
        /// synchronously.
        /// </summary>
        private static void Click(Form owner, string item) => Ui.Get<ToolStripButton>(owner, item).PerformClick();

        /// <summary>
        /// Reads every command of installation 1 from the server and keeps those of one device.
        /// Tests count them first and then Skip that count, so only commands sent during the test
        /// remain, and Single also proves that exactly one was sent.
        /// </summary>
        private List<CloudDeviceCommand> Commands(int deviceId) => ecapi.Get<List<CloudDeviceCommand>>("api/DeviceCommand?InstallationId=1").Where(c => c.Device.Id == deviceId).ToList();

        /// <summary>
        /// Picks the first panel on the main window that matches the predicate; First throws if the
        /// seed data has no such device.
        /// </summary>
        private T Panel<T>(Func<T, bool> of) where T : FePanel => Panels.OfType<T>().First(of);

        /// <summary>
        /// Rings the bell by hand, then switches the active week programme to the one not active
        /// now (2 becomes 1 and any other value becomes 2) and applies it.
        /// </summary>
        [Fact]
        public void BellForm_RingsAndSelectsTheProgramme()
        {
            LogInAdmin();
            Bell bell = Factory.bellCtrls[0];
            int before = Commands(bell.deviceId).Count;

            Open<FormBellCtrl>(Panel<BellPanel>(p => p.b == bell), f =>
            {
                Assert.Equal("Klokke - " + bell.name, f.Text);
                Ui.Get<Button>(f, "buttonManRing").PerformClick();
                RadioButton other = Ui.Get<RadioButton>(f, bell.cb.ActiveWeekProgramme == 2 ? "radioButtonWeekPrg1" : "radioButtonWeekPrg2");
                other.Checked = true;
                Click(f, "toolStripButtonWeepPrgSelectApply");
            });

            // Exactly one new command is expected, from the manual ring.
            CloudDeviceCommand ring = Commands(bell.deviceId).Skip(before).Single();
            Assert.Equal(201, ring.Command);
            // Compares the client's copy of the bell with the server's stored one after Apply, so
            // they must agree on the programme.
            Assert.Equal(bell.cb.ActiveWeekProgramme, Global.solrito.GetBell(bell.cb.Id).ActiveWeekProgramme);
        }

        [Fact]
        public void HeatPumpForm_ShowsTheReadingsAndSendsTheSetpoint()
        {
            LogInAdmin();
            HeatPump heatPump = Factory.heatPumps[0];
            // The new setpoint is the current one in °C, rounded, plus one, so it always differs
            // from the current value. For example, 21.4 rounds to 21 and becomes 22.
            decimal setpoint = (decimal)Math.Round(UnitConvert.Temp_1K_To_C(heatPump.chp.TemperatureSetpoint)) + 1;

            Open<FormHeatPump>(Panel<HeatPumpPanel>(p => p.hp == heatPump), f =>
            {
                Assert.Equal(string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(heatPump.temperature.value)), Ui.Get<Label>(f, "labelTemperature").Text);
                Ui.Get<NumericUpDown>(f, "numericUpDownRefUser").Value = setpoint;
                Click(f, "toolStripButtonReferenceApply");
            });

            // Read back from the server and converted to °C, the stored setpoint must match to
            // three decimal places.
            Assert.Equal((double)setpoint, UnitConvert.Temp_1K_To_C(Global.solrito.GetHeatPump(heatPump.chp.Id).TemperatureSetpoint), 3);
        }

        /// <summary>
        /// An edit not applied belongs to the pump it was made on: picking another pump shows that
        /// pump's setpoint, and Apply has nothing to write to it.
        /// </summary>
        [Fact]
        public void HeatPumpForm_PickingAnotherPumpDropsTheUnappliedSetpoint()
        {
            // Needs at least two heat pumps in the seed data, since the form's combo box switches
            // between them by name.
            LogInAdmin();
            HeatPump other = Factory.heatPumps[1];

            Open<FormHeatPump>(Panel<HeatPumpPanel>(p => p.hp == Factory.heatPumps[0]), f =>
            {
                NumericUpDown setpoint = Ui.Get<NumericUpDown>(f, "numericUpDownRefUser");
                // The edit is made on the first pump and never applied, so the assertions below
                // check that switching pumps discards it.
                setpoint.Value += 1;
                Ui.Get<ToolStripComboBox>(f, "toolStripComboBoxHeatPumps").SelectedItem = other.name;
                Assert.Equal(UnitConvert.Temp_1K_To_C(other.chp.TemperatureSetpoint), (double)setpoint.Value, 3);
                Assert.False(Ui.Get<ToolStripButton>(f, "toolStripButtonReferenceApply").Enabled);
            });
        }

        [Fact]
        public void KeyLockForm_LocksAndAddsAKeyThatItShows()
        {
            LogInAdmin();
            keyLockCtrl keyLock = Factory.keyLockCtrls[0];
            int before = Commands(keyLock.deviceId).Count;
            // A random six-character suffix makes the key name unique, so the key found afterwards
            // is the one this run added and not one left on the shared server by an earlier test.
            string name = "Nøgle " + Guid.NewGuid().ToString("N").Substring(0, 6);

            Open<FormKeyLockCtrl>(Panel<KeyLockCtrlPanel>(p => p.keyLock == keyLock), f =>
            {
                Assert.Equal(keyLock.StateString, Ui.Get<Label>(f, "labelState").Text);
                Ui.Get<Button>(f, "buttonManOn").PerformClick();
                Click(f, "toolStripButtonAdd");
                // The new key must already be listed among the active keys while the form is still
                // open.
                Assert.Contains(Ui.Get<FlowLayoutPanel>(f, "flowLayoutPanelKeysActive").Controls.Cast<KeyLockCtrlCodesPanel>(), k => k.cloudKeyCode.Name == name);
            }, dialog =>
            {
                // The key dialog is filled and accepted here; it is opened by the Add click in the
                // use action.
                if (dialog is FormKey key)
                {
                    Ui.Get<TextBox>(key, "textBoxName").Text = name;
                    Ui.Get<TextBox>(key, "textBoxCode").Text = "4711";
                    Ui.Get<DateTimePicker>(key, "dateTimePickerTo").Value = DateTime.Now.AddDays(7);
                    ((Button)key.AcceptButton).PerformClick();
                }
            });

            // The manual-on click is expected to produce exactly one new device command.
            Assert.Equal(201, Commands(keyLock.deviceId).Skip(before).Single().Command);
            Assert.Contains(Global.solrito.GetKeyLockCtrl(keyLock.cloudKeyLockCtrlObj.Id).LockKeys, k => k.Name == name && k.Code == "4711");
        }

        [Fact]
        public void RelayForm_SwitchesTheColourLightOnWithItsPercentage()
        {
            LogInAdmin();
            // Single also asserts that the seed data holds exactly one relay of this type.
            Relay relay = Factory.relays.Single(r => r.cr.Type == 4);

            Open<FormRelayCtrl>(Panel<RelayPanel>(p => p.r == relay), f =>
            {
                // Colors are compared as ARGB values because Color equality also compares how a
                // color was created, not only its channels.
                Assert.Equal(BitConverter.GetBytes(relay.cr.CtrlMode).RGBToColor().ToArgb(), Ui.Get<Panel>(f, "panelColor").BackColor.ToArgb());
                Ui.Get<NumericUpDown>(f, "numericUpDownPercentage").Value = 35;
                Ui.Get<Button>(f, "buttonManOn").PerformClick();
            });

            CloudOnOffCtrl stored = Global.solrito.GetRelay(relay.cr.Id);
            Assert.Equal(35f, stored.Setpoint);
            // The stored control mode, read as bytes, must report the relay as on.
            Assert.True(Common.GetOPRMode(BitConverter.GetBytes(stored.CtrlMode)));
        }

        [Fact]
        public void VentilationForm_BoostsAndSendsTheSupplyTemperature()
        {
            LogInAdmin();
            // The supply temperature is again the current value, rounded, plus one, so Apply has a
            // real change to send.
            Ventilation ventilation = Factory.ventilations.First(v => v.cv.Type == 2);
            int before = Commands(ventilation.deviceId).Count;
            decimal supply = (decimal)Math.Round(UnitConvert.Temp_1K_To_C(ventilation.cv.cfgTempSupply)) + 1;

            Open<FormVentilation>(Panel<VentilationPanel>(p => p.vent == ventilation), f =>
            {
                Assert.Equal(string.Format("{0:0} °C", UnitConvert.Temp_1K_To_C(ventilation.TempSupply.value)), Ui.Get<Label>(f, "labelTempSupply").Text);
                Ui.Get<Button>(f, "buttonBoost").PerformClick();
                Ui.Get<NumericUpDown>(f, "numericUpDownTempSupplyRef").Value = supply;
                Click(f, "toolStripButtonTempApply");
            });

            // Only one new command is expected; it comes from the boost button.
            Assert.Equal(20, Commands(ventilation.deviceId).Skip(before).Single().Command);
            Assert.Equal((double)supply, UnitConvert.Temp_1K_To_C(Global.solrito.GetVentilationCtrl(ventilation.cv.Id).cfgTempSupply), 3);
        }

        [Fact]
        public void MixerPumpForm_SendsTheForwardCurve()
        {
            LogInAdmin();
            // Picks the first mixer pump whose type is not 1. The factor is raised by 0.1 so that
            // Apply changes it.
            MixerPump mixerPump = Factory.mixerPumps.First(m => m.cmp.Type != 1);
            decimal factor = (decimal)mixerPump.cmp.cfgForwardTempTempFactor + 0.1m;

            Open<FormMixerPump>(Panel<MixerPumpPanel>(p => p.mp == mixerPump), f =>
            {
                Assert.Equal(string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(mixerPump.tempFor.value)), Ui.Get<Label>(f, "labelTempFor").Text);
                Ui.Get<NumericUpDown>(f, "numericUpDownTempForTempFactor").Value = factor;
                Click(f, "toolStripButtonForwardParApply");
            });

            // Compared as float to three decimals, because the server stores the factor as a float
            // while the control holds a decimal.
            Assert.Equal((float)factor, Global.solrito.GetMixerPump(mixerPump.cmp.Id).cfgForwardTempTempFactor, 3);
        }

        [Fact]
        public void Events_AreCreatedEditedAndDeletedThroughTheForm()
        {
            LogInAdmin();
            Bell bell = Factory.bellCtrls[0];
            // Reads week programme 1 of the bell fresh from the server on every call, so each use
            // sees the latest stored state.
            Func<List<CloudWeekProgrammeEvent2>> stored = () => Global.solrito.GetBell(bell.cb.Id).WeekProgramme1.WeekProgrammeEvents;
            int oneTime = bell.cb.OneTimeEvents.Events.Count;
            CloudWeekProgrammeEvent2 created = null;

            Open<FormBellCtrl>(Panel<BellPanel>(p => p.b == bell), f =>
            {
                // The single use action runs the whole sequence of add, disable, delete and
                // one-time add; the answer action below handles each editor that opens along the
                // way.
                FlowLayoutPanel list = Ui.Get<FlowLayoutPanel>(f, "flowLayoutPanelWeekPrg");
                Click(f, "toolStripButtonAddEvent");
                // The 15:45 time set in the answer action picks out the event this test created.
                created = stored().Single(e => e.time.TimeOfDay == new TimeSpan(15, 45, 0));
                // The Sun flag is false because the answer action cleared checkBoxDays[6].
                Assert.False(created.Sun);
                WeekPrgPanel panel = list.Controls.Cast<WeekPrgPanel>().Single(p => p.wpe.Id == created.Id);

                // A double-click on the event's panel opens the editor again; created is now set,
                // so the answer action clears Enabled instead.
                Ui.Call(panel, "OnDoubleClick", EventArgs.Empty);
                Assert.False(stored().Single(e => e.Id == created.Id).Enabled);

                Click(f, "toolStripButtonDeleteEvents");
                // The panel is looked up again because entering delete mode may rebuild the list.
                panel = list.Controls.Cast<WeekPrgPanel>().Single(p => p.wpe.Id == created.Id);
                // In delete mode a click marks the panel, and Apply then deletes the marked
                // events.
                Ui.Call(panel, "OnClick", EventArgs.Empty);
                Click(f, "toolStripButtonWeekPrgApply");
                // The list must be filled again and no longer hold the event. The Count check
                // stops an empty list, cleared during the reload, from passing early.
                Ui.PumpUntil(() => list.Controls.Count > 0 && list.Controls.Cast<WeekPrgPanel>().All(p => p.wpe.Id != created.Id));

                Click(f, "toolStripButtonOneTimeEventAdd");
                Assert.Equal(oneTime + 1, Ui.Get<FlowLayoutPanel>(f, "flowLayoutPanelOnetimeEvents").Controls.Count);
            }, dialog =>
            {
                if (dialog is FormWeekPrgEventEdit edit)
                {
                    // created is still null only for the first editor, which comes from Add; later
                    // editors come from the double-click.
                    if (created == null)
                    {
                        Ui.Get<DateTimePicker>(edit, "dateTimePickerTime").Value = new DateTime(2000, 1, 1, 15, 45, 0);
                        Ui.Get<CheckBox[]>(edit, "checkBoxDays")[6].Checked = false;
                    }
                    else
                        Ui.Get<CheckBox>(edit, "checkBoxEnabled").Checked = false;
                }
                // The one-time event editor is accepted as it opens, with its default values.
                if (dialog is FormOnetimeEventEdit editor)
                    ((Button)editor.AcceptButton).PerformClick();
            });

            Assert.DoesNotContain(stored(), e => e.Id == created.Id);
            Assert.Equal(oneTime + 1, Global.solrito.GetBell(bell.cb.Id).OneTimeEvents.Events.Count);
        }

        [Fact]
        public void CopyProgramme_ReplacesTheChosenDevicesProgramme()
        {
            LogInAdmin();
            Bell source = Factory.bellCtrls[0], target = Factory.bellCtrls[1];
            Func<Bell, IEnumerable<string>> events = bell => Global.solrito.GetBell(bell.cb.Id).WeekProgramme1.WeekProgrammeEvents.OrderBy(e => e.time).Select(e => e.time.TimeOfDay + " " + e.Sat);
            // Posts a 03:00 Saturday event straight to the target's programme 1, so the two
            // programmes differ before the copy, as the next line confirms.
            ecapi.Send<CloudWeekProgrammeEvent2>(System.Net.Http.HttpMethod.Post, "api/WeekProgrammeEvent2", new CloudWeekProgrammeEvent2 { time = new DateTime(2000, 1, 1, 3, 0, 0), Value = 1, Sat = true, WeekProgramme = new CloudWeekProgramme2 { Id = target.cb.WeekProgramme1.Id } });
            Assert.NotEqual(events(source), events(target));

            Open<FormBellCtrl>(Panel<BellPanel>(p => p.b == source), f =>
            {
                Click(f, "toolStripButtonCopyPrg");
                // The copy runs as a progress task, so the form stays open until no task is
                // running.
                Ui.PumpUntil(() => ProgressTaskHandler.RunningTask.Count == 0);
            }, dialog =>
            {
                if (dialog is FormMultiDeviceSelect select)
                {
                    CheckedListBox list = Ui.Get<CheckedListBox>(select, "checkedListBoxItems");
                    // The target is ticked by its display name in the device selection dialog.
                    list.SetItemChecked(list.Items.IndexOf(target.name), true);
                    ((Button)select.AcceptButton).PerformClick();
                }
            });

            Assert.Equal(events(source), events(target));
        }

        [Fact]
        public void EventEditor_KeepsTheReferenceWithinTheLimitsAndShowsTheStoredValue()
        {
            var wpe = new CloudWeekProgrammeEvent2 { time = new DateTime(2000, 1, 1, 6, 0, 0), Value = (float)UnitConvert.Temp_1C_To_K(20), Mon = true, Enabled = true };
            // Opens the editor with reference limits 15 and 25: 26 and 14 disable the accept
            // button and 25 enables it.
            using (var editor = new FormWeekPrgEventEdit(wpe, 0, 0, 15, 25))
            {
                editor.Show();
                // The field is read through FormOnetimeEventEdit, so this succeeds only because
                // the week-programme editor derives from it.
                NumericUpDown reference = (NumericUpDown)typeof(FormOnetimeEventEdit).GetField("numericUpDownReference", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor);
                Assert.Equal(20, (double)reference.Value, 3);
                reference.Value = 26;
                Assert.False(((Button)editor.AcceptButton).Enabled);
                reference.Value = 14;
                Assert.False(((Button)editor.AcceptButton).Enabled);
                reference.Value = 25;
                Assert.True(((Button)editor.AcceptButton).Enabled);
                // GetEvent carries the edited reference back, converted so that it reads as 25 °C
                // again.
                Assert.Equal(25, UnitConvert.Temp_1K_To_C(editor.GetEvent().Value), 3);
                // The day and enabled flags of the event passed in must be unchanged.
                Assert.True(wpe.Mon && !wpe.Tue && wpe.Enabled);
            }

            // A key lock's "unlock" event opens as unlock and stays so.
            var unlock = new CloudOneTimeEvent1 { time = DateTime.Today, value = 1 };
            // This editor is built for a key lock's one-time event.
            using (var editor = new FormOnetimeEventEdit(unlock, 6))
            {
                editor.Show();
                Assert.Equal("Lås op", ((ComboBox)typeof(FormOnetimeEventEdit).GetField("comboBoxRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor)).Text);
                // The value must stay 1, as it was passed in.
                Assert.Equal(1, editor.GetEvent().value);
            }
        }

        [Fact]
        public void EventPanels_AreMarkedByAClickOnlyInSelectMode()
        {
            // The panel is made without a form, so clicks are raised directly on its label and on
            // the panel itself.
            var panel = new WeekPrgPanelRelay(0);
            panel.SetWeekPrgEvent(new CloudWeekProgrammeEvent2 { Value = 1, Enabled = true });
            Label value = panel.Controls.OfType<Label>().First();

            // Outside select mode a click marks nothing.
            Ui.Call(value, "OnClick", EventArgs.Empty);
            Assert.False(panel.selected);

            panel.SetSelectMode(true);
            Ui.Call(value, "OnClick", EventArgs.Empty);
            Assert.True(panel.selected);
            // In select mode a second click, here on the panel itself, clears the mark that the
            // label click set.
            Ui.Call(panel, "OnClick", EventArgs.Empty);
            Assert.False(panel.selected);

            // Leaving select mode clears a mark set beforehand.
            panel.SetSelected(true);
            panel.SetSelectMode(false);
            Assert.False(panel.selected);
        }
    }
}
