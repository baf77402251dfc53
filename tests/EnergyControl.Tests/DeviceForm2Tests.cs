/*
 * Tests that open the heat control, heat meter, power meter and temperature sensor forms from
 * their panels on the main screen, work their controls, and then check what reached the server:
 * through Global.solrito, through the device commands, or by reading the stored resource back with
 * ecapi.Get. Each test logs in as admin and takes its device from the Factory lists. Open is given
 * the panel found by a predicate, a callback that works the shown form, and optionally a handler
 * for the dialogs the form opens. Changes that go out with a later update are awaited with
 * Ui.PumpUntil before the stored values are checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.DeviceForms;
using EnergyControl.Devices;
using EnergyControl.FormDiv;
using EnergyControl.GuiComponents;
using EnergyControl.Model;
using EnergyControl.Sys;
using EnergyControl.Util;
using Xunit;

namespace EnergyControl.Tests
{
    /// <summary>
    /// The heat control, heat meter, power meter and temperature sensor forms as the main screen
    /// opens them, and the rules beneath them.
    /// </summary>
    public sealed partial class FormMainTests
    {
        [Fact]
        public void HeatCtrlForm_ShowsTheReadingsAndSendsComfortHeatAndProgramme()
        {
            LogInAdmin();
            HeatCtrl hc = Factory.heatCtrls[0];
            // Five above the current level, so the stored value can only match if the apply really
            // went out.
            float level = hc.chc.ComfortHeatLevel + 5;
            // The programme that is not active (2 active gives 1, anything else gives 2), so the
            // pump below cannot end on the seed's value.
            int programme = hc.chc.ActiveWeekProgramme == 2 ? 1 : 2;

            Open<FormHeatCtrl>(Panel<HeatCtrlPanel>(p => p.hc == hc), f =>
            {
                // The label shows Temp_1K_To_C of the reading with one decimal and the °C suffix.
                Assert.Equal(string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(hc.temperature.value)), Ui.Get<Label>(f, "labelTemperature").Text);
                // One control per event of week programme 1 is expected in the flow panel.
                Assert.Equal(hc.chc.WeekProgramme1.WeekProgrammeEvents.Count, Ui.Get<FlowLayoutPanel>(f, "flowLayoutPanelWeekPrg").Controls.Count);
                // The event subscription names its component by Idx and SquidLink/SCC device.
                TriggerEventCnf trigger = Ui.Get<ListBox>(f, "listBoxTriggers").Items.Cast<TriggerEventCnf>().Single();
                Assert.Equal(Assert.IsAssignableFrom<EnergyControl.Components.Component>(trigger.Item).Name, trigger.panelname);
                // The mixer button takes the mixer picked in the combo box, not the first one.
                Ui.Get<ComboBox>(f, "comboBoxMixer").SelectedIndex = 2;
                // Here selected index 2 is expected to give mixerPumps[1] as the heat source.
                Ui.Call(Ui.Get<Button>(f, "button1"), "OnClick", EventArgs.Empty);
                Assert.Equal(Factory.mixerPumps[1].cmp.Device.Id, hc.chc.HeatSource.Id);
                Ui.Get<NumericUpDown>(f, "numericUpDownComfortHeat").Value = (decimal)level;
                // The mixer is picked again before the comfort-heat apply, and the final check
                // expects mixerPumps[1] as the heat source.
                Ui.Get<ComboBox>(f, "comboBoxMixer").SelectedIndex = 2;
                Click(f, "toolStripButtonComfortHeatApply");
                Ui.Get<RadioButton>(f, programme == 1 ? "radioButtonWeekPrg1" : "radioButtonWeekPrg2").Checked = true;
                Click(f, "toolStripButtonWeekPrgSelectApply");
            });

            // The changes go out through the heat-control queue of the next solrito update.
            Ui.PumpUntil(() => Global.solrito.GetHeatCtrl1(hc.chc.Id).ActiveWeekProgramme == programme);
            CloudHeatCtrl1 stored = Global.solrito.GetHeatCtrl1(hc.chc.Id);
            Assert.Equal(level, stored.ComfortHeatLevel);
            Assert.Equal(Factory.mixerPumps[1].cmp.Device.Id, stored.HeatSource.Id);
        }

        [Fact]
        public void HeatCtrl_FindsItsExtraTemperatureInputsAmongTheSensors()
        {
            LogInAdmin();
            HeatCtrl hc = Factory.heatCtrls[0];
            // The first sensor of the SC.IM.04 module, which the actuator list names otherwise.
            hc.chc.TemperatureInput = 10000;
            // The extra input is a string holding the same id as TemperatureInput, so the single
            // extra sensor must be the main temperature sensor, compared by NameLong.
            hc.chc.TemperatureInputExtra = "10000";
            // Called after both fields are set, since the check reads the sensors that
            // LoadComponents finds.
            hc.LoadComponents();
            Assert.Equal(hc.sensors.Temperature.NameLong, Assert.Single(hc.sensors.TemperatureExtras).NameLong);
        }

        [Fact]
        public void HeatCtrlForm_AddsEditsAndDeletesEventsWithinTheThermostatLimits()
        {
            LogInAdmin();
            HeatCtrl hc = Factory.heatCtrls[0];
            Func<CloudHeatCtrl1> stored = () => Global.solrito.GetHeatCtrl1(hc.chc.Id);
            // The upper thermostat limit in °C; the dialog handler enters one above its rounded
            // value.
            double max = UnitConvert.Temp_1K_To_C(hc.chc.SpMax);
            // Counted first, so exactly one more one-time event is expected after the add.
            int oneTime = hc.chc.OneTimeEvents.Events.Count;
            CloudWeekProgrammeEvent2 created = null;
            bool refused = false;

            Open<FormHeatCtrl>(Panel<HeatCtrlPanel>(p => p.hc == hc), f =>
            {
                FlowLayoutPanel list = Ui.Get<FlowLayoutPanel>(f, "flowLayoutPanelWeekPrg");
                Click(f, "toolStripButtonAddEvent");
                // The new event is found by its time, 15:45, which the dialog handler set while
                // created was still null.
                Ui.PumpUntil(() => list.Controls.Cast<WeekPrgPanel>().Any(p => p.wpe.time.TimeOfDay == new TimeSpan(15, 45, 0)));
                created = stored().WeekProgramme1.WeekProgrammeEvents.Single(e => e.time.TimeOfDay == new TimeSpan(15, 45, 0));
                Assert.Equal(2, created.Value2);

                // A double-click opens the editor for the created event; as created is now set,
                // the handler tries a value above the limit and then 21.
                Ui.Call(list.Controls.Cast<WeekPrgPanel>().Single(p => p.wpe.Id == created.Id), "OnDoubleClick", EventArgs.Empty);
                Assert.True(refused);
                // The stored value is in kelvin and is compared as 21 °C to three decimals.
                Assert.Equal(21, UnitConvert.Temp_1K_To_C(stored().WeekProgramme1.WeekProgrammeEvents.Single(e => e.Id == created.Id).Value), 3);

                Click(f, "toolStripButtonDeleteEvents");
                Ui.Call(list.Controls.Cast<WeekPrgPanel>().Single(p => p.wpe.Id == created.Id), "OnClick", EventArgs.Empty);
                Click(f, "toolStripButtonWeekPrgApply");
                // All is true on an empty list, so Count > 0 keeps a list that is being reloaded
                // from passing the check.
                Ui.PumpUntil(() => list.Controls.Count > 0 && list.Controls.Cast<WeekPrgPanel>().All(p => p.wpe.Id != created.Id));

                Click(f, "toolStripButtonOneTimeEventAdd");
                Ui.PumpUntil(() => Ui.Get<FlowLayoutPanel>(f, "flowLayoutPanelOnetimeEvents").Controls.Count == oneTime + 1);
            }, dialog =>
            {
                if (dialog is FormWeekPrgEventEdit edit)
                {
                    // The field of FormOnetimeEventEdit is read from a FormWeekPrgEventEdit, so
                    // the week editor must be a FormOnetimeEventEdit, and the check below clicks
                    // OK on both kinds of editor.
                    NumericUpDown reference = (NumericUpDown)typeof(FormOnetimeEventEdit).GetField("numericUpDownReference", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(edit);
                    if (created == null)
                        Ui.Get<DateTimePicker>(edit, "dateTimePickerTime").Value = new DateTime(2000, 1, 1, 15, 45, 0);
                    else
                    {
                        // Above the controller's upper thermostat limit the editor refuses OK.
                        reference.Value = (decimal)Math.Round(max) + 1;
                        // Enabled is read while the value is above the limit; 21 is then set so
                        // that the OK click below goes through.
                        refused = !((Button)edit.AcceptButton).Enabled;
                        reference.Value = 21;
                    }
                }
                if (dialog is FormOnetimeEventEdit editor)
                    ((Button)editor.AcceptButton).PerformClick();
            });

            // Checked after the form has closed, against the server's copy.
            Assert.DoesNotContain(stored().WeekProgramme1.WeekProgrammeEvents, e => e.Id == created.Id);
            Assert.Equal(oneTime + 1, stored().OneTimeEvents.Events.Count);
        }

        [Fact]
        public void HeatMeterForm_ShowsTheMeterValues()
        {
            LogInAdmin();
            HeatMeter hm = Factory.heatMeters[0];

            Open<FormHeatMeter>(Panel<HeatMeterPanel>(p => p.hm == hm), f =>
            {
                // Energy is shown in kWh, converted from Ws, with one decimal.
                Assert.Equal(string.Format("{0:0.0}kWh", UnitConvert.Energy_Ws_To_kWh(hm.energy.value)), Ui.Get<Label>(f, "labelEnergy").Text);
                Assert.Equal(string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(hm.tempFor.value)), Ui.Get<Label>(f, "labelForward").Text);
            });
        }

        [Fact]
        public void PowerMeterForm_SendsThePulseScaleAndTheNewMeterValueInHundredthsOfAKWh()
        {
            LogInAdmin();
            PowerMeter pm = Factory.powerMeters[0];
            // The commands already queued are skipped below, so Single finds exactly the one that
            // the apply added.
            int before = Commands(pm.deviceId).Count;

            Open<FormPowerMeter>(Panel<PowerMeterPanel>(p => p.pm == pm), f =>
            {
                Assert.Equal(string.Format("{0:N2} kWh", UnitConvert.Energy_Ws_To_kWh(pm.EnergyTotal.value)), Ui.Get<Label>(f, "labelMetervalue").Text);
                NumericUpDown scale = Ui.Get<NumericUpDown>(f, "numericUpDownPulseScale");
                // The box shows the inverse of PulseScale; setting 500 must store 1/500 = 0.002.
                Assert.Equal(Math.Round(1 / pm.cpm.PulseScale), (double)scale.Value, 3);
                scale.Value = 500;
                Ui.Get<NumericUpDown>(f, "numericUpDownPulseValue").Value = 12345.6m;
                Click(f, "toolStripButtonPulseApply");
            });

            CloudDeviceCommand command = Commands(pm.deviceId).Skip(before).Single();
            Assert.Equal(101, command.Command);
            // 12345.6 kWh in hundredths of a kWh is 1234560.
            Assert.Equal(1234560, command.Parameter);
            Assert.Equal(0.002, Global.solrito.GetPowerMeter(pm.cpm.Id).PulseScale, 6);

            // Two decimals reach the meter, rounded: 0.29 * 100 is just below 29 as a double.
            pm.newValue(0.29);
            // 29, where truncating 28.999… would give 28.
            Assert.Equal(29, Commands(pm.deviceId).Last().Parameter);
        }

        [Fact]
        public void TempSens5Form_SendsTheAlarmLimitAndWaterLeakageAndResetsSmartSearch()
        {
            LogInAdmin();
            // The first channel that has both a water leakage and an alarm limit configured.
            TempSens5MeasuredValue channel = Factory.tempSens5.SelectMany(t => t.temp).First(t => t.cloudWaterLeakage != null && t.AlarmLimit != null);
            // One below the rounded upper limit in °C, so the stored value changes and is a whole
            // number.
            decimal upper = (decimal)Math.Round(UnitConvert.Temp_1K_To_C(channel.AlarmLimit.UpperLimit)) - 1;

            Open<FormTempSens5>(Panel<DpPanel>(p => p.dp == channel), f =>
            {
                Assert.Equal(channel.tempSens5.GetName(channel.tempIdx), f.Text);
                Ui.Get<TabControl>(f, "tabControl").SelectedIndex = 1;
                Ui.Get<CheckBox>(f, "checkBoxUpperLimit").Checked = true;
                Ui.Get<NumericUpDown>(f, "numericUpDownUpperLimit").Value = upper;
                Click(f, "toolStripButtonAlarmApply");
                Ui.Get<NumericUpDown>(f, "numericUpDownQuickReference").Value = 12.5m;
                Click(f, "toolStripButtonWaterLeakageApply");
                Ui.Get<Button>(f, "buttonSmartSearchReset").PerformClick();
            });

            // Read back from the server; the sensor holds five alarm limits, and the one changed
            // is found by its Id.
            CloudTempSens5 sensor = ecapi.Get<CloudTempSens5>("api/TempSens5/" + channel.tempSens5.cts5.Id);
            CloudAlarmLimit limit = new[] { sensor.AlarmLimit1, sensor.AlarmLimit2, sensor.AlarmLimit3, sensor.AlarmLimit4, sensor.AlarmLimit5 }.Single(a => a.Id == channel.AlarmLimit.Id);
            Assert.True(limit.UpperEnabled);
            Assert.Equal((double)upper, UnitConvert.Temp_1K_To_C(limit.UpperLimit), 3);
            CloudWaterLeakage leakage = ecapi.Get<CloudWaterLeakage>("api/WaterLeakage/" + channel.cloudWaterLeakage.Id);
            // The quick-search reference is stored in kelvin and is compared as 12.5 °C.
            Assert.Equal(12.5, UnitConvert.Temp_1K_To_C(leakage.QuickSearchReference), 3);
            Assert.True(leakage.SmartSearchReset);
        }

        [Fact]
        public void TempSens5_AlarmLimitGoesToItsOwnChannelAndAFailedResetIsReported()
        {
            LogInAdmin();
            TempSens5 sensor = Factory.tempSens5[0];
            CloudAlarmLimit second = sensor.temp[1].AlarmLimit;
            // It carries channel 0's limit Id and Device, so only that channel may take it.
            var changed = new CloudAlarmLimit { Id = sensor.temp[0].AlarmLimit.Id, Device = sensor.temp[0].AlarmLimit.Device, LowerEnabled = true, LowerLimit = UnitConvert.Temp_1C_To_K(3), UpperLimit = UnitConvert.Temp_1C_To_K(28) };

            sensor.UpdateAlarmLimitConfig(changed);
            Assert.Same(changed, sensor.temp[0].AlarmLimit);
            // Assert.Same on both channels shows that channel 0's limit was replaced by the object
            // passed in and channel 1's was left as it was.
            Assert.Same(second, sensor.temp[1].AlarmLimit);

            // A water leakage the server does not know: the reset is reported as failed.
            var unknown = new TempSens5MeasuredValue { tempSens5 = sensor, tempIdx = 0, cloudWaterLeakage = new CloudWaterLeakage { Id = 9999, TimeCnf = 60, QuickSearchReference = 288.15f, SlowSearchReference = 293.15f } };
            // Id 9999 is unknown to the server, so the update reports false.
            Assert.False(sensor.UpdateWaterLeakageConfig(unknown.cloudWaterLeakage));
            string shown = null;
            // Built straight from the unknown channel, with no panel on the main screen.
            using (var f = new FormTempSens5(unknown))
            {
                f.Show();
                Ui.Get<TabControl>(f, "tabControl").SelectedIndex = 1;
                // The channel has no AlarmLimit, and the alarm group is expected to be hidden.
                Assert.False(Ui.Get<GroupBox>(f, "groupBoxAlarmLimit").Visible);
                // BeginInvoke queues the click so that it runs inside PumpUntil, where the handler
                // can close the modal message box; a direct click would block before the pump
                // starts.
                f.BeginInvoke(new Action(() => Ui.Get<Button>(f, "buttonSmartSearchReset").PerformClick()));
                Ui.PumpUntil(() => shown != null, dialog =>
                {
                    if (Ui.IsMessageBox(dialog))
                    {
                        // The text is taken from the message box's msgbox_text field.
                        shown = Ui.Get<string>(dialog, "msgbox_text");
                        dialog.Close();
                    }
                });
            }
            Assert.Equal("Unable to reset Smart search", shown);
        }
    }
}
