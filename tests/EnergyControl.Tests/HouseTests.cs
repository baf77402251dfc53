/*
 * Drives the house screens of the running main form, as part of FormMainTests. Each test logs in
 * as administrator and waits in House until the named house's state matches its data point. It
 * then uses FromHouse to open FormGaldetroHouse from Hus 12's panel, click a toolbar button, and
 * work the dialog that opens. Results are checked on the server: the configuration through
 * StoredCnf, which reads api/EvdeMexHouse, and the commands through Commands(deviceId). The
 * command count taken before the dialog lets only new commands be compared. Labels are checked
 * against the value formatted the same way, for example with KWh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.Charts;
using EnergyControl.Devices;
using EnergyControl.FENBEZO;
using EnergyControl.GuiComponents;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;
using EnergyControl.Util;
using Xunit;

namespace EnergyControl.Tests
{
    /// <summary>
    /// The house form as the main screen opens it, and the forms its buttons open with the house's
    /// values and settings.
    /// </summary>
    public sealed partial class FormMainTests
    {
        /// <summary>
        /// The house, once the main screen's updates have given it the state of its data point.
        /// </summary>
        private GALDETRO_House House(string name)
        {
            // Single throws if no house or more than one house has the name.
            GALDETRO_House house = Factory.galdetroHouses.Single(h => h.name == name);
            // Pumps messages until the data point is available and the house's state equals its
            // value cast to the state enum.
            Ui.PumpUntil(() => house.houseStateDp.available && house.state == (GALDETRO_HOUSE_STATE)(int)house.houseStateDp.value);
            return house;
        }

        /// <summary>
        /// Reads directly from the server rather than through the client, so a match shows that the
        /// send reached storage.
        /// </summary>
        private CloudEvdeMexHouseConfiguration StoredCnf(GALDETRO_House house) =>
            ecapi.Get<List<CloudEvdeMexHouse>>("api/EvdeMexHouse?InstallationId=1").Single(h => h.Id == house.CloudID).Configuration;

        /// <summary>
        /// Opens the house form from the panel of Hus 12, lets before act on it, clicks its button
        /// and hands the dialog of type T that the button opens to use, once; the dialog is closed
        /// afterwards if use left it open.
        /// </summary>
        private void FromHouse<T>(string button, Action<T> use, Action<FormGaldetroHouse> before = null) where T : Form
        {
            // The used flag makes use run once, even if the callback sees the same dialog again
            // while pumping.
            bool used = false;
            // Exceptions from use are caught inside the callback and rethrown after Open returns,
            // with their original stack through ExceptionDispatchInfo.
            Exception failure = null;
            Open<FormGaldetroHouse>(Panel<GaldetroHousePanel>(p => p.house.name == "Hus 12"), f =>
            {
                before?.Invoke(f);
                Click(f, button);
            }, dialog =>
            {
                // The check may pump messages itself, so the flag is set before it runs.
                if (dialog is T opened && opened.Visible && !used)
                {
                    used = true;
                    try { use(opened); }
                    catch (Exception e) { failure = e; }
                    // Closes the dialog if use left it open, so that Open can finish.
                    if (opened.Visible)
                        opened.Close();
                }
            });
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            // Fails if the button never opened a visible T.
            Assert.True(used);
        }

        /// <summary>
        /// Converts Ws to kWh and formats it with one decimal. For example, 7,200,000 Ws gives "2.0
        /// kWh" under a culture that uses a point as the decimal separator.
        /// </summary>
        private static string KWh(double ws) => string.Format("{0:N1} kWh", UnitConvert.Energy_Ws_To_kWh(ws));

        [Fact]
        public void HouseForm_ShowsTheHouseAndOpensItsGuestAndTemperatureViews()
        {
            LogInAdmin();
            GALDETRO_House house = House("Hus 12");

            Open<FormGaldetroHouse>(Panel<GaldetroHousePanel>(p => p.house == house), f =>
            {
                Assert.Equal("Hus - Hus 12", f.Text);
                Assert.Equal(house.StateString, Ui.Get<Label>(f, "labelHouseState").Text);
                Assert.Equal(KWh(house.powerMeterPri.value.value), Ui.Get<Label>(f, "labelPowerPriTotal").Text);
            });
            FromHouse<FormGuestPower>("toolStripButton11", d =>
            {
                Assert.Equal(KWh(house.CurrentGuestconsumption.powerPri), Ui.Get<Label>(d, "labelPriValue").Text);
                // Check-out shows the departure in local time as the short date and the short
                // time, joined by one space.
                Assert.Equal(Ui.Get<Label>(d, "labelCheckOutValue").Text, house.CurrentGuestconsumption.departure.ToLocalTime().ToShortDateString() + " " + house.CurrentGuestconsumption.departure.ToLocalTime().ToShortTimeString());
            });
            // The temperature graph button opens the chart of the house's room temperature.
            FromHouse<FormChartTemperatures>("toolStripButton19", chart =>
                Assert.Equal(Logged(chart, house.temperatureRoom.DataPointId, UnitConvert.Temp_1K_To_C), Shown(chart)));
        }

        [Fact]
        public void HouseStateAndRoomForms_SendWinterClosedBookingAndAntiFreezeLimit()
        {
            LogInAdmin();
            GALDETRO_House house = House("Hus 12");
            // Inverting winter closed and adding 1 to the booking guarantees values that differ
            // from what is stored.
            bool winterClosed = !house.GetWinterClosed();
            int booking = house.cnf.houseStateBooking + 1;

            FromHouse<FormHouseState>("toolStripButton2", d =>
            {
                Assert.Equal(house.StateString, Ui.Get<Label>(d, "labelStateValue").Text);
                Ui.Get<CheckBox>(d, "checkBoxWinterClosed").Checked = winterClosed;
                Ui.Get<NumericUpDown>(d, "numericUpDownBooking").Value = booking;
                // Apply is what sends the edited configuration to the server.
                Ui.Get<Button>(d, "buttonApply").PerformClick();
            });
            FromHouse<FormTemperatures1>("toolStripButton18", d =>
            {
                // The room label shows the temperature converted with Temp_1K_To_C and formatted
                // with one decimal.
                Assert.Equal(string.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(house.temperatureRoom.value)), Ui.Get<Label>(d, "labelRoomValue").Text);
                Ui.Get<NumericUpDown>(d, "numericUpDownAntiFreeze").Value = 6.5m;
                Ui.Get<Button>(d, "buttonApply").PerformClick();
            });

            CloudEvdeMexHouseConfiguration stored = StoredCnf(house);
            Assert.Equal(winterClosed, stored.CfgWinterClosed);
            Assert.Equal(booking, stored.CfgHouseStateBooking);
            // The stored limit is converted back with Temp_1K_To_C and compared to 3 decimals.
            Assert.Equal(6.5, UnitConvert.Temp_1K_To_C(stored.CfgTempRoomAlarmLimitAntiFreeze), 3);
        }

        [Fact]
        public void PowerReleaseForm_SendsItsModesAndReleasesAtOnce()
        {
            LogInAdmin();
            GALDETRO_House house = House("Hus 12");
            // The next of the three modes: 0 becomes 1, 1 becomes 2, and 2 becomes 0.
            int mode = ((int)house.cnf.powerReleaseOutCtrlMode + 1) % 3;
            // The count before the dialog, so Skip(before) leaves only the commands this test
            // caused.
            int before = Commands(house.deviceId).Count;

            FromHouse<FormPowerRelease>("toolStripButton5", d =>
            {
                Assert.Equal(house.powerIn ? "Tændt" : "Slukket", Ui.Get<Label>(d, "labelInValue").Text);
                // The picker shows today's date with the configured time of day.
                Assert.Equal(DateTime.Today + house.cnf.powerReleaseOutStandardOn.TimeOfDay, Ui.Get<DateTimePicker>(d, "dateTimePickerStandardOn").Value);
                Ui.Get<ComboBox>(d, "comboBoxOutMode").SelectedIndex = mode;
                Ui.Get<DateTimePicker>(d, "dateTimePickerOutManTime").Value = DateTime.Today.AddHours(3);
                // The In-on button sends its command immediately, while Apply writes the
                // configuration. Exactly one new command is expected.
                Ui.Get<Button>(d, "buttonInOn").PerformClick();
                Ui.Get<Button>(d, "buttonApply").PerformClick();
            });

            Assert.Equal((int)GALDETRO_House.Commands.POWER_RELEASE_IN_ON, Commands(house.deviceId).Skip(before).Single().Command);
            CloudEvdeMexHouseConfiguration stored = StoredCnf(house);
            Assert.Equal(mode, stored.CfgPowerReleaseOutCtrlMode);
            // Only the time of day of the manual time is compared, not its date.
            Assert.Equal(TimeSpan.FromHours(3), stored.CfgPowerReleaseOutManTime.TimeOfDay);
        }

        [Fact]
        public void HeatPumpForm_SendsItsAlarmLimitAndResets()
        {
            LogInAdmin();
            GALDETRO_House house = House("Hus 12");
            int before = Commands(house.deviceId).Count;

            FromHouse<FENBEZO.FormHeatPump>("toolStripButton4", d =>
            {
                Assert.Equal(string.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(house.heatPump.temperatureForward.value)), Ui.Get<Label>(d, "labelTemperatureValue").Text);
                Ui.Get<Button>(d, "buttonReset").PerformClick();
                Ui.Get<NumericUpDown>(d, "numericUpDownAlarmLow").Value = 4.5m;
                Ui.Get<Button>(d, "buttonApply").PerformClick();
            });

            // Reset sends exactly one command, and Apply stores the low alarm limit.
            Assert.Equal((int)GALDETRO_House.Commands.HEAT_PUMP_RESET, Commands(house.deviceId).Skip(before).Single().Command);
            Assert.Equal(4.5, UnitConvert.Temp_1K_To_C(StoredCnf(house).CfgHeatPumpAlarmLimTempLow), 3);
        }

        [Fact]
        public void ElHeatForm_OfTheChosenTypeAHouse_SendsItsMode()
        {
            LogInAdmin();
            // Hus 16's form is reached by choosing Hus 16 in the house form's combo box before the
            // button is clicked, even though FromHouse opens the form from Hus 12's panel.
            GALDETRO_House house = House("Hus 16");
            int mode = ((int)house.cnf.elHeatCtrlMode + 1) % 3;

            FromHouse<FormElHeat>("toolStripButton16", d =>
            {
                Assert.Equal("El-varme - Hus 16", d.Text);
                Ui.Get<ComboBox>(d, "comboBoxMode").SelectedIndex = mode;
                Ui.Get<Button>(d, "buttonApply").PerformClick();
            }, f => Ui.Get<ToolStripComboBox>(f, "toolStripComboBox1").SelectedItem = "Hus 16");

            Assert.Equal(mode, StoredCnf(house).CfgElHeatCtrlMode);
        }

        [Fact]
        public void FloorTemperatureForm_SendsTheEditedReferenceOfItsRow()
        {
            LogInAdmin();
            GALDETRO_House house = House("Hus 12");
            // Rounds to one decimal before adding 1, so a value such as 20.96 becomes 22.0, which
            // the grid can take as entered.
            double inhabited = Math.Round(UnitConvert.Temp_1K_To_C(house.cnf.floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM].refInhabited), 1) + 1;

            FromHouse<FormTemperatures>("toolStripButton1", d =>
            {
                DataGridView grid = Ui.Get<DataGridView>(d, "dataGridViewFloors");
                // Rows come in the order bath, ophold, sove. Row 1 is the ROOM floor, and column 3
                // holds its inhabited reference.
                Assert.Equal(new[] { "Gulv, bad", "Gulv, ophold", "Gulv, sove" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                grid.Rows[1].Cells[3].Value = inhabited;
                Ui.Get<Button>(d, "buttonApply").PerformClick();
            });

            CloudEvdeMexHouseConfiguration stored = StoredCnf(house);
            Assert.Equal(inhabited, UnitConvert.Temp_1K_To_C(stored.CfgTempFloorRoomRefInhabited), 3);
            // The bed row was not edited, so its stored reference must equal the local one
            // unchanged.
            Assert.Equal(house.cnf.floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED].refInhabited, stored.CfgTempFloorBedRefInhabited);
        }

        [Fact]
        public void SecondaryMeterForm_SetsTheMeterAndResetsItsTrip()
        {
            LogInAdmin();
            GALDETRO_House house = House("Hus 12");
            int before = Commands(house.deviceId).Count;

            FromHouse<FENBEZO.FormPowerMeter>("toolStripButton7", d =>
            {
                Assert.Equal(KWh(house.powerMeterSec.value.value), Ui.Get<Label>(d, "labelTotalValue").Text);
                // Sent in hundredths: 4200.5 becomes 420050.
                Ui.Get<NumericUpDown>(d, "numericUpDownNewValue").Value = 4200.5m;
                Ui.Get<Button>(d, "buttonNewValue").PerformClick();
                Ui.Get<Button>(d, "buttonResetWinterClosed").PerformClick();
            });

            List<CloudDeviceCommand> sent = Commands(house.deviceId).Skip(before).ToList();
            // The two commands must arrive in the order the buttons were clicked.
            Assert.Equal(new[] { (int)GALDETRO_House.Commands.POWER_METER_SEC_NEW_VAL, (int)GALDETRO_House.Commands.POWER_METER_SEC_RESET_TRIP_WINTER_CLOSED }, sent.Select(c => c.Command));
            Assert.Equal(420050, sent[0].Parameter);
        }

        [Fact]
        public void NewMeterValue_CarriesTwoDecimalsRounded()
        {
            LogInAdmin();
            GALDETRO_House house = House("Hus 14");
            int before = Commands(house.deviceId).Count;

            // Meter 0 is the primary meter, as the command checked below shows. 0.29 * 100 in
            // double is 28.999999999999996, so truncation would send 28, and 29 shows that the
            // value is rounded.
            house.NewMeterValue(0, 0.29);

            CloudDeviceCommand sent = Commands(house.deviceId).Skip(before).Single();
            Assert.Equal((int)GALDETRO_House.Commands.POWER_METER_PRI_NEW_VAL, sent.Command);
            Assert.Equal(29, sent.Parameter);
        }

        [Fact]
        public void PowerReport_IsTheLoggedDifferencePerHouse()
        {
            LogInAdmin();
            GALDETRO_House house = House("Hus 12");
            DateTime from = DateTime.Today.AddDays(-7), to = DateTime.Today;
            // From seven days ago to the end of today, converted to UTC for GetLogData.
            List<MeasuredValue> log = HandleSolrito.GetLogData(house.powerMeterPri.value.DataPointId, from.ToUniversalTime(), to.AddDays(1).ToUniversalTime());

            FromHouse<FormPowerReport>("toolStripButton17", d =>
            {
                Ui.Get<Button>(d, "buttonCalculate").PerformClick();
                List<PowerConsumption> rows = (List<PowerConsumption>)Ui.Get<DataGridView>(d, "dataGridViewReport").DataSource;
                // One row per house, in the order of Factory.galdetroHouses.
                Assert.Equal(Factory.galdetroHouses.Select(h => h.name), rows.Select(r => r.house));
                // Consumption is the last logged reading minus the first, for example 1.5 kWh
                // between readings of 10.0 and 11.5 kWh.
                Assert.Equal(KWh(log.Last().value - log.First().value), rows.Single(r => r.house == "Hus 12").consumption);
                // Hus 16 has no logged readings.
                Assert.Equal("--", rows.Single(r => r.house == "Hus 16").consumption);
            });
            // No house has a car charger, so its report has no rows.
            Assert.Empty(FormPowerReport.GetConsumptions(ConsumptionMeterType.CarCharger, from, to));
        }
    }
}
