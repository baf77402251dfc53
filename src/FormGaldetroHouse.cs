/*
 * Shows one house's live status on a fixed panel layout and lets the user change a few settings.
 * The constructor and the house picker both go through SetActiveHouse, which sets the house-type
 * specific row names and rebuilds the floor-heating list before the first refresh. After that,
 * timer1 calls UpdateStatus every second, and UpdateStatus rewrites the labels, indicators and
 * group colours from the house object. Group backgrounds follow one scheme: light steel blue
 * normally, yellow when a manual override is reported, and red when a matching active alarm
 * exists. Guest set-point spinners and the smoke-alarm box write into the house configuration and
 * call SendConfiguration; two fields coordinate these writes with the refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.Alarm;
using EnergyControl.Charts;
using EnergyControl.Devices;
using EnergyControl.Sys;
using EnergyControl.Util;
using System.Runtime.CompilerServices;

namespace EnergyControl
{
    public partial class FormGaldetroHouse : Form
    {
        /// <summary>
        /// The house that every update and every opened dialog reads. It is assigned only in
        /// SetActiveHouse.
        /// </summary>
        GALDETRO_House activeHouse;
        /// <summary>
        /// Raised by UpdateTemperatureCtrls while it writes spinner values, so the ValueChanged
        /// handlers that those writes trigger neither store the value nor call SendConfiguration.
        /// </summary>
        bool doNotSendConfiguration;

        /// <summary>
        /// InitializeComponent must run first because SetActiveHouse writes into the
        /// designer-created labels, spinners and group boxes.
        /// </summary>
        public FormGaldetroHouse(GALDETRO_House h)
        {
            InitializeComponent();
            SetActiveHouse(h);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Wired to the graph button under the room temperature readings. The chart opens
            // modally for the active house.
            FormChartTemperatures f = new FormChartTemperatures(this.activeHouse);
            f.ShowDialog();
        }

        private void Form3_Load(object sender, EventArgs e)
        {

            // These placeholder rows never reach the user: UpdateStatus at the end of this method
            // calls UpdateActiveAlarms, which clears the grid and refills it from the house's
            // active alarms.
            dataGridViewActualAlarms.Rows.Clear();
            dataGridViewActualAlarms.Rows.Add("Røgalarm", DateTime.Now);
            dataGridViewActualAlarms.Rows.Add("Fejl på varmepumpe", DateTime.Now);
            // The designer's fixed list of house numbers is replaced by the names of the houses
            // held in Factory.galdetroHouses.
            toolStripComboBox1.Items.Clear();
            toolStripComboBox1.Sorted = true;
            int idx;
            foreach (EnergyControl.Devices.GALDETRO_House house in Factory.galdetroHouses)
            {
                // With Sorted on, Add returns the item's sorted position rather than its insertion
                // order, so that returned index is the one to select. Setting SelectedIndex raises
                // SelectedIndexChanged, which calls SetActiveHouse again for the same house.
                idx = toolStripComboBox1.Items.Add(house.name);
                if (house == this.activeHouse)
                {
                    toolStripComboBox1.SelectedIndex = idx;
                }
            }

            // Fills every panel at once instead of waiting up to a second for the first timer
            // tick.
            UpdateStatus();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Wired to the settings button in the "El" group and opens the power release dialog
            // for the active house.
            FENBEZO.FormPowerRelease f = new FENBEZO.FormPowerRelease(this.activeHouse);
            f.ShowDialog();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
          
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Opens the house state settings dialog, modal, for the active house.
            FENBEZO.FormHouseState f = new FENBEZO.FormHouseState(this.activeHouse);
            f.ShowDialog();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Opens the heat pump settings dialog for the active house.
            FENBEZO.FormHeatPump f = new FENBEZO.FormHeatPump(this.activeHouse);
            f.ShowDialog();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Settings button of the floor-heating group.
            FENBEZO.FormTemperatures f = new FENBEZO.FormTemperatures(this.activeHouse);
            f.ShowDialog();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Meter index 0 comes from the settings button in the main-meter group. The sub-meter
            // group's button passes 1 instead.
            FENBEZO.FormPowerMeter f = new FENBEZO.FormPowerMeter(this.activeHouse, 0);
            f.ShowDialog();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Meter index 1, from the sub-meter group's settings button.
            FENBEZO.FormPowerMeter f = new FENBEZO.FormPowerMeter(this.activeHouse, 1);
            f.ShowDialog();
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Graph button of the guest group, showing the guest's consumption for the active
            // house.
            FENBEZO.FormGuestPower f = new FENBEZO.FormGuestPower(this.activeHouse);
            f.ShowDialog();
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            // Only shows the print dialog; its result is not used here.
            printDialog1.ShowDialog();
        }

        private void toolStripComboBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// InitTemperatures and InitTempCtrls only set names, visibility and the tempCtrls list,
        /// while the values come from UpdateStatus. Both must therefore run before it, so that the
        /// first refresh matches the new house type.
        /// </summary>
        private void SetActiveHouse(GALDETRO_House h)
        {
            this.activeHouse = h;
            // For a house named 203 the title reads "Hus - 203".
            this.Text = String.Format("Hus - {0}", h.name);
            this.InitTemperatures();
            this.InitTempCtrls();
            this.UpdateStatus();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 is enabled at creation with a 1000 ms interval. The screen is therefore at
            // most about a second behind the house object, and doNotUpdatetempRef counts down in
            // seconds.
            this.UpdateStatus();
        }

        /// <summary>
        /// Rebuilds the screen from activeHouse on every call. Most helpers set their texts and
        /// colours unconditionally, so state from the previous tick is overwritten rather than
        /// accumulated.
        /// </summary>
        void UpdateStatus()
        {
            this.UpdateActiveAlarms();
            this.UpdateHouseState();
            this.UpdateTemperatureCtrls();
            this.UpdateTemperatures();
            this.ShowHeatSource();
            ShowCarCharger();
            this.UpdateHeatPump();
            this.UpdateElHeat();
            this.UpdatePowerRelease();
            this.UpdatePowerMeters();
            this.UpdateGuestConsumption();
            this.UpdateSmokeAlarm();
            UpdateCarPowerTotal();
        }

        void UpdateGuestConsumption()
        {
            // Type A houses have no sub-meter reading for the guest, so that label is hidden.
            if (activeHouse.houseType == HOUSE_TYPE.A)
            {
                this.labelGuestPowerSec.Visible = false;
            }
            else
            {
                this.labelGuestPowerSec.Visible = true;
            }

            // A year at or below 2000 is treated as no recorded arrival. A default DateTime, for
            // example, has year 1 and shows "--".
            if (this.activeHouse.CurrentGuestconsumption.arrival.Year <= 2000)    
            {
                this.labelCheckIn.Text = "--";
            }
            else
            {
                // The stored time is converted to local time and printed as short date plus short
                // time in the current culture.
                this.labelCheckIn.Text = this.activeHouse.CurrentGuestconsumption.arrival.ToLocalTime().ToShortDateString() + " " + this.activeHouse.CurrentGuestconsumption.arrival.ToLocalTime().ToShortTimeString();
            }

            if (activeHouse.CurrentGuestconsumption.departure.Year <= 2000)
            {
                this.labelCheckOut.Text = "--";
            }
            else
            {
                this.labelCheckOut.Text = this.activeHouse.CurrentGuestconsumption.departure.ToLocalTime().ToShortDateString() + " " + this.activeHouse.CurrentGuestconsumption.departure.ToLocalTime().ToShortTimeString();
            }
            // Guest totals are converted with UnitConvert.Energy_Ws_To_kWh and printed with one
            // decimal and group separators. For example, 1234.56 becomes "1,234.6 kWh" in an
            // English culture.
            this.labelGuestPowerPri.Text = String.Format("{0:N1} kWh", UnitConvert.Energy_Ws_To_kWh(this.activeHouse.CurrentGuestconsumption.powerPri));
            this.labelGuestPowerSec.Text = String.Format("{0:N1} kWh", UnitConvert.Energy_Ws_To_kWh(this.activeHouse.CurrentGuestconsumption.powerSec));
        }

        void ShowHeatSource()
        {
            // Type A houses show electric heating instead of the heat pump. The designer places
            // groupBoxElHeat at x = 962, outside the 906-pixel client area, so copying the heat
            // pump group's location is what brings it into view in the same slot.
            if (this.activeHouse.houseType == HOUSE_TYPE.A)
            {
                this.groupBoxElHeat.Visible = true;
                this.groupBoxElHeat.Location = this.groupBoxHeatPump.Location;
                this.groupBoxHeatPump.Visible = false;
            }
            else
            {
                this.groupBoxElHeat.Visible = false;
                this.groupBoxHeatPump.Visible = true;
            }
        }

        void UpdatePowerMeters()
        {

            // One helper fills the four readings of each meter. The sub-meter is still read for
            // type A, although its group is hidden just below.
            UpdatePowerMeter(this.labelPowerPriTotal, this.labelPowerPriInhabited, this.labelPowerPriWinterClosed, this.labelPowerPriAntiFreeze, this.activeHouse.powerMeterPri);
            UpdatePowerMeter(this.labelPowerSecTotal, this.labelPowerSecInhabited, this.labelPowerSecWinterClosed, this.labelPowerSecAntiFreeze, this.activeHouse.powerMeterSec);

            if (this.activeHouse.houseType == HOUSE_TYPE.A)
            {
                this.groupBoxPowerSec.Visible = false;
            }
            else
            {
                this.groupBoxPowerSec.Visible = true;
            }

            // Colours are reset on every call, so a meter whose alarm has cleared turns back from
            // red on the next tick.
            this.groupBoxPowerPri.BackColor = Color.LightSteelBlue;
            this.groupBoxPowerSec.BackColor = Color.LightSteelBlue;

            // An alarm marks a meter when its source names that meter or its device id equals the
            // meter's device id. Any exception while walking activeAlarms is swallowed, leaving
            // the colours already set.
            try
            {
                foreach (AlarmEntry ae in this.activeHouse.activeAlarms)
                {
                    if (ae.alarmSource == ALARM_SOURCE.GALDETRO_HOUSE_POWER_METER_PRI || ae.deviceId == this.activeHouse.cpm_dev_pri_id)
                    {
                        this.groupBoxPowerPri.BackColor = Color.Red;
                    }
                    if (ae.alarmSource == ALARM_SOURCE.GALDETRO_HOUSE_POWER_METER_SEC || ae.deviceId == this.activeHouse.cpm_dev_sec_id)
                    {
                        this.groupBoxPowerSec.BackColor = Color.Red;
                    }
                }
            }
            catch { }


        }

        /// <summary>
        /// Each reading shows "--" when its available flag is false; otherwise it shows the value
        /// converted to kWh with one decimal, for example "5,123.4 kWh".
        /// </summary>
        void UpdatePowerMeter(Label tot, Label inh, Label wc, Label af, GALDETRO_House.PowerMeter pm)
        {

            tot.Text = pm.value.available ? String.Format("{0:N1} kWh", UnitConvert.Energy_Ws_To_kWh(pm.value.value)) : String.Format("--");
            inh.Text = pm.tripInhabited.available ? String.Format("{0:N1} kWh", UnitConvert.Energy_Ws_To_kWh(pm.tripInhabited.value)) : String.Format("--");
            wc.Text = pm.tripWinterClosed.available ? String.Format("{0:N1} kWh", UnitConvert.Energy_Ws_To_kWh(pm.tripWinterClosed.value)) : String.Format("--");
            af.Text = pm.tripAntiFreeze.available ? String.Format("{0:N1} kWh", UnitConvert.Energy_Ws_To_kWh(pm.tripAntiFreeze.value)) : String.Format("--");
        }

        void UpdatePowerRelease()
        {
            // Inside and outside power each get Tændt/Slukket text and a matching on/off icon. The
            // group turns yellow when GetPowerReleaseManual reports manual mode.
            this.labelPowerInState.Text = this.activeHouse.powerIn ? "Tændt" : "Slukket";
            this.labelPowerOutState.Text = this.activeHouse.powerOut ? "Tændt" : "Slukket";
            this.pictureBoxPowerIn.Image = this.activeHouse.powerIn ? Properties.Resources.OnIndicator_16 : Properties.Resources.OffIndicator_16;
            this.pictureBoxPowerOut.Image = this.activeHouse.powerOut ? Properties.Resources.OnIndicator_16 : Properties.Resources.OffIndicator_16;
            this.groupBoxPowerRelease.BackColor = activeHouse.GetPowerReleaseManual() ? Color.Yellow : Color.LightSteelBlue;
        }

        void UpdateElHeat()
        {
            // Electric heat shows Ja/Nej plus an indicator, and the group turns yellow in manual
            // mode.
            labelElHeatState.Text = this.activeHouse.heat ? "Ja" : "Nej";
            this.pictureBoxElHeatState.Image = this.activeHouse.heat ? Properties.Resources.OnIndicator_16 : Properties.Resources.OffIndicator_16;
            this.pictureBoxElHeatState.Image = this.activeHouse.heat ? Properties.Resources.OnIndicator_16 : Properties.Resources.OffIndicator_16;
            this.groupBoxElHeat.BackColor = activeHouse.GetElHeatManual() ? Color.Yellow : Color.LightSteelBlue;
        }

        void UpdateSmokeAlarm()
        {
            // The checkbox mirrors cnf.CfgSmokeAlarmActive on every tick, so a change stored
            // elsewhere appears here within a second.
            this.groupBoxSmokeAlarm.BackColor = this.activeHouse.GetSmokeAlarmManual() ? Color.Yellow : Color.LightSteelBlue;
            this.checkBoxSmokeAlarmEnabled.Checked = this.activeHouse.cnf.CfgSmokeAlarmActive;
        }

        void UpdateHeatPump()
        {
            // Released, running and radiator state each drive both a text label and an on/off
            // icon.
            labelHeatPumpReleased.Text = this.activeHouse.heatPump.released ? "Ja" : "Nej";
            labelHeatPumpRunning.Text = this.activeHouse.heatPump.running ? "Ja" : "Nej";
            // The forward temperature shows one decimal, or "--" when its available flag is false.
            labelHeatPumpTemperature.Text = this.activeHouse.heatPump.temperatureForward.available ? String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(this.activeHouse.heatPump.temperatureForward.value)) : String.Format("--");
            labelHeatPumpRadiatorReleased.Text = this.activeHouse.heatPump.radiatorOn ? "Tændt" : "Slukket";

            pictureBoxHeatPumpReleased.Image = this.activeHouse.heatPump.released ? Properties.Resources.OnIndicator_16 : Properties.Resources.OffIndicator_16;
            pictureBoxHeatPumpRunning.Image = this.activeHouse.heatPump.running ? Properties.Resources.OnIndicator_16 : Properties.Resources.OffIndicator_16;
            pictureBoxHeatPumpRadiatorReleased.Image = this.activeHouse.heatPump.radiatorOn ? Properties.Resources.OnIndicator_16 : Properties.Resources.OffIndicator_16;
            // Yellow for manual mode is set before the alarm scan, so a heat pump or
            // forward-temperature alarm overrides it with red.
            this.groupBoxHeatPump.BackColor = activeHouse.GetHeatPumpManual() ? Color.Yellow : Color.LightSteelBlue;
            try
            {
                foreach (AlarmEntry ae in this.activeHouse.activeAlarms)
                {
                    if (ae.alarmSource == ALARM_SOURCE.GALDETRO_HOUSE_HEAT_PUMP)
                    {
                        this.groupBoxHeatPump.BackColor = Color.Red;
                    }
                    if (ae.alarmSource == ALARM_SOURCE.GALDETRO_TEMPERATURE_FORWARD)
                    {
                        this.groupBoxHeatPump.BackColor = Color.Red;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// One floor-heating row: the data point ids of the measured and the reference temperature,
        /// plus the display name. All three are passed to FormChartHeatCtrl when the row's value is
        /// double-clicked.
        /// </summary>
        class TempCtrlInf
        {
            public int dpTempId;
            public int dpRefId;
            public String Name;
        }

        /// <summary>
        /// A row's position in this list is its row number: entry 0 belongs to labelTcValue1 and
        /// entry 4 to labelTcValue5. The list holds 0, 2, 3 or 5 entries depending on house type,
        /// which the double-click handlers check before indexing.
        /// </summary>
        List<TempCtrlInf> tempCtrls = new List<TempCtrlInf>();

        /// <summary>
        /// Value texts are cleared here and refilled by UpdateTemperatureCtrls. The Clear is needed
        /// because SetActiveHouse runs on every house switch and would otherwise append to the
        /// previous house's rows.
        /// </summary>
        void InitTempCtrls()
        {
            this.labelTcValue1.Text = "";
            this.labelTcValue2.Text = "";
            this.labelTcValue3.Text = "";
            this.labelTcValue4.Text = "";
            this.labelTcValue5.Text = "";

            this.tempCtrls.Clear(); 

            switch (this.activeHouse.houseType)
            {
                // Type A has no floor-heating rows. Every name shows "--", every guest spinner is
                // hidden, and tempCtrls stays empty.
                case HOUSE_TYPE.A:
                    this.labelTcName1.Text = "--";
                    this.labelTcName2.Text = "--";
                    this.labelTcName3.Text = "--";
                    this.labelTcName4.Text = "--";
                    this.labelTcName5.Text = "--";
                    this.numericUpDownGuest1.Visible = false;
                    this.numericUpDownGuest2.Visible = false;
                    this.numericUpDownGuest3.Visible = false;
                    this.numericUpDownGuest4.Visible = false;
                    this.numericUpDownGuest5.Visible = false;
                    break;

                // Type B: bath, living and bedroom floors in rows 1 to 3, with three guest
                // spinners.
                case HOUSE_TYPE.B:
                    tempCtrls.Add(new TempCtrlInf() 
                    { dpRefId = this.activeHouse.temperatureRefFloorBath.DataPointId, 
                        dpTempId = this.activeHouse.temperatureFloorBath.DataPointId, Name = "Gulv, bad" });
                    tempCtrls.Add(new TempCtrlInf() 
                    { dpRefId = this.activeHouse.temperatureRefFloorRoom.DataPointId, 
                        dpTempId = this.activeHouse.temperatureFloorRoom.DataPointId, Name = "Gulv, ophold" });
                    tempCtrls.Add(new TempCtrlInf() 
                    { dpRefId = this.activeHouse.temperatureRefFloorBed.DataPointId, 
                        dpTempId = this.activeHouse.temperatureFloorBed.DataPointId, Name = "Gulv, sove" });
                    this.labelTcName1.Text = tempCtrls[0].Name;
                    this.labelTcName2.Text = tempCtrls[1].Name;
                    this.labelTcName3.Text = tempCtrls[2].Name;
                    this.labelTcName4.Text = "--";
                    this.labelTcName5.Text = "--";
                    this.numericUpDownGuest1.Visible = true;
                    this.numericUpDownGuest2.Visible = true;
                    this.numericUpDownGuest3.Visible = true;
                    this.numericUpDownGuest4.Visible = false;
                    this.numericUpDownGuest5.Visible = false;
                    break;

                // Type C: only the bath and living floors, in rows 1 and 2.
                case HOUSE_TYPE.C:
                    tempCtrls.Add(new TempCtrlInf() 
                    { dpRefId = this.activeHouse.temperatureRefFloorBath.DataPointId, 
                        dpTempId = this.activeHouse.temperatureFloorBath.DataPointId, Name = "Gulv, bad" });
                    tempCtrls.Add(new TempCtrlInf() 
                    { dpRefId = this.activeHouse.temperatureRefFloorRoom.DataPointId, 
                        dpTempId = this.activeHouse.temperatureFloorRoom.DataPointId, Name = "Gulv, ophold" });
                    this.labelTcName1.Text = tempCtrls[0].Name;
                    this.labelTcName2.Text = tempCtrls[1].Name;
                    this.labelTcName3.Text = "--";
                    this.labelTcName4.Text = "--";
                    this.labelTcName5.Text = "--";
                    this.numericUpDownGuest1.Visible = true;
                    this.numericUpDownGuest2.Visible = true;
                    this.numericUpDownGuest3.Visible = false;
                    this.numericUpDownGuest4.Visible = false;
                    this.numericUpDownGuest5.Visible = false;
                    break;

                // In F18 houses, row 1 uses the temperatureFloorBed data points, row 2
                // temperatureFloorBath, row 3 temperatureFloorRoom, and rows 4 and 5 the Bath2 and
                // Bath3 points. UpdateTemperatureCtrls fills labelTcValue1 to 5 in the same order.
                case HOUSE_TYPE.F18:
                    tempCtrls.Add(new TempCtrlInf() 
                    { dpRefId = this.activeHouse.temperatureRefFloorBed.DataPointId, 
                        dpTempId = this.activeHouse.temperatureFloorBed.DataPointId, Name = "Gulv, Entre" });
                    tempCtrls.Add(new TempCtrlInf() 
                    { dpRefId = this.activeHouse.temperatureRefFloorBath.DataPointId, 
                        dpTempId = this.activeHouse.temperatureFloorBath.DataPointId, Name = "Gulv, Ophold" });
                    tempCtrls.Add(new TempCtrlInf() 
                    { dpRefId = this.activeHouse.temperatureRefFloorRoom.DataPointId, 
                        dpTempId = this.activeHouse.temperatureFloorRoom.DataPointId, Name = "Gulv, Bad spa" });
                    tempCtrls.Add(new TempCtrlInf() 
                    { dpRefId = this.activeHouse.temperatureRefFloorBath2.DataPointId, 
                        dpTempId = this.activeHouse.temperatureFloorBath2.DataPointId, Name = "Gulv, Bad køkken" });
                    tempCtrls.Add(new TempCtrlInf() 
                    { dpRefId = this.activeHouse.temperatureRefFloorBath3.DataPointId, 
                        dpTempId = this.activeHouse.temperatureFloorBath3.DataPointId, Name = "Gulv, Bad stue" });
                    this.labelTcName1.Text = tempCtrls[0].Name;
                    this.labelTcName2.Text = tempCtrls[1].Name;
                    this.labelTcName3.Text = tempCtrls[2].Name;
                    this.labelTcName4.Text = tempCtrls[3].Name;
                    this.labelTcName5.Text = tempCtrls[4].Name;
                    this.numericUpDownGuest1.Visible = true;
                    this.numericUpDownGuest2.Visible = true;
                    this.numericUpDownGuest3.Visible = true;
                    this.numericUpDownGuest4.Visible = true;
                    this.numericUpDownGuest5.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// F18 houses have ten named room sensors. Other types have one room reading in row 1 and
        /// "--" in the other rows.
        /// </summary>
        void InitTemperatures()
        {
            if (activeHouse.houseType == HOUSE_TYPE.F18)
            {
                this.labelTemp1Name.Text = "Køjerum v/stue";
                this.labelTemp2Name.Text = "Soverum v/stue";
                this.labelTemp3Name.Text = "Køjerum v/køkken";
                this.labelTemp4Name.Text = "Soverum v/køkken";
                this.labelTemp5Name.Text = "Køjerum v/spabad";
                this.labelTemp6Name.Text = "Soverum v/spabad";
                this.labelTemp7Name.Text = "Bad 1 (med spa)";
                this.labelTemp8Name.Text = "Bad 2 (v/køkken)";
                this.labelTemp9Name.Text = "Bad 3 (v/stue)";
                this.labelTemp10Name.Text = "Ophold";
            }

            else
            {
                this.labelTemp1Name.Text = "Rum";
                this.labelTemp2Name.Text = "--";
                this.labelTemp3Name.Text = "--";
                this.labelTemp4Name.Text = "--";
                this.labelTemp5Name.Text = "--";
                this.labelTemp6Name.Text = "--";
                this.labelTemp7Name.Text = "--";
                this.labelTemp8Name.Text = "--";
                this.labelTemp9Name.Text = "--";
                this.labelTemp10Name.Text = "--";
            }
        }

        /// <summary>
        /// In F18 houses, rows 1 to 5 come from ts5_1.temp[0..4] and rows 6 to 10 from
        /// ts5_2.temp[0..4]. Each shows one decimal with °C, or "--" when unavailable.
        /// </summary>
        void UpdateTemperatures()
        {
            if (this.activeHouse.houseType == HOUSE_TYPE.F18)
            {
                this.labelTemp1Val.Text = this.activeHouse.ts5_1.temp[0].available ? String.Format(String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(this.activeHouse.ts5_1.temp[0].value))) : "--";
                this.labelTemp2Val.Text = this.activeHouse.ts5_1.temp[1].available ? String.Format(String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(this.activeHouse.ts5_1.temp[1].value))) : "--";
                this.labelTemp3Val.Text = this.activeHouse.ts5_1.temp[2].available ? String.Format(String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(this.activeHouse.ts5_1.temp[2].value))) : "--";
                this.labelTemp4Val.Text = this.activeHouse.ts5_1.temp[3].available ? String.Format(String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(this.activeHouse.ts5_1.temp[3].value))) : "--";
                this.labelTemp5Val.Text = this.activeHouse.ts5_1.temp[4].available ? String.Format(String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(this.activeHouse.ts5_1.temp[4].value))) : "--";
                this.labelTemp6Val.Text = this.activeHouse.ts5_2.temp[0].available ? String.Format(String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(this.activeHouse.ts5_2.temp[0].value))) : "--";
                this.labelTemp7Val.Text = this.activeHouse.ts5_2.temp[1].available ? String.Format(String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(this.activeHouse.ts5_2.temp[1].value))) : "--";
                this.labelTemp8Val.Text = this.activeHouse.ts5_2.temp[2].available ? String.Format(String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(this.activeHouse.ts5_2.temp[2].value))) : "--";
                this.labelTemp9Val.Text = this.activeHouse.ts5_2.temp[3].available ? String.Format(String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(this.activeHouse.ts5_2.temp[3].value))) : "--";
                this.labelTemp10Val.Text = this.activeHouse.ts5_2.temp[4].available ? String.Format(String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(this.activeHouse.ts5_2.temp[4].value))) : "--";
            }
            else
            {
                // Other types show only the single room sensor; the remaining value labels are
                // emptied.
                this.labelTemp1Val.Text = this.activeHouse.temperatureRoom.available ? String.Format(String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureRoom.value))) : "--";
                this.labelTemp2Val.Text = "";
                this.labelTemp3Val.Text = "";
                this.labelTemp4Val.Text = "";
                this.labelTemp5Val.Text = "";
                this.labelTemp6Val.Text = "";
                this.labelTemp7Val.Text = "";
                this.labelTemp8Val.Text = "";
                this.labelTemp9Val.Text = "";
                this.labelTemp10Val.Text = "";
            }

            this.groupBoxTemperatures.BackColor = Color.LightSteelBlue;

            // A room-temperature alarm turns the group red only when it belongs to this house's
            // own device id. Any alarm whose device id matches either ts5 unit turns it red,
            // whatever its source.
            try
            {
                foreach (AlarmEntry ae in this.activeHouse.activeAlarms)
                {
                    if (ae.alarmSource == ALARM_SOURCE.GALDETRO_TEMPERATURE_ROOM)
                    {
                        if (ae.deviceId == this.activeHouse.deviceId) this.groupBoxTemperatures.BackColor = Color.Red;
                    }
                    if (ae.deviceId == this.activeHouse.ts5_1.deviceId ||
                        ae.deviceId == this.activeHouse.ts5_2.deviceId)
                    {
                        this.groupBoxTemperatures.BackColor = Color.Red;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Counts ticks during which the guest spinners keep the user's value instead of being
        /// reloaded from the configuration. A spinner edit sets it to 7 and each
        /// UpdateTemperatureCtrls call lowers it by one, so on the seventh tick after an edit it
        /// reaches 0 and the spinners are read back from cnf.floorTempConfig.
        /// </summary>
        int doNotUpdatetempRef = 0;
        /// <summary>
        /// Writes "measured (reference)" text into the floor-heating rows for the house type. The
        /// guest spinners are refreshed from the configuration only when doNotUpdatetempRef is
        /// zero.
        /// </summary>
        void UpdateTemperatureCtrls()
        {
            // The spinner Value assignments below raise ValueChanged synchronously. This flag
            // makes those handlers skip storing and sending.
            this.doNotSendConfiguration = true;
            if (doNotUpdatetempRef > 0) doNotUpdatetempRef--;

            String ref_temp;
            if (activeHouse.houseType == HOUSE_TYPE.B ||
                activeHouse.houseType == HOUSE_TYPE.C)
            {

                #region StandardBath
                // Only the measured value has a "--" fallback; the reference in brackets is
                // printed either way. In a Danish culture this gives, for example, "21,5 °C (22,0
                // °C)", or "-- (22,0 °C)" when the floor sensor is unavailable.
                ref_temp = String.Format("({0:0.0} °C)", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureRefFloorBath.value));
                this.labelTcValue1.Text = this.activeHouse.temperatureFloorBath.available ? String.Format("{0:0.0} °C {1}", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureFloorBath.value), ref_temp) : String.Format("-- {0}", ref_temp);
                #endregion
                #region StandardRoom
                ref_temp = String.Format("({0:0.0} °C)", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureRefFloorRoom.value));
                this.labelTcValue2.Text = this.activeHouse.temperatureFloorRoom.available ? String.Format("{0:0.0} °C {1}", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureFloorRoom.value), ref_temp) : String.Format("-- {0}", ref_temp);
                #endregion
                #region Guest
                // For types B and C, spinner 1 shows floorTempConfig[1] and spinner 2 shows [2];
                // for type B only, spinner 3 shows [0]. The ValueChanged handlers write back to
                // the same indices.
                if (doNotUpdatetempRef == 0)
                {
                    try
                    {
                        // A converted value outside the spinner's 0 to 50 range, or a missing
                        // configuration entry, throws, and the spinner falls back to 25. For
                        // example, a stored 60 °C lands in the catch and shows 25.
                        this.numericUpDownGuest1.Value = (decimal)UnitConvert.Temp_1K_To_C(this.activeHouse.cnf.floorTempConfig[1].refGuest);
                    }
                    catch
                    {
                        this.numericUpDownGuest1.Value = 25;
                    }
                    try
                    {
                        this.numericUpDownGuest2.Value = (decimal)UnitConvert.Temp_1K_To_C(this.activeHouse.cnf.floorTempConfig[2].refGuest);
                    }
                    catch
                    {
                        this.numericUpDownGuest2.Value = 25;
                    }
                }
                #endregion
            }

            if (activeHouse.houseType == HOUSE_TYPE.B)
            {
                // Only type B has a third floor row.
                this.labelTcValue3.Visible = true;
                ref_temp = String.Format("({0:0.0} °C)", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureRefFloorBed.value));
                this.labelTcValue3.Text = this.activeHouse.temperatureFloorBed.available ? String.Format("{0:0.0} °C {1}", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureFloorBed.value), ref_temp) : String.Format("-- {0}", ref_temp);
                if (doNotUpdatetempRef == 0)
                {
                    try
                    {
                        this.numericUpDownGuest3.Value = (decimal)UnitConvert.Temp_1K_To_C(this.activeHouse.cnf.floorTempConfig[0].refGuest);
                    }
                    catch
                    {
                        this.numericUpDownGuest3.Value = 25;
                    }
                }
            }
            // F18 fills all five rows, in the row order set up in InitTempCtrls.
            if (activeHouse.houseType == HOUSE_TYPE.F18)
            {
                #region Bed
                ref_temp = String.Format("({0:0.0} °C)", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureRefFloorBed.value));
                this.labelTcValue1.Text = this.activeHouse.temperatureFloorBed.available ? String.Format("{0:0.0} °C {1}", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureFloorBed.value), ref_temp) : String.Format("-- {0}", ref_temp);
                #endregion
                #region Bath
                ref_temp = String.Format("({0:0.0} °C)", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureRefFloorBath.value));
                this.labelTcValue2.Text = this.activeHouse.temperatureFloorBath.available ? String.Format("{0:0.0} °C {1}", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureFloorBath.value), ref_temp) : String.Format("-- {0}", ref_temp);
                #endregion
                #region Room
                ref_temp = String.Format("({0:0.0} °C)", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureRefFloorRoom.value));
                this.labelTcValue3.Text = this.activeHouse.temperatureFloorRoom.available ? String.Format("{0:0.0} °C {1}", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureFloorRoom.value), ref_temp) : String.Format("-- {0}", ref_temp);
                #endregion
                #region Bath2
                ref_temp = String.Format("({0:0.0} °C)", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureRefFloorBath2.value));
                this.labelTcValue4.Text = this.activeHouse.temperatureFloorBath2.available ? String.Format("{0:0.0} °C {1}", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureFloorBath2.value), ref_temp) : String.Format("-- {0}", ref_temp);
                #endregion
                #region Bath3
                ref_temp = String.Format("({0:0.0} °C)", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureRefFloorBath3.value));
                this.labelTcValue5.Text = this.activeHouse.temperatureFloorBath3.available ? String.Format("{0:0.0} °C {1}", UnitConvert.Temp_1K_To_C(this.activeHouse.temperatureFloorBath3.value), ref_temp) : String.Format("-- {0}", ref_temp);
                #endregion
                #region Guest
                // For F18 the spinners map one to one: spinner N shows floorTempConfig[N-1].
                if (doNotUpdatetempRef == 0)
                {
                    try
                    {
                        this.numericUpDownGuest1.Value = (decimal)UnitConvert.Temp_1K_To_C(this.activeHouse.cnf.floorTempConfig[0].refGuest);
                    }
                    catch
                    {
                        this.numericUpDownGuest1.Value = 25;
                    }
                    try
                    {
                        this.numericUpDownGuest2.Value = (decimal)UnitConvert.Temp_1K_To_C(this.activeHouse.cnf.floorTempConfig[1].refGuest);
                    }
                    catch
                    {
                        this.numericUpDownGuest2.Value = 25;
                    }
                    try
                    {
                        this.numericUpDownGuest3.Value = (decimal)UnitConvert.Temp_1K_To_C(this.activeHouse.cnf.floorTempConfig[2].refGuest);
                    }
                    catch
                    {
                        this.numericUpDownGuest3.Value = 25;
                    }
                    try
                    {
                        this.numericUpDownGuest4.Value = (decimal)UnitConvert.Temp_1K_To_C(this.activeHouse.cnf.floorTempConfig[3].refGuest);
                    }
                    catch
                    {
                        this.numericUpDownGuest4.Value = 25;
                    }
                    try
                    {
                        this.numericUpDownGuest5.Value = (decimal)UnitConvert.Temp_1K_To_C(this.activeHouse.cnf.floorTempConfig[4].refGuest);
                    }
                    catch
                    {
                        this.numericUpDownGuest5.Value = 25;
                    }
                }
                #endregion
            }

            // Yellow for manual mode is set first. Then any floor, room or TS5 sensor alarm
            // carrying this house's device id overrides it with red.
            this.groupBoxTemperaturCtrl.BackColor = activeHouse.GetFloorTemperatureManual() ? Color.Yellow : Color.LightSteelBlue;

            try
            {
                foreach (AlarmEntry ae in this.activeHouse.activeAlarms)
                {
                    if (ae.alarmSource == ALARM_SOURCE.GALDETRO_TEMPERATURE_FLOOR_BATH ||
                        ae.alarmSource == ALARM_SOURCE.GALDETRO_TEMPERATURE_FLOOR_BED ||
                        ae.alarmSource == ALARM_SOURCE.GALDETRO_TEMPERATURE_FLOOR_ROOM ||
                        ae.alarmSource == ALARM_SOURCE.GALDETRO_TEMPERATURE_ROOM ||
                        ae.alarmSource == ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_1 ||
                        ae.alarmSource == ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_2 ||
                        ae.alarmSource == ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_3 ||
                        ae.alarmSource == ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_4 ||
                        ae.alarmSource == ALARM_SOURCE.TS5_TEMPERATURE_SENSOR_5)
                    {
                        if (ae.deviceId == this.activeHouse.deviceId) this.groupBoxTemperaturCtrl.BackColor = Color.Red;
                    }
                }
            }
            catch { }

            // Sending is re-enabled only after every spinner write above has finished.
            this.doNotSendConfiguration = false;
        }

        /// <summary>
        /// Each known state sets its own colour and Danish text, and any other value shows "??" on
        /// red.
        /// </summary>
        void UpdateHouseState()
        {
            switch (activeHouse.state)
            {
                case GALDETRO_HOUSE_STATE.ANTI_FREEZE:
                    this.groupBoxHouseState.BackColor = Color.DeepSkyBlue;
                    this.labelHouseState.Text = "Frostsikring";
                    break;

                case GALDETRO_HOUSE_STATE.HEATING:
                    groupBoxHouseState.BackColor = Color.DarkOrange;
                    this.labelHouseState.Text = "Opvarmning";
                    break;

                case GALDETRO_HOUSE_STATE.INHABITED:
                    groupBoxHouseState.BackColor = Color.Lime;
                    this.labelHouseState.Text = "Beboet";
                    break;

                case GALDETRO_HOUSE_STATE.SERVICE:
                    this.groupBoxHouseState.BackColor = Color.Gray;
                    this.labelHouseState.Text = "Service";
                    break;

                case GALDETRO_HOUSE_STATE.WINTER_CLOSED:
                    this.groupBoxHouseState.BackColor = Color.White;
                    this.labelHouseState.Text = "Vinterlukket";
                    break;

                default:
                    this.groupBoxHouseState.BackColor = Color.Red;
                    this.labelHouseState.Text = "??";
                    break;

            }
        }

        /// <summary>
        /// The grid is rebuilt from scratch on every tick, so alarms that have gone disappear and
        /// the row order follows activeAlarms. Each row holds the appearance time in local time and
        /// then the text, and is deselected right after it is added.
        /// </summary>
        void UpdateActiveAlarms()
        {
            dataGridViewActualAlarms.Rows.Clear();
            try
            {
                int r;
                foreach (AlarmEntry ae in this.activeHouse.activeAlarms)
                {
                    r = dataGridViewActualAlarms.Rows.Add(ae.TimeAppear.ToLocalTime(), ae.Text);
                    dataGridViewActualAlarms.Rows[r].Selected = false;
                }
            }
            catch { }


            // With no rows, the grid is swapped for the "Ingen alarmer" label. If an exception
            // stops the loop, the rows added so far still show.
            if (dataGridViewActualAlarms.Rows.Count == 0)
            {
                this.labelActualAlarms.Visible = true;
                this.dataGridViewActualAlarms.Visible = false;
            }
            else
            {
                this.labelActualAlarms.Visible = false;
                this.dataGridViewActualAlarms.Visible = true;

            }
        }

        /// <summary>
        /// Matches houses by name, so each house whose name equals the selected text becomes active
        /// in turn and the last match wins. With no selection, nothing changes.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (EnergyControl.Devices.GALDETRO_House house in Factory.galdetroHouses)
            {
                if (toolStripComboBox1.SelectedItem != null && house.name  == this.toolStripComboBox1.SelectedItem.ToString())
                {
                    SetActiveHouse(house);
                }
            }
            

        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            // Settings dialog of the electric heating group.
            FENBEZO.FormElHeat f = new FENBEZO.FormElHeat(this.activeHouse);
            f.ShowDialog();
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            // Charts are opened by double-clicking a value label, so this button only shows a
            // hint.
            MessageBox.Show("For at se en graf, dbl. klik på temperaturen", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Both the main-meter and the sub-meter graph buttons are wired to this handler, so both
        /// open FormChartPowerMeter for the whole house.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            EnergyControl.Charts.FormChartPowerMeter f = new EnergyControl.Charts.FormChartPowerMeter(this.activeHouse);
            f.ShowDialog();
        }
        
        /// <summary>
        /// Spinner 3 writes floorTempConfig[2] in F18 houses and [0] otherwise, the same index
        /// UpdateTemperatureCtrls reads for it.
        /// </summary>
        private void numericUpDownGuest3_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                // The value is rounded to a whole degree and converted with
                // UnitConvert.Temp_1C_To_K before it is stored. Math.Round on a decimal rounds
                // halves to even, so 22.5 becomes 22.
                float val = (float)UnitConvert.Temp_1C_To_K((double)Math.Round(this.numericUpDownGuest3.Value));
                if (activeHouse.houseType == HOUSE_TYPE.F18)
                {
                    this.activeHouse.cnf.floorTempConfig[2].refGuest = val;
                }
                else
                {
                    this.activeHouse.cnf.floorTempConfig[0].refGuest = val;
                }
                // The configuration is sent right away. The counter then keeps the next six ticks
                // from reloading this spinner from the configuration.
                this.activeHouse.SendConfiguration();
                doNotUpdatetempRef = 7;
            }
        }

        private void numericUpDownGuest1_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                // Spinner 1 maps to index 0 for F18 and index 1 otherwise, and the value is
                // rounded and converted as for spinner 3.
                float val = (float)UnitConvert.Temp_1C_To_K((double)Math.Round(this.numericUpDownGuest1.Value));
                if (activeHouse.houseType == HOUSE_TYPE.F18)
                {
                    this.activeHouse.cnf.floorTempConfig[0].refGuest = val;
                }
                else
                {
                    this.activeHouse.cnf.floorTempConfig[1].refGuest = val;
                }
                this.activeHouse.SendConfiguration();
                doNotUpdatetempRef = 7;
            }
        }

        private void numericUpDownGuest2_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                // Spinner 2 maps to index 1 for F18 and index 2 otherwise.
                float val = (float)UnitConvert.Temp_1C_To_K((double)Math.Round(this.numericUpDownGuest2.Value));
                if (activeHouse.houseType == HOUSE_TYPE.F18)
                {
                    this.activeHouse.cnf.floorTempConfig[1].refGuest = val;
                }
                else
                {
                    this.activeHouse.cnf.floorTempConfig[2].refGuest = val;
                }
                this.activeHouse.SendConfiguration();
                doNotUpdatetempRef = 7;
            }
        }

        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            FormChartHeatPump f = new FormChartHeatPump(this.activeHouse);
            f.ShowDialog();
        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            // Report over the primary meter consumption; the report form is given only the meter
            // type, not a house.
            FENBEZO.FormPowerReport f = new FENBEZO.FormPowerReport(ConsumptionMeterType.PrimaryPowerMeter);
            f.ShowDialog();
        }

        private void groupBoxTemperatures_Paint(object sender, PaintEventArgs e)
        {
            // Draws a light gray vertical line at half the group's width, from y=10 to y=175,
            // between the two columns of five readings. For the 330-pixel group this is x=165.
            Pen p = new Pen(Color.FromName("LightGray"));
            e.Graphics.DrawLine(p, this.groupBoxTemperatures.Width / 2, 10, this.groupBoxTemperatures.Width / 2, 175);
        }


        private void numericUpDownGuest4_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                // Spinners 4 and 5 are visible only in F18 houses, so they write indices 3 and 4
                // without a type check.
                float val = (float)UnitConvert.Temp_1C_To_K((double)Math.Round(this.numericUpDownGuest4.Value));
                this.activeHouse.cnf.floorTempConfig[3].refGuest = val;
                this.activeHouse.SendConfiguration();
                doNotUpdatetempRef = 7;
            }
        }

        private void numericUpDownGuest5_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                float val = (float)UnitConvert.Temp_1C_To_K((double)Math.Round(this.numericUpDownGuest5.Value));
                this.activeHouse.cnf.floorTempConfig[4].refGuest = val;
                this.activeHouse.SendConfiguration();
                doNotUpdatetempRef = 7;
            }
        }

        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            // Settings dialog of the room temperature group.
            FENBEZO.FormTemperatures1 f = new FENBEZO.FormTemperatures1(this.activeHouse);
            f.ShowDialog();
        }

        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            // Shows the same double-click hint as the floor-heating graph button.
            MessageBox.Show("For at se en graf, dbl. klik på temperaturen", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void labelTemp1Val_DoubleClick(object sender, EventArgs e)
        {
            // Only row 1 depends on the house type: F18 charts ts5_1.temp[0], and other types
            // chart the single room sensor. The row's name label supplies the chart title.
            int dataPointId = 0;
            if (activeHouse.houseType == HOUSE_TYPE.F18)
                dataPointId = this.activeHouse.ts5_1.temp[0].DataPointId;
            else
                dataPointId = this.activeHouse.temperatureRoom.DataPointId;
            FormChartTemperatureDp f = new FormChartTemperatureDp(dataPointId, labelTemp1Name.Text);
            f.ShowDialog();
        }

        /// <summary>
        /// Rows 2 to 10 always chart a ts5 data point: rows 2 to 5 use ts5_1.temp[1..4] and rows 6
        /// to 10 use ts5_2.temp[0..4].
        /// </summary>
        private void labelTemp2Val_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp f = new FormChartTemperatureDp(this.activeHouse.ts5_1.temp[1].DataPointId, labelTemp2Name.Text);
            f.ShowDialog();
        }

        private void labelTemp3Val_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp f = new FormChartTemperatureDp(this.activeHouse.ts5_1.temp[2].DataPointId, labelTemp3Name.Text);
            f.ShowDialog();
        }

        private void labelTemp4Val_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp f = new FormChartTemperatureDp(this.activeHouse.ts5_1.temp[3].DataPointId, labelTemp4Name.Text);
            f.ShowDialog();
        }

        private void labelTemp5Val_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp f = new FormChartTemperatureDp(this.activeHouse.ts5_1.temp[4].DataPointId, labelTemp5Name.Text);
            f.ShowDialog();
        }

        private void labelTemp6Val_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp f = new FormChartTemperatureDp(this.activeHouse.ts5_2.temp[0].DataPointId, labelTemp6Name.Text);
            f.ShowDialog();
        }

        private void labelTemp7Val_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp f = new FormChartTemperatureDp(this.activeHouse.ts5_2.temp[1].DataPointId, labelTemp7Name.Text);
            f.ShowDialog();
        }

        private void labelTemp8Val_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp f = new FormChartTemperatureDp(this.activeHouse.ts5_2.temp[2].DataPointId, labelTemp8Name.Text);
            f.ShowDialog();
        }

        private void labelTemp9Val_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp f = new FormChartTemperatureDp(this.activeHouse.ts5_2.temp[3].DataPointId, labelTemp9Name.Text);
            f.ShowDialog();
        }

        private void labelTemp10Val_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp f = new FormChartTemperatureDp(this.activeHouse.ts5_2.temp[4].DataPointId, labelTemp10Name.Text);
            f.ShowDialog();
        }

        private void labelTcValue1_DoubleClick(object sender, EventArgs e)
        {
            // The count check covers houses with fewer rows. Type C has two entries, for example,
            // so double-clicking rows 3 to 5 does nothing.
            if (tempCtrls.Count > 0)
            {
                TempCtrlInf tc = tempCtrls[0];
                FormChartHeatCtrl f = new FormChartHeatCtrl(tc.Name, tc.dpTempId, tc.dpRefId);
                f.ShowDialog();
            }
        }

        private void labelTcValue2_DoubleClick(object sender, EventArgs e)
        {
            // Row 2 needs at least two entries, so type A houses ignore the double-click.
            if (tempCtrls.Count > 1)
            {
                TempCtrlInf tc = tempCtrls[1];
                FormChartHeatCtrl f = new FormChartHeatCtrl(tc.Name, tc.dpTempId, tc.dpRefId);
                f.ShowDialog();
            }
        }

        private void labelTcValue3_DoubleClick(object sender, EventArgs e)
        {
            // Row 3 exists for types B and F18 only.
            if (tempCtrls.Count > 2)
            {
                TempCtrlInf tc = tempCtrls[2];
                FormChartHeatCtrl f = new FormChartHeatCtrl(tc.Name, tc.dpTempId, tc.dpRefId);
                f.ShowDialog();
            }
        }

        private void labelTcValue4_DoubleClick(object sender, EventArgs e)
        {
            // Rows 4 and 5 exist only for F18 houses.
            if (tempCtrls.Count > 3)
            {
                TempCtrlInf tc = tempCtrls[3];
                FormChartHeatCtrl f = new FormChartHeatCtrl(tc.Name, tc.dpTempId, tc.dpRefId);
                f.ShowDialog();
            }
        }

        private void labelTcValue5_DoubleClick(object sender, EventArgs e)
        {
            if (tempCtrls.Count > 4)
            {
                TempCtrlInf tc = tempCtrls[4];
                FormChartHeatCtrl f = new FormChartHeatCtrl(tc.Name, tc.dpTempId, tc.dpRefId);
                f.ShowDialog();
            }
        }

        private void checkBoxSmokeAlarmEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the checkbox state in the house configuration and sends it immediately,
            // unless doNotSendConfiguration is raised.
            if (!doNotSendConfiguration)
            {
                activeHouse.cnf.CfgSmokeAlarmActive = checkBoxSmokeAlarmEnabled.Checked;
                activeHouse.SendConfiguration();
            }
        }

        private void toolStripButtonCarChargerGraph_Click(object sender, EventArgs e)
        {
            // Only houses with a car charger have an energy data point to chart. The title is
            // "Elmåler - " followed by the charger device's name.
            if (activeHouse.CarCharger != null)
            {
                FormChartEnergyDp f = new FormChartEnergyDp(activeHouse.carChargerEnergyTotal.DataPointId, "Elmåler - " + activeHouse.CarCharger.Device.Name);
                f.ShowDialog();
            }
        }

        private void toolStripButtonExcelSheet_Click(object sender, EventArgs e)
        {
            // Consumption report for car chargers, selected by meter type alone.
            FENBEZO.FormPowerReport f = new FENBEZO.FormPowerReport(ConsumptionMeterType.CarCharger);
            f.ShowDialog();
        }

        void UpdateCarPowerTotal()
        {
            // All three conditions must hold before the value is read; otherwise the label shows
            // "-- kWh". The total is shown in whole kWh with group separators. For example, 1234.6
            // becomes "1,235 kWh" in an English culture and "1.235 kWh" in a Danish one.
            if (activeHouse.CarCharger != null &&
                this.activeHouse.carChargerEnergyTotal != null &&
                this.activeHouse.carChargerEnergyTotal.available)
            {
                double kWh = UnitConvert.Energy_Ws_To_kWh(activeHouse.carChargerEnergyTotal.value);
                labelTotalCarChargePower.Text = String.Format("{0:N0} kWh", kWh);
            }
            else
            {
                labelTotalCarChargePower.Text = "-- kWh";
            }
            
        }

        void ShowCarCharger()
        {
            // The car charger group is shown or hidden on every tick, depending on whether the
            // active house has a CarCharger.
            if (activeHouse.CarCharger != null)
            {
                groupBoxCarCharger.Show();
            }
            else
            {
                groupBoxCarCharger.Hide();
            }
        }


    }
}
