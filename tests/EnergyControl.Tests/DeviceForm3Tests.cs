/*
 * Tests for the security alarm, stage component, price-aware switch and water meter forms, each
 * opened from its panel on the main screen with Open<T>. The test acts inside the form in a
 * callback, and once the form has closed it reads the device back through Global.solrito to check
 * what was sent. An optional handler answers dialogs the form opens, such as the event editors.
 * The expected label texts are the Danish strings the forms display.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.DeviceForms;
using EnergyControl.Devices;
using EnergyControl.FormDiv;
using EnergyControl.GuiComponents;
using EnergyControl.Sys;
using Xunit;

namespace EnergyControl.Tests
{
    /// <summary>
    /// The security alarm, stage component, price-aware switch and water meter forms as the main
    /// screen opens them: what they show and what they send to the stand-in server.
    /// </summary>
    public sealed partial class FormMainTests
    {
        [Fact]
        public void SecurityAlarmForm_ShowsTheStateAndSendsArmingProgrammeAndRelayTime()
        {
            LogInAdmin();
            SecurityAlarm alarm = Factory.securityAlarms[0];
            // The target programme is the opposite of the stored one, 0 when it is 1 and 1
            // otherwise, and the relay time is the stored time plus 5. Both must therefore differ
            // from their starting values.
            int active = alarm.csa.ActiveWeekProgramme == 1 ? 0 : 1, time = alarm.csa.RelayOutputTime + 5;

            Open<FormSecurityAlarmCtrl>(Panel<SecurityAlarmPanel>(p => p.sa == alarm), f =>
            {
                Assert.Equal("Frakoblet", Ui.Get<Label>(f, "labelState").Text);
                Assert.Equal("Ugeprogram 1", Ui.Get<Label>(f, "labelRefSource").Text);
                // Manual on is expected to store Setpoint 1.
                Ui.Get<Button>(f, "buttonManOn").PerformClick();
                // Picks the radio button that matches the target programme: radioButtonWeekPrg1
                // for 1, radioButtonNoWeekPrg for 0.
                Ui.Get<RadioButton>(f, active == 1 ? "radioButtonWeekPrg1" : "radioButtonNoWeekPrg").Checked = true;
                Click(f, "toolStripButtonWeepPrgSelectApply");
                Ui.Get<NumericUpDown>(f, "numericUpDownRelayOutputTime").Value = time;
                Click(f, "toolStripButtonIdentifikationApply");
            });

            CloudSecurityAlarmCtrl stored = Global.solrito.GetSecurityAlarm(alarm.csa.Id);
            Assert.Equal(1f, stored.Setpoint);
            Assert.Equal(active, stored.ActiveWeekProgramme);
            Assert.Equal(time, stored.RelayOutputTime);
        }

        [Fact]
        public void SecurityAlarmForm_AddsEditsAndDeletesItsEvents()
        {
            LogInAdmin();
            SecurityAlarm alarm = Factory.securityAlarms[1];
            Func<CloudSecurityAlarmCtrl> stored = () => Global.solrito.GetSecurityAlarm(alarm.csa.Id);
            // The number of one-time events before the test, so one added event can be recognised.
            int oneTime = alarm.csa.OneTimeEvents.Events.Count;
            TimeSpan at = new TimeSpan(5, 30, 0);
            // Stays null until the new week-programme panel is found. The dialog handler uses it
            // to tell adding from editing.
            WeekPrgPanel added = null;

            Open<FormSecurityAlarmCtrl>(Panel<SecurityAlarmPanel>(p => p.sa == alarm), f =>
            {
                FlowLayoutPanel list = Ui.Get<FlowLayoutPanel>(f, "flowLayoutPanelWeekPrg");
                Click(f, "toolStripButtonAddEvent");
                // Waits for a panel whose event time is 05:30, the time the add dialog was given.
                Ui.PumpUntil(() => (added = list.Controls.Cast<WeekPrgPanel>().FirstOrDefault(p => p.wpe.time.TimeOfDay == at)) != null);
                Assert.Equal("Frakobl", Ui.Get<Label>(added, "labelTemperature").Text);
                // A newly added event is stored with value 0, shown as "Frakobl".
                Assert.Equal(0f, stored().WeekProgramme.WeekProgrammeEvents.Single(e => e.Id == added.wpe.Id).Value);

                // Double-clicking opens the editor, where the handler clears Enabled, and the
                // stored event must come back disabled.
                Ui.Call(added, "OnDoubleClick", EventArgs.Empty);
                Assert.False(stored().WeekProgramme.WeekProgrammeEvents.Single(e => e.Id == added.wpe.Id).Enabled);

                // Enters delete mode, marks the new event's panel by clicking it, then applies the
                // change.
                Click(f, "toolStripButtonDeleteEvents");
                Ui.Call(list.Controls.Cast<WeekPrgPanel>().Single(p => p.wpe.Id == added.wpe.Id), "OnClick", EventArgs.Empty);
                Click(f, "toolStripButtonWeekPrgApply");
                // Waits until the list has been rebuilt with panels and the deleted event is gone.
                Ui.PumpUntil(() => list.Controls.Count > 0 && list.Controls.Cast<WeekPrgPanel>().All(p => p.wpe.Id != added.wpe.Id));

                FlowLayoutPanel events = Ui.Get<FlowLayoutPanel>(f, "flowLayoutPanelOnetimeEvents");
                Click(f, "toolStripButtonOneTimeEventAdd");
                Ui.PumpUntil(() => events.Controls.Count == oneTime + 1);
            }, dialog =>
            {
                if (dialog is FormWeekPrgEventEdit edit)
                {
                    if (added == null)
                    {
                        // Only the time of day 05:30 matters here, and it must match at. Index 0
                        // of comboBoxRef is chosen. That field is looked up on
                        // FormOnetimeEventEdit, so the edit form must be one of those.
                        Ui.Get<DateTimePicker>(edit, "dateTimePickerTime").Value = new DateTime(2000, 1, 1, 5, 30, 0);
                        ((ComboBox)typeof(FormOnetimeEventEdit).GetField("comboBoxRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(edit)).SelectedIndex = 0;
                    }
                    else
                        Ui.Get<CheckBox>(edit, "checkBoxEnabled").Checked = false;
                }
                // Any one-time event editor, including the week-programme editor when it derives
                // from it, is confirmed through its accept button.
                if (dialog is FormOnetimeEventEdit editor)
                    ((Button)editor.AcceptButton).PerformClick();
            });

            // Checked after the form has closed: the deleted event is gone from the stored week
            // programme, and exactly one one-time event was added.
            Assert.DoesNotContain(stored().WeekProgramme.WeekProgrammeEvents, e => e.Id == added.wpe.Id);
            Assert.Equal(oneTime + 1, stored().OneTimeEvents.Events.Count);
        }

        [Fact]
        public void StageComponentForm_ShowsTheStateAndSendsTheType()
        {
            LogInAdmin();
            StageComponent door = Factory.stageComponents[0];
            // The target type is the opposite of the stored one: 1 when it is 2, and 2 otherwise.
            // The combo index is set to that same number, so the stored Type must equal it.
            int type = door.Cloud.Type == 2 ? 1 : 2;

            Open<FormStageComponent>(Panel<StageComponentPanel>(p => p.StageComponent == door), f =>
            {
                Assert.Equal("Lukket", Ui.Get<Label>(f, "labelState").Text);
                Assert.Equal("Frakoblet", Ui.Get<Label>(f, "labelPrgState").Text);
                Ui.Get<ComboBox>(f, "comboBoxType").SelectedIndex = type;
                Click(f, "toolStripButtonIdentifikationApply");
            });

            Assert.Equal(type, Global.solrito.GetCloudStageComponent(door.Cloud.Id).Type);
        }

        [Fact]
        public void PriceAwareSwitchForm_ShowsItOnAndRenamesIt()
        {
            LogInAdmin();
            // First throws unless some switch has state value 1, which the form must show as
            // "Tændt".
            PriceAwareEnergySwitch on = Factory.priceAwareEnergySwitches.First(s => s.DpState.value == 1);
            string name = on.Cloud.Device.Name + " VVB";
            Func<string> stored = () => Global.solrito.GetPriceAwareEnergySwitch(on.Cloud.Id).Device.Name;

            Open<FormPriceAwareEnergySwitch>(Panel<PriceAwareEnergySwitchPanel>(p => p.PriceAwareEnergySwitch == on), f =>
            {
                Assert.Equal("Tændt", Ui.Get<Label>(f, "labelState").Text);
                Ui.Get<TextBox>(f, "textBoxName").Text = name;
                Click(f, "toolStripButtonIdentifikationApply");
            });

            // The new name is the old one plus " VVB", so it always differs from the stored name.
            Assert.Equal(name, stored());
        }

        [Fact]
        public void WaterMeterForm_ShowsTheMeterAndItsSettings()
        {
            LogInAdmin();
            WaterMeter meter = Factory.waterMeters[0];

            Open<FormWaterMeter>(Panel<WaterMeterPanel>(p => p.wm == meter), f =>
            {
                // The value is shown at one decimal with the m³ unit.
                Assert.Equal(string.Format("{0:0.0} m³", meter.cwm.Value.Value), Ui.Get<Label>(f, "labelValue").Text);
                // The pulse scale is shown with up to three decimals.
                Assert.Equal(string.Format("{0:0.###}", meter.cwm.PulseScale), Ui.Get<Label>(f, "labelPulseScale").Text);
                // Any non-zero HighFlowDetectMode shows "Til", and zero shows "Fra".
                Assert.Equal(meter.cwm.HighFlowDetectMode != 0 ? "Til" : "Fra", Ui.Get<Label>(f, "labelHighFlowMode").Text);
            });
        }
    }
}
