/*
 * Shows one ventilation unit's live readings, alarms and settings, and sends setting changes back
 * through the unit object and the shared SOLRITO client. A 1.5-second timer refreshes the status
 * tab on every tick. It reloads the configuration tab only when the device's LastChanged stamp
 * moves. Each editable settings group follows one pattern: a change handler raises that group's
 * edit lock and enables its Apply and Cancel buttons, the refresh methods skip any locked group,
 * and Apply or Cancel clears the lock and re-reads the stored value. The doNotSendConfiguration
 * flag is raised around programmatic writes so they are not taken for user edits. Week programme
 * and one-time event lists are rebuilt from the unit's configuration after each create, edit,
 * delete or copy, and bulk deletes and copies run as tasks in the shared ProgressTaskHandler list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Alarm;
using EnergyControl.Devices;
using EnergyControl.Util;
using EnergyControl.SOLRITO;
using EnergyControl.FormDiv;
using EnergyControl.Sys;
using EnergyControl.Charts;
using EnergyControl.GuiComponents;

namespace EnergyControl.DeviceForms
{
    public partial class FormVentilation : Form
    {
        /// <summary>
        /// The unit that every refresh, apply and command works on; it must be set through
        /// SetVentilation before the form loads, because FormVentilation_Load reads vent.cv
        /// straight away.
        /// </summary>
        private Ventilation vent;
        /// <summary>
        /// Last seen value of vent.cv.Device.LastChanged; timer1_Tick reloads the configuration
        /// only when the device's stamp differs from it.
        /// </summary>
        private DateTime ventChange;
        /// <summary>
        /// One mode set shared by the week programme list and the one-time event list; CopyPrg is
        /// never set by the handlers in this class, and the icon and panel-mode switches treat it
        /// like Normal.
        /// </summary>
        private enum WeekPrgMode { Normal, Delete, CopyPrg, CopyEvent }
        /// <summary>
        /// Current mode of the week programme toolbar and panels, changed only through
        /// SetWeekPrgEventMode.
        /// </summary>
        private WeekPrgMode wpMode;
        /// <summary>
        /// Current mode of the one-time event toolbar and panels, changed only through
        /// SetOneTimeEventMode.
        /// </summary>
        private WeekPrgMode oeMode;
        /// <summary>
        /// True while code, not the user, writes values into controls; the change handlers check
        /// it, so those writes neither enable Apply buttons nor, for the mode combo, send a
        /// setting.
        /// </summary>
        private bool doNotSendConfiguration = false;

        /// <summary>
        /// Edit locks, one per settings group: while a flag is true, the matching Update*Cnf method
        /// leaves its controls alone so a periodic refresh does not overwrite the user's unsaved
        /// input.
        /// </summary>
        private bool editLockAddressSelect = false;
        private bool editLockTemperature = false;
        private bool editLockWarningAndAlarmLevel = false;
        private bool editLockProgrammes = false;
        private bool editLockManualPercentage = false;
        /// <summary>
        /// Main window; the timer calls it to show the progress view while SOLRITO tasks are still
        /// running.
        /// </summary>
        private FormMain mainformobj;
        /// <summary>
        /// Builds the controls and then applies the read-only restrictions; the unit is not known
        /// yet, so SetVentilation has to be called before the form is shown.
        /// </summary>
        public FormVentilation(FormMain mainform)
        {
            mainformobj = mainform;
            // DeactivateButtons walks the tab pages' child controls, so it can only run after
            // InitializeComponent has created them.
            InitializeComponent();

            DeactivateButtons(); //deactivate editing controls if the user has read-only access
        }

        /// <summary>
        /// Adapts the status and configuration tabs to the unit type and attaches TextChanged
        /// handlers to the numeric boxes. Types 2, 3 and 4 get the mode combo, type 5 gets the
        /// percentage box and filter limits of 0 to 255, ExhaustoVeco4 gets the on/off buttons and
        /// alarm limits of 10 to 500 with the warning boxes disabled, and any other type gets only
        /// the on/off buttons.
        /// </summary>
        public void SetVentilation(Ventilation v)
        {
            // Only the field is set here; labels and settings are filled later by
            // SetActiveVentilation.
            vent = v;

            if(vent.cv.Type == 2 || vent.cv.Type == 3 || vent.cv.Type == 4) //2/3/4-std
            {
                groupBoxManual1.Visible = false;
                groupBoxManual2.Visible = true;
                groupBoxManual3.Visible = false;
                groupBoxFilterLevels.Visible = false;
            }
            else if(vent.cv.Type == 5)
            {
                groupBoxManual1.Visible = false;
                groupBoxManual2.Visible = false;
                groupBoxManual3.Visible = true;
                groupBoxFilterLevels.Visible = true;
                numericUpDownSupplyWarningLevel.Enabled = true;
                numericUpDownExhaustWarningLevel.Enabled = true;
                // Changing Minimum or Maximum can pull the current Value into the new range and
                // raise ValueChanged, which marks the filter group as edited; the combo-box path
                // calls SetActiveVentilation right after this method, and that call clears the
                // lock and disables the buttons again.
                numericUpDownSupplyAlarmLevel.Minimum = 0;
                numericUpDownSupplyAlarmLevel.Maximum = 255;
                numericUpDownExhaustAlarmLevel.Minimum = 0;
                numericUpDownExhaustAlarmLevel.Maximum = 255;
            }
            else
            {
                groupBoxManual1.Visible = true;
                groupBoxManual2.Visible = false;
                groupBoxManual3.Visible = false;
                if(vent.cv.Type == Ventilation.VentilationType.ExhaustoVeco4) //exhausto
                {
                    groupBoxFilterLevels.Visible = true;
                    numericUpDownSupplyWarningLevel.Enabled = false;
                    numericUpDownExhaustWarningLevel.Enabled = false;
                    // Minimum is raised before Maximum; a current value below 10 is lifted to 10
                    // by the control itself.
                    numericUpDownSupplyAlarmLevel.Minimum = 10;
                    numericUpDownSupplyAlarmLevel.Maximum = 500;
                    numericUpDownExhaustAlarmLevel.Minimum = 10;
                    numericUpDownExhaustAlarmLevel.Maximum = 500;
                }
                else
                {
                    groupBoxFilterLevels.Visible = false;
                }
            }

            // A NumericUpDown raises ValueChanged only once typed text is committed, while
            // TextChanged fires on each keystroke; these subscriptions let typing alone enable
            // Apply. They are made here, not in the designer.
            numericUpDownAddress.TextChanged += new EventHandler(CfgIdentification_TextChanged);
            numericUpDownTempSupplyRef.TextChanged += new EventHandler(TemperatureLimits_TextChanged);
            numericUpDownSupplyWarningLevel.TextChanged += new EventHandler(VentilationWarningAndAlarmLevel_TextChanged);
            numericUpDownSupplyAlarmLevel.TextChanged += new EventHandler(VentilationWarningAndAlarmLevel_TextChanged);
            numericUpDownExhaustWarningLevel.TextChanged += new EventHandler(VentilationWarningAndAlarmLevel_TextChanged);
            numericUpDownExhaustAlarmLevel.TextChanged += new EventHandler(VentilationWarningAndAlarmLevel_TextChanged);
            numericUpDownManualPercentage.TextChanged += new EventHandler(numericUpDownManualPercentage_TextChanged);
        }

        //Deactivate editing controls if the user has read-only access
        private void DeactivateButtons()
        {
          // The read-only check runs once, at construction; later the only other check is in
          // building programme panels, where read-only users get no double-click editor.
          if (Global.User.IsReadOnly())
          {
            // deactivate controls in tabPageProgrammes and tabPageConfig
            List<TabPage> tabPages = new List<TabPage>();
            tabPages.Add(tabPageProgrammes);
            tabPages.Add(tabPageConfig);

            foreach (TabPage tp in tabPages)
            {
              // Only direct children of each tab page are disabled; a disabled container also
              // disables everything inside it.
              foreach (Control ct in tp.Controls)
              {
                ct.Enabled = false; //deactivate control
              }
            }
            
            // the manual group boxes are special
            groupBoxManual1.Enabled = false;
            // The manual groups sit on the status tab, which the loop leaves enabled, so they are
            // disabled one by one; this blocks on/off, mode, boost and percentage changes.
            groupBoxManual2.Enabled = false;
            groupBoxManual3.Enabled = false;

            // groupBox9 and groupBox11 is special
            groupBox9.Enabled = true; 
            // The two programme list groups are turned back on after the loop so their event lists
            // stay enabled for read-only users, while their toolstrips are disabled just below.
            groupBox11.Enabled = true; 

            // toolStrip7's ToolStripButton(s) is special
            toolStrip7.Enabled = false;
            toolStrip8.Enabled = false;
          }
        }


        /// <summary>
        /// Refreshes the status tab from vent; called on every timer tick and after a unit switch.
        /// The manual percentage box is refreshed here too, so it follows the device every tick
        /// unless its edit lock is set.
        /// </summary>
        private void UpdateStatus()
        {

            // Raised for the whole refresh because UpdateManualPercentageCnf writes a numeric box
            // whose change handlers would otherwise enable the manual Save and Cancel buttons.
            doNotSendConfiguration = true;
            UpdateActiveAlarms();
            UpdateTemperatures();
            UpdateOtherMeasuredValues();
            UpdateManualPercentageCnf();
            UpdateStates();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Refreshes the configuration and programme controls; the timer calls it only when
        /// LastChanged moves, because it also rebuilds both programme panel lists.
        /// </summary>
        private void UpdateConfig()
        {

            // Needed here above all: UpdateVentMode sets the mode combo, whose
            // SelectedIndexChanged handler writes cfgCtrlMode and calls ConfigChanged directly, so
            // without the flag every reload would send the loaded mode back to the device.
            doNotSendConfiguration = true;
            UpdateVentMode();
            UpdateAddressCnf();
            UpdateTemperatureCnf();
            UpdateAlarmAndWarningLevelsCnf();
            UpdateWeekPrgSelect();
            ShowWeekPrg();
            ShowOnetimeEvents();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Fills the four temperature labels; each text is built first and replaced by "--" when
        /// the reading is not available. The format "{0:0}" rounds to whole degrees, so a converted
        /// 21.6 shows as 22 °C.
        /// </summary>
        private void UpdateTemperatures()
        {
            string text = string.Empty;
            text = string.Format("{0:0} °C", UnitConvert.Temp_1K_To_C(vent.TempSupply.value));
            labelTempSupply.Text = vent.TempSupply.available ? text : "--";
            // The supply temperature appears twice: on the diagram and in the states group.
            labelTempSupply1.Text = vent.TempSupply.available ? text : "--";

            text = string.Format("{0:0} °C", UnitConvert.Temp_1K_To_C(vent.TempOutdoor.value));
            labelTempOutdoor.Text = vent.TempOutdoor.available ? text : "--";

            text = string.Format("{0:0} °C", UnitConvert.Temp_1K_To_C(vent.TempExhaust.value));
            labelTempExhaust.Text = vent.TempExhaust.available ? text : "--";

            text = string.Format("{0:0} °C", UnitConvert.Temp_1K_To_C(vent.TempExtract.value));
            labelTempExtract.Text = vent.TempExtract.available ? text : "--";
        }

        /// <summary>
        /// Fills the humidity, CO2, motor, flow and heater labels. A motor value of exactly 0 is
        /// shown as Stop instead of 0%, and unavailable readings show "--".
        /// </summary>
        private void UpdateOtherMeasuredValues()
        {
            string text = string.Empty;
            text = string.Format("{0:0}%", vent.Humidity.value);
            labelHumidity.Text = vent.Humidity.available ? text : "--";
            text = string.Format("{0:0} ppm", vent.CO2.value);
            labelCO2.Text = vent.CO2.available ? text : "--";
            text = string.Format("{0:0}%", vent.MotorExhaustSpeed.value);
            if (vent.MotorExhaustSpeed.value == 0) text = "Stop";
            labelMotorExhaust.Text = vent.MotorExhaustSpeed.available ? text : "--";
            text = string.Format("{0:0}%", vent.MotorRotorSpeed.value);
            if (vent.MotorRotorSpeed.value == 0){
              text = "Stop";
              // The rotor picture changes with the raw value alone, even when the rotor reading is
              // flagged unavailable.
              pictureBoxMotorRotation.Image = Properties.Resources.ventilationStop;
            }  else {
              pictureBoxMotorRotation.Image = Properties.Resources.ventilationRotation;
            }
            labelMotorRotor.Text = vent.MotorRotorSpeed.available ? text : "--";
            text = string.Format("{0:0}%", vent.MotorSupplySpeed.value);
            if (vent.MotorSupplySpeed.value == 0) text = "Stop";
            labelMotorSupply.Text = vent.MotorSupplySpeed.available ? text : "--";
            // Flow values pass through UnitConvert.Flow_M3_H before being rounded to whole units.
            text = string.Format("{0:0} m³/h", UnitConvert.Flow_M3_H(vent.FlowExhaust.value));
            labelFlowExhaust.Text = vent.FlowExhaust.available ? text : "--";
            text = string.Format("{0:0} m³/h", UnitConvert.Flow_M3_H(vent.FlowSupply.value));
            labelFlowSupply.Text = vent.FlowSupply.available ? text : "--";
            // Type 5 and ExhaustoVeco4 use the heater state and setpoint data points; all other
            // types use the heat pump and heat level points.
            if(vent.cv.Type == 5 || vent.cv.Type == Ventilation.VentilationType.ExhaustoVeco4) //type 5 and exhausto
            {
              if (vent.cv.Type == 5) 
              { 
                double val = vent.HeaterState.value;
                // A HeaterState of 0 is shown as Varme and any other value as Normal.
                labelHeaterPump.Text = vent.HeaterState.available ? ((val == 0) ? "Varme" : "Normal") : "--";

                // Show is needed because the label may have been hidden while an ExhaustoVeco4
                // unit was selected in this same form.
                labelHeaterPump.Show();
              }
              else
              { 
                //exhausto
                labelHeaterPump.Hide();
              }

              // Type 5 and ExhaustoVeco4 both show the heater setpoint as a rounded percentage in
              // the heat level label.
              text = string.Format("{0:0}%", vent.HeaterSetpoint.value);
              labelHeatLevel.Text = vent.HeaterSetpoint.available ? text : "--";
            }
            else
            {
              // A pump value of 0 is shown as Stop, as for the motors.
              text = string.Format("{0:0}%", vent.HeatPump.value);
              if (vent.HeatPump.value == 0) text = "Stop";
              labelHeaterPump.Text = vent.HeatPump.available ? text : "--";

              text = string.Format("{0:0}%", vent.HeatLevel.value);
              labelHeatLevel.Text = vent.HeatLevel.available ? text : "--";
            }
        }

        /// <summary>
        /// Turns the control state and its source into text. FindVentGuiType returns 8 only for
        /// type 5, so type 5 and ExhaustoVeco4 share the start-up and shut-down texts while other
        /// types get the level texts. A state outside 0 to 7 leaves the text empty, so an available
        /// but unknown state shows a blank label.
        /// </summary>
        private void UpdateStates()
        {
            string text = string.Empty;
            if(this.FindVentGuiType() == 8 || vent.cv.Type == Ventilation.VentilationType.ExhaustoVeco4) //exhausto
            {
                // Convert.ToInt32 rounds the double to the nearest integer, so a state of 4.97
                // counts as 5.
                switch(Convert.ToInt32(vent.CtrlState.value))
                {
                    case 0:             text = "Slukket"; break;
                    case 1:             text = "Starter"; break;
                    case 2:             text = "Spjæld åbner"; break;
                    case 3:             text = "Udsugningsventilator starter"; break;
                    case 4:             text = "Indblæsningsventilator starter"; break;
                    case 5:             text = "Ventilation kører"; break;
                    case 6:             text = "Ventilation stopper, men udfører efterventilation"; break;
                    case 7:             text = "Spjæld lukker"; break;
                }
            }
            else
            {
                switch(Convert.ToInt32(vent.CtrlState.value))
                {
                    case 0:				text = "Sluk"; break;
                    case 1:				text = "Tænd"; break;
                    case 2:				text = "Niveau 1"; break;
                    case 3:				text = "Niveau 2"; break;
                    case 4:				text = "Niveau 3"; break;
                    case 5:				text = "Niveau 4"; break;
                    case 6:				text = "Nattekøling"; break;
                    case 7:				text = "Booster"; break;
                }
            }
            labelCtrlMode.Text = vent.CtrlState.available ? text : "--";
            try
            {
                // Example: a source of 2.97 becomes 3.07 and casts to 3, Engangsprogram; an exact
                // 3.0 becomes 3.1 and also casts to 3.
                switch((int)(vent.CtrlStateSource.value + 0.1)) //in fault-cases the value returned from server can be x.97 which gets x.0 in cast. For +0.1 solves it.
                {
                    case 0: text = "Knap/digital indgang"; break;
                    case 1: text = "Ugeprogram 1"; break;
                    case 2: text = "Ugeprogram 2"; break;
                    case 3: text = "Engangsprogram"; break;
                    case 4: text = "Manuel"; break;
                    default: text = "--"; break;
                }
            }
            catch
            {
                text = "--";
            }
            labelCtrlModeSource.Text = vent.CtrlStateSource.available ? text : "--";
            // The reference keeps one decimal, unlike the measured temperatures, so 21.5 shows as
            // 21.5 °C.
            text = string.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(vent.TempSupplyRef.value));
            labelTempSupplyRef.Text = vent.TempSupplyRef.available ? text : "--";
        }

        /// <summary>
        /// Rebuilds the alarm grid from vent.activeAlarms on every tick. Times go through
        /// ToLocalTime before display, where the column's "g" format shows short date and time. An
        /// exception while filling stops the fill and keeps the rows already added.
        /// </summary>
        private void UpdateActiveAlarms()
        {
            dataGridViewActualAlarms.Rows.Clear();
            try
            {
                int newRow;
                foreach(AlarmEntry ae in vent.activeAlarms)
                {
                    newRow = dataGridViewActualAlarms.Rows.Add(new object[] { ae.TimeAppear.ToLocalTime(), ae.Text });
                    // Each new row is deselected so the grid shows no highlighted row after a
                    // refresh.
                    dataGridViewActualAlarms.Rows[newRow].Selected = false;
                }
            }
            catch
            {
            }
            // With no rows, the grid is hidden and the Ingen alarmer label in the same area shows
            // instead.
            if(dataGridViewActualAlarms.Rows.Count == 0)
            {
                labelActualAlarms.Visible = true;
                dataGridViewActualAlarms.Visible = false;
            }
            else
            {
                labelActualAlarms.Visible = false;
                dataGridViewActualAlarms.Visible = true;
            }
        }

        /// <summary>
        /// Copies the stored name and address into the identification group unless the user is
        /// editing it.
        /// </summary>
        private void UpdateAddressCnf()
        {
            if(!editLockAddressSelect)
            {
                textBoxName.Text = vent.cv.Device.Name;
                try
                {
                    // The box accepts 1 to 65000 and throws for any other value; the fallback then
                    // shows 100.
                    numericUpDownAddress.Value = vent.cv.Device.Address;
                }
                catch
                {
                    numericUpDownAddress.Value = 100;
                }
            }
        }

        /// <summary>
        /// Selects the combo item whose index equals cfgCtrlMode, so 0 is Sluk and 1 to 4 are
        /// Niveau 1 to 4. No edit lock guards it because the combo sends its change at once and has
        /// no Apply step.
        /// </summary>
        private void UpdateVentMode()
        {
            try
            {
                comboBoxVentMode.SelectedIndex = vent.cv.cfgCtrlMode;
            }
            catch
            {
                // cfgCtrlMode is shared with the on/off buttons and the manual percentage; for a
                // type 5 unit at, say, 60 percent, index 60 does not exist, the setter throws and
                // the hidden combo falls back to 0. UpdateConfig's flag keeps that fallback from
                // being sent.
                comboBoxVentMode.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Refreshes all four filter limits; each one is skipped while the filter group is being
        /// edited.
        /// </summary>
        private void UpdateAlarmAndWarningLevelsCnf()
        {
            UpdateSupplyWarningCnf();
            UpdateSupplyAlarmCnf();
            UpdateExhaustWarningCnf();
            UpdateExhaustAlarmCnf();
        }

        /// <summary>
        /// Converts the stored supply reference to Celsius; the box accepts 5 to 40, so a value
        /// outside that range, or one the decimal cast cannot hold, falls back to showing 20.
        /// </summary>
        private void UpdateTemperatureCnf()
        {
            if(!editLockTemperature)
            {
                try
                {
                    numericUpDownTempSupplyRef.Value = (decimal)UnitConvert.Temp_1K_To_C(vent.cv.cfgTempSupply);
                }
                catch
                {
                    numericUpDownTempSupplyRef.Value = 20;
                }
            }
        }

        /// <summary>
        /// A stored warning level outside the box's range falls back to 0.
        /// </summary>
        private void UpdateSupplyWarningCnf()
        {
            if(!editLockWarningAndAlarmLevel)
            {
                try
                {
                    numericUpDownSupplyWarningLevel.Value = (decimal)(vent.cv.SupplyAirFilterWarningLevel);
                }
                catch
                {
                    numericUpDownSupplyWarningLevel.Value = 0;
                }
            }
        }
    
        private void UpdateSupplyAlarmCnf()
        {
            if(!editLockWarningAndAlarmLevel)
            {
                try
                {
                    numericUpDownSupplyAlarmLevel.Value = (decimal)(vent.cv.SupplyAirFilterAlarmLevel);
                }
                catch
                {
                    // Falls back to the current Minimum, which SetVentilation sets to 0 for type 5
                    // and to 10 for ExhaustoVeco4.
                    numericUpDownSupplyAlarmLevel.Value = numericUpDownSupplyAlarmLevel.Minimum;
                }
            }
        }
    
        private void UpdateExhaustWarningCnf()
        {
            if(!editLockWarningAndAlarmLevel)
            {
                try
                {
                    // The exhaust boxes show the extract air filter fields of the configuration.
                    numericUpDownExhaustWarningLevel.Value = (decimal)(vent.cv.ExtractAirFilterWarningLevel);
                }
                catch
                {
                    // As for supply, the fallback is the box's current Minimum.
                    numericUpDownExhaustWarningLevel.Value = numericUpDownExhaustWarningLevel.Minimum;
                }
            }
        }
    
        private void UpdateExhaustAlarmCnf()
        {
            if(!editLockWarningAndAlarmLevel)
            {
                try
                {
                    numericUpDownExhaustAlarmLevel.Value = (decimal)(vent.cv.ExtractAirFilterAlarmLevel);
                }
                catch
                {
                    numericUpDownExhaustAlarmLevel.Value = numericUpDownExhaustAlarmLevel.Minimum;
                }
            }
        }
    
        /// <summary>
        /// Checks the radio button for the active week programme: 1 and 2 select their programmes
        /// and every other value selects Intet. Checking a radio raises CheckedChanged, so callers
        /// raise doNotSendConfiguration first.
        /// </summary>
        private void UpdateWeekPrgSelect()
        {
            if(!editLockProgrammes)
            {
                if(vent.cv.ActiveWeekProgramme == 1)
                {
                    radioButtonWeekPrg1.Checked = true;
                }
                else if(vent.cv.ActiveWeekProgramme == 2)
                {
                    radioButtonWeekPrg2.Checked = true;
                }
                else
                {
                    radioButtonNoWeekPrg.Checked = true;
                }
            }
        }

        /// <summary>
        /// Shows cfgCtrlMode as a percentage; the box keeps the default range of 0 to 100, so
        /// larger values fall back to 0. The box is refreshed even for types where it is hidden.
        /// </summary>
        private void UpdateManualPercentageCnf()
        {
            if(!editLockManualPercentage)
            {
                try
                {
                    numericUpDownManualPercentage.Value = vent.cv.cfgCtrlMode;
                }
                catch
                {
                    numericUpDownManualPercentage.Value = 0;
                }
            }
        }

        //find selected ventilation
        private void toolStripComboBoxVentilations_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items hold unit names, so the unit is found by name: every unit whose name matches
            // is applied in turn and the last match ends up active. A null selection matches
            // nothing.
            foreach(Ventilation item in Factory.ventilations)
            {
                if((toolStripComboBoxVentilations.SelectedItem != null) && (item.name == toolStripComboBoxVentilations.SelectedItem.ToString()))
                {
                    // SetVentilation runs first, then SetActiveVentilation, which clears any edit
                    // lock that SetVentilation's range changes raised and then refreshes both
                    // tabs.
                    SetVentilation(item);
                    SetActiveVentilation(item);
                }
            }
        }

        /// <summary>
        /// Makes v the current unit, titles the window with its name, drops every pending edit and
        /// refreshes status and configuration. ventChange is not updated here, so the next tick
        /// compares the new unit's LastChanged with the previous stamp and may reload the
        /// configuration once more.
        /// </summary>
        private void SetActiveVentilation(Ventilation v)
        {
            vent = v;
            this.Text = string.Format("Ventilation - {0}", vent.name);
            // Unsaved input belongs to the previous unit, so every edit group is released.
            editLockAddressSelect = false;
            editLockTemperature = false;
            editLockWarningAndAlarmLevel = false;
            editLockProgrammes = false;
            editLockManualPercentage = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            toolStripButtonTempApply.Enabled = false;
            toolStripButtonTempCancel.Enabled = false;
            toolStripButtonFilterLevelApply.Enabled = false;
            toolStripButtonFilterLevelCancel.Enabled = false;
            toolStripButtonWeepPrgSelectApply.Enabled = false;
            toolStripButtonWeepPrgSelectCancel.Enabled = false;
            toolStripButtonManualSave.Enabled = false;
            toolStripButtonManualCancel.Enabled = false;
            // Status is refreshed before configuration; both raise doNotSendConfiguration around
            // their writes.
            UpdateStatus();
            UpdateConfig();
        }

        /// <summary>
        /// Runs every 1500 ms, set in the designer. Status is refreshed each time; configuration,
        /// including both programme lists, only when the device reports a new LastChanged, so
        /// panels are rebuilt only on real changes.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            UpdateStatus();
            if(vent.cv.Device.LastChanged != ventChange)
            {
                // The stamp is stored before UpdateConfig runs, so each change is reloaded once.
                ventChange = vent.cv.Device.LastChanged;
                UpdateConfig();
            }
            // Check if SOLRITO communication is ongoing
            if (ProgressTaskHandler.RunningTask != null)
            {
             // WhenAll over the shared task list completes only when every queued SOLRITO task has
             // finished. Until then each tick brings up the main form's progress view.
             if (!Task.WhenAll(ProgressTaskHandler.RunningTask).IsCompleted)
             {
               this.mainformobj.ShowMainFromProgressbar();
             }
            }
        }

        /// <summary>
        /// Writes the edited address and name into the unit's configuration and lets ConfigChanged
        /// pass them on. The int cast is exact because the address box has no decimals.
        /// </summary>
        private void toolStripButtonAddressApply_Click(object sender, EventArgs e)
        {
            vent.cv.Device.Address = (int)numericUpDownAddress.Value;
            vent.cv.Device.Name = textBoxName.Text;
            vent.ConfigChanged();
            editLockAddressSelect = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            // The re-read runs with the flag raised, so writing name and address back into the
            // controls does not mark the group as edited again at once.
            doNotSendConfiguration = true;
            UpdateAddressCnf();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Drops the edit and restores the stored name and address; nothing is sent.
        /// </summary>
        private void toolStripButtonAddressCancel_Click(object sender, EventArgs e)
        {
            editLockAddressSelect = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateAddressCnf();
            doNotSendConfiguration = false;
        }

        private void toolStripButtonTempApply_Click(object sender, EventArgs e)
        {
            // The box holds Celsius; Temp_1C_To_K converts back to the unit stored in
            // cfgTempSupply, the reverse of Temp_1K_To_C in UpdateTemperatureCnf.
            vent.cv.cfgTempSupply = (float)UnitConvert.Temp_1C_To_K((double)numericUpDownTempSupplyRef.Value);
            vent.ConfigChanged();
            editLockTemperature = false;
            toolStripButtonTempApply.Enabled = false;
            toolStripButtonTempCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateTemperatureCnf();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Discards the typed reference and shows the stored one again.
        /// </summary>
        private void toolStripButtonTempCancel_Click(object sender, EventArgs e)
        {
            editLockTemperature = false;
            toolStripButtonTempApply.Enabled = false;
            toolStripButtonTempCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateTemperatureCnf();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Writes all four filter limits together, even if only one changed, because the group
        /// shares one edit lock and one Apply button.
        /// </summary>
        private void toolStripButtonFilterLevelApply_Click(object sender, EventArgs e)
        {
            vent.cv.SupplyAirFilterWarningLevel = (float)numericUpDownSupplyWarningLevel.Value;
            vent.cv.SupplyAirFilterAlarmLevel = (float)numericUpDownSupplyAlarmLevel.Value;
            vent.cv.ExtractAirFilterWarningLevel = (float)numericUpDownExhaustWarningLevel.Value;
            vent.cv.ExtractAirFilterAlarmLevel = (float)numericUpDownExhaustAlarmLevel.Value;
            vent.ConfigChanged();
            editLockWarningAndAlarmLevel = false;
            toolStripButtonFilterLevelApply.Enabled = false;
            toolStripButtonFilterLevelCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateAlarmAndWarningLevelsCnf();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Restores all four limits from the stored configuration.
        /// </summary>
        private void toolStripButtonFilterLevelCancel_Click(object sender, EventArgs e)
        {
            editLockWarningAndAlarmLevel = false;
            toolStripButtonFilterLevelApply.Enabled = false;
            toolStripButtonFilterLevelCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateAlarmAndWarningLevelsCnf();
            doNotSendConfiguration = false;
        }

        //"cause events to be activated both when a text changes and when the value is changed with the mouse 
        //(since the value can be changed with the numbers, with the mouse or with the keyboard).
        #region Control bounce solution
        private void CfgIdentification_ValueChanged(object sender, EventArgs e)
        {
            //this one is called when the mouse is used
            if(!doNotSendConfiguration)
            {
                // Any change to name or address enables this group's Apply and Cancel and holds
                // off UpdateAddressCnf until one of them is pressed.
                toolStripButtonAddressApply.Enabled = true;
                toolStripButtonAddressCancel.Enabled = true;
                editLockAddressSelect = true;
            }
        }

        /// <summary>
        /// Subscribed in SetVentilation for the address box; the name text box is wired straight to
        /// the ValueChanged handler in the designer.
        /// </summary>
        private void CfgIdentification_TextChanged(object sender, EventArgs e)
        {
            //this one is called when we are typing in into the number box
            CfgIdentification_ValueChanged(sender, e);
        }

        /// <summary>
        /// Marks the supply temperature reference as edited unless the change came from code.
        /// </summary>
        private void TemperatureLimits_ValueChanged(object sender, EventArgs e)
        {
            //this one is called when the mouse is used
            if(!doNotSendConfiguration)
            {
                toolStripButtonTempApply.Enabled = true;
                toolStripButtonTempCancel.Enabled = true;
                editLockTemperature = true;
            }
        }

        /// <summary>
        /// Typing into the percentage box reaches the same handler as a committed value change.
        /// </summary>
        private void numericUpDownManualPercentage_TextChanged(object sender, EventArgs e)
        {
            numericUpDownManualPercentage_ValueChanged(sender, e);
        }

        /// <summary>
        /// Marks the manual percentage as edited; unlike the mode combo, nothing is sent until
        /// Save.
        /// </summary>
        private void numericUpDownManualPercentage_ValueChanged(object sender, EventArgs e)
        {
            //this one is called when the mouse is used
            if(!doNotSendConfiguration)
            {
                toolStripButtonManualSave.Enabled = true;
                toolStripButtonManualCancel.Enabled = true;
                editLockManualPercentage = true;
            }
        }

        private void TemperatureLimits_TextChanged(object sender, EventArgs e)
        {
            //this one is called when we are typing in into the number box
            TemperatureLimits_ValueChanged(sender, e);
        }

        /// <summary>
        /// Shared by all four filter limit boxes, so editing any one of them locks and later
        /// applies the whole group.
        /// </summary>
        private void VentilationWarningAndAlarmLevel_ValueChanged(object sender, EventArgs e)
        {
            //this one is called when the mouse is used
            if(!doNotSendConfiguration)
            {
                toolStripButtonFilterLevelApply.Enabled = true;
                toolStripButtonFilterLevelCancel.Enabled = true;
                editLockWarningAndAlarmLevel = true;
            }
        }

        private void VentilationWarningAndAlarmLevel_TextChanged(object sender, EventArgs e)
        {
            //this one is called when we are typing in into the number box
            VentilationWarningAndAlarmLevel_ValueChanged(sender, e);
        }
        #endregion

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the event editor on a new event preset to every weekday at 12:00 with value 1,
        /// creates it in the programme picked in comboBox1 if the dialog returns OK, and reloads
        /// and redraws the list whether or not it was accepted.
        /// </summary>
        private void toolStripButtonAddEvent_Click(object sender, EventArgs e)
        {
            int ventType = this.FindVentGuiType();
            FormWeekPrgEventEdit formWpe = new FormWeekPrgEventEdit(
                                        new CloudWeekProgrammeEvent2() {
                                            Enabled = true,
                                            Id = 0,
                                            Mon = true,
                                            Tue = true,
                                            Wed = true,
                                            Thu = true,
                                            Fri = true,
                                            Sat = true,
                                            Sun = true,
                                            time = new DateTime(2000, 1, 1, 12, 0, 0),
                                            Value = 1.0f
                                        },
                                        ventType,
                                        0,
                                        0.0f,
                                        100.0f);

            if(formWpe.ShowDialog() == DialogResult.OK)
            {
                CloudWeekProgramme2 base2;
                // Index 0 is Program 1; any other index maps to Program 2.
                if(this.comboBox1.SelectedIndex == 0)
                {
                    base2 = vent.cv.WeekProgramme1;
                }
                else
                {
                    base2 = vent.cv.WeekProgramme2;
                }

                CloudWeekProgrammeEvent2 newEvent = formWpe.GetEvent();
                // Only the target programme's Id is copied into the reference attached to the
                // event.
                newEvent.WeekProgramme = new CloudWeekProgramme2() {Id = base2.Id};
                Global.solrito.CreateWeekPrgEvent2(newEvent);
            }
            formWpe.Close();
            // The configuration is reloaded before the list is redrawn, also after Cancel.
            vent.ReloadCloudCnf();
            this.ShowWeekPrg();
        }

        /// <summary>
        /// Needs vent set already. Setting comboBox1 fires ShowWeekPrg, then the unit list is
        /// filled sorted by name and the current unit is selected by reference, which fires the
        /// selection handler that calls SetVentilation. SetActiveVentilation then runs once more
        /// for vent itself.
        /// </summary>
        private void FormVentilation_Load(object sender, EventArgs e)
        {
            this.comboBox1.SelectedIndex = 0;
            // Seeds the stamp so the first tick does not reload the configuration that
            // SetActiveVentilation loads below.
            ventChange = vent.cv.Device.LastChanged;

            toolStripComboBoxVentilations.Items.Clear();
            // Sorted is set before the items are added so each Add returns the item's sorted
            // position, which is the index selected below.
            toolStripComboBoxVentilations.Sorted = true;
            foreach(Ventilation vn in Factory.ventilations)
            {
                int index = toolStripComboBoxVentilations.Items.Add(vn.name);
                if(vn == vent)
                {
                    toolStripComboBoxVentilations.SelectedIndex = index;
                }
            }

            SetActiveVentilation(vent);
        }

        /// <summary>
        /// Sends mode 1 at once, with no Apply step; UpdateVentMode and the percentage box read the
        /// same cfgCtrlMode field.
        /// </summary>
        private void buttonManOn_Click(object sender, EventArgs e)
        {
            vent.cv.cfgCtrlMode = 1;
            vent.ConfigChanged();
        }

        /// <summary>
        /// Sends mode 0 at once, with no Apply step.
        /// </summary>
        private void buttonManOff_Click(object sender, EventArgs e)
        {
            vent.cv.cfgCtrlMode = 0;
            vent.ConfigChanged();
        }

        /// <summary>
        /// Wired to all three radio buttons. A change of selection raises the event on both the old
        /// and the new button; either call marks the programme choice as edited.
        /// </summary>
        private void radioButtonNoWeekPrg_CheckedChanged(object sender, EventArgs e)
        {
            if(!doNotSendConfiguration)
            {
                toolStripButtonWeepPrgSelectApply.Enabled = true;
                toolStripButtonWeepPrgSelectCancel.Enabled = true;
                editLockProgrammes = true;
            }
        }

        /// <summary>
        /// Reads the checked radio into ActiveWeekProgramme: 0 for Intet, 1 or 2 for the
        /// programmes. The radios share one group box, so at most one of the three ifs matches.
        /// </summary>
        private void toolStripButtonWeepPrgSelectApply_Click(object sender, EventArgs e)
        {
            if(radioButtonNoWeekPrg.Checked)
            {
                vent.cv.ActiveWeekProgramme = 0;
            }
            if(radioButtonWeekPrg1.Checked)
            {
                vent.cv.ActiveWeekProgramme = 1;
            }
            if(radioButtonWeekPrg2.Checked)
            {
                vent.cv.ActiveWeekProgramme = 2;
            }
            vent.ConfigChanged();
            editLockProgrammes = false;
            toolStripButtonWeepPrgSelectApply.Enabled = false;
            toolStripButtonWeepPrgSelectCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateWeekPrgSelect();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Throws away the radio choice and re-checks the stored programme.
        /// </summary>
        private void toolStripButtonWeepPrgSelectCancel_Click(object sender, EventArgs e)
        {
            editLockProgrammes = false;
            toolStripButtonWeepPrgSelectApply.Enabled = false;
            toolStripButtonWeepPrgSelectCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateWeekPrgSelect();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Rebuilds the week programme list for the programme picked in comboBox1. The panel class
        /// depends on FindVentGuiType: 5 gives WeekPrgPanelVentilation, 8 gives
        /// WeekPrgPanelVentilationPercentage, anything else a WeekPrgPanelRelay. Read-only users
        /// get panels without the double-click editor.
        /// </summary>
        private void ShowWeekPrg()
        {
            CloudWeekProgramme2 wp;
            if(this.comboBox1.SelectedIndex == 0)
            {
                wp = vent.cv.WeekProgramme1;
            }
            else
            {
                wp = vent.cv.WeekProgramme2;
            }

            // OrderBy sorts by time ascending and is stable, so events with equal times keep their
            // stored order.
            var sortedWeekPrg = wp.WeekProgrammeEvents.OrderBy(wpe => wpe.time);
            // Clearing drops the old panels, including their selection state.
            this.flowLayoutPanelWeekPrg.Controls.Clear();
            foreach(var wpe in sortedWeekPrg)
            {
                WeekPrgPanel wpp;
                // add a week programme panel to the flow layout panel
                int type = this.FindVentGuiType();
                if(type == 5)
                {
                    wpp = new WeekPrgPanelVentilation();
                }
                else if(type == 8)
                {
                    wpp = new WeekPrgPanelVentilationPercentage();

                }
                else
                {
                    wpp = new WeekPrgPanelRelay(0);
                }
                wpp.SetWeekPrgEvent(wpe);

                if(!Global.User.IsReadOnly())
                {
                    wpp.DoubleClick += new EventHandler(this.WeekPrgPanelMouseDBL_DoubleClick);
                }
                this.flowLayoutPanelWeekPrg.Controls.Add(wpp);
            }
        }

        /// <summary>
        /// Switching between Program 1 and Program 2 only redraws; nothing is sent.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowWeekPrg();
        }

        /// <summary>
        /// Opens the editor on the clicked panel's event and, on OK, sends the edited event and
        /// redraws. The sender is a WeekPrgPanel because only ShowWeekPrg attaches this handler.
        /// </summary>
        private void WeekPrgPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            int type = this.FindVentGuiType();
            FormWeekPrgEventEdit formWpe = new FormWeekPrgEventEdit(((WeekPrgPanel)sender).wpe, type, 0, 0.0f, 100.0f);

            if(formWpe.ShowDialog() == DialogResult.OK)
            {
                CloudWeekProgrammeEvent2 wpe = formWpe.GetEvent();
                Global.solrito.SendWeekPrgEvent2(wpe);
                vent.ReloadCloudCnf();
                this.ShowWeekPrg();
            }
            formWpe.Close();
        }

        /// <summary>
        /// Enters delete mode: panels become selectable and Apply deletes the selected events.
        /// </summary>
        private void toolStripButtonDeleteEvents_Click(object sender, EventArgs e)
        {
            SetWeekPrgEventMode(WeekPrgMode.Delete);
        }

        /// <summary>
        /// The toolbar is updated before the panels, both from the new mode.
        /// </summary>
        private void SetWeekPrgEventMode(WeekPrgMode mode)
        {
            wpMode = mode;
            ShowWeekPrgEventIcons();
            SetWeekPrgPanelModes();
        }

        /// <summary>
        /// Normal and CopyPrg enable the action buttons and disable select-all, select-none, Apply
        /// and Cancel; Delete and CopyEvent do the reverse, so one selection action is in progress
        /// at a time.
        /// </summary>
        private void ShowWeekPrgEventIcons()
        {
            switch(wpMode)
            {
                case WeekPrgMode.Normal:
                case WeekPrgMode.CopyPrg:
                    this.toolStripButtonAddEvent.Enabled = true;
                    this.toolStripButtonDeleteEvents.Enabled = true;
                    this.toolStripButtonCopyPrg.Enabled = true;
                    this.toolStripButtonCopyEvents.Enabled = true;
                    this.toolStripButtonDeselectAll.Enabled = false;
                    this.toolStripButtonSelectAll.Enabled = false;
                    this.toolStripButtonWeekPrgCancel.Enabled = false;
                    this.toolStripButtonWeekPrgApply.Enabled = false;
                    break;
                case WeekPrgMode.Delete:
                case WeekPrgMode.CopyEvent:
                    this.toolStripButtonAddEvent.Enabled = false;
                    this.toolStripButtonDeleteEvents.Enabled = false;
                    this.toolStripButtonCopyPrg.Enabled = false;
                    this.toolStripButtonCopyEvents.Enabled = false;
                    this.toolStripButtonDeselectAll.Enabled = true;
                    this.toolStripButtonSelectAll.Enabled = true;
                    this.toolStripButtonWeekPrgCancel.Enabled = true;
                    this.toolStripButtonWeekPrgApply.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Delete and CopyEvent make every panel selectable; Normal, and CopyPrg, which has no
        /// case, leave b false.
        /// </summary>
        private void SetWeekPrgPanelModes()
        {
            bool b = false;
            switch(wpMode)
            {
                case WeekPrgMode.Normal:
                    break;
                case WeekPrgMode.Delete:
                    b = true;
                    break;
                case WeekPrgMode.CopyEvent:
                    b = true;
                    break;
            }
            // The cast takes every child to be a WeekPrgPanel, which holds because ShowWeekPrg
            // adds only those.
            foreach(WeekPrgPanel wpp in this.flowLayoutPanelWeekPrg.Controls)
            {
                wpp.SetSelectMode(b);
            }
        }

        /// <summary>
        /// Same sequence as SetWeekPrgEventMode, for the one-time event list.
        /// </summary>
        private void SetOneTimeEventMode(WeekPrgMode mode)
        {
            oeMode = mode;
            ShowOneTimeEventIcons();
            SetOneTimeEventPanelModes();
        }

        /// <summary>
        /// CopyPrg has no case and so turns select mode off, like Normal.
        /// </summary>
        private void SetOneTimeEventPanelModes()
        {
            bool b = false;
            switch(oeMode)
            {
                case WeekPrgMode.Normal:
                    break;
                case WeekPrgMode.Delete:
                    b = true;
                    break;
                case WeekPrgMode.CopyEvent:
                    b = true;
                    break;
            }
            foreach(OneTimeEventPanel oep in this.flowLayoutPanelOnetimeEvents.Controls)
            {
                oep.SetSelectMode(b);
            }
        }

        /// <summary>
        /// Mirrors ShowWeekPrgEventIcons for the one-time event toolbar.
        /// </summary>
        private void ShowOneTimeEventIcons()
        {
            switch(oeMode)
            {
                case WeekPrgMode.Normal:
                case WeekPrgMode.CopyPrg:
                    this.toolStripButtonOneTimeEventAdd.Enabled = true;
                    this.toolStripButtonOneTimeEventDelete.Enabled = true;
                    this.toolStripButtonOeCopyPrg.Enabled = true;
                    this.toolStripButtonOeCopyEvents.Enabled = true;
                    this.toolStripButtonOeDeselectAll.Enabled = false;
                    this.toolStripButtonOeSelectAll.Enabled = false;
                    this.toolStripButtonOeWeekPrgCancel.Enabled = false;
                    this.toolStripButtonOeWeekPrgApply.Enabled = false;
                    break;
                case WeekPrgMode.Delete:
                case WeekPrgMode.CopyEvent:
                    this.toolStripButtonOneTimeEventAdd.Enabled = false;
                    this.toolStripButtonOneTimeEventDelete.Enabled = false;
                    this.toolStripButtonOeCopyPrg.Enabled = false;
                    this.toolStripButtonOeCopyEvents.Enabled = false;
                    this.toolStripButtonOeDeselectAll.Enabled = true;
                    this.toolStripButtonOeSelectAll.Enabled = true;
                    this.toolStripButtonOeWeekPrgCancel.Enabled = true;
                    this.toolStripButtonOeWeekPrgApply.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the one-time event list from vent.cv.OneTimeEvents, sorted by time, with the
        /// panel class chosen by FindVentGuiType as in ShowWeekPrg. It runs on every configuration
        /// reload, which also discards any panel selection.
        /// </summary>
        private void ShowOnetimeEvents()
        {
            var sortedOetEvents = vent.cv.OneTimeEvents.Events.OrderBy(ote => ote.time);
            this.flowLayoutPanelOnetimeEvents.Controls.Clear();
            foreach(var ote in sortedOetEvents)
            {
                OneTimeEventPanel oep;
                // add a one-time event panel to the flow layout panel
                int type = this.FindVentGuiType();
                if(type == 5)
                {
                    oep = new OneTimeEventPanelVentilation();
                }
                else if(type == 8)
                {
                    oep = new OneTimeEventPanelVentilationPercentage();

                }
                else
                {
                    oep = new OneTimeEventPanelRelay(0);
                }
                oep.SetOneTimeEvent(ote);

                if(!Global.User.IsReadOnly())
                {
                    oep.DoubleClick += new EventHandler(this.OnetimeEventPanelMouseDBL_DoubleClick);
                }
                this.flowLayoutPanelOnetimeEvents.Controls.Add(oep);
            }
        }

        /// <summary>
        /// Maps the device type to the code the programme panels and editors use: types 2, 3 and 4
        /// give 5, type 5 gives 8 and every other type gives 1. The codes overlap the device types,
        /// so a device of type 5 is code 8, not 5.
        /// </summary>
        private int FindVentGuiType()
        {
            int type = 1;
            if(this.vent.cv.Type == 2 || this.vent.cv.Type == 3 || this.vent.cv.Type == 4)
            {
                type = 5;
            }
            else if(vent.cv.Type == 5)
            {
                type = 8;
            }
            return type;
        }

        /// <summary>
        /// Opens the one-time event editor on the clicked panel's event; on OK it sends that same
        /// ote object, and GetEvent's return value is not used.
        /// </summary>
        private void OnetimeEventPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            int type = this.FindVentGuiType();
            CloudOneTimeEvent1 ote = ((OneTimeEventPanel)sender).ote;
            FormOnetimeEventEdit formOte = new FormOnetimeEventEdit(ote, type, 0, 0.0f, 100.0f);

            if(formOte.ShowDialog() == DialogResult.OK)
            {
                formOte.GetEvent();
                Global.solrito.SendOnetimeEvent1(ote);
                vent.ReloadCloudCnf();
                this.ShowOnetimeEvents();
            }
            formOte.Close();
        }

        /// <summary>
        /// Copies the whole programme picked in comboBox1 to the same-numbered programme of units
        /// chosen in a dialog. Example: if Program 1 holds events 10 and 11 and units whose Program
        /// 1 list ids are 7 and 9 are chosen, EventIds is [10, 11], EventListIds is [7, 9] and
        /// lstIds holds those two units' device ids.
        /// </summary>
        private async void toolStripButtonCopyPrg_Click(object sender, EventArgs e)
        {
            List<SelectItem> items = new List<SelectItem>();
            foreach(Ventilation z in Factory.ventilations)
            {
                // The current unit is left out of the choices, compared by deviceId.
                if(z.deviceId != this.vent.deviceId)
                {
                    items.Add(new SelectItem() { id = z.cv.Id, selected = false, text = z.cv.Device.Name });
                }
            }
            FormMultiDeviceSelect mds = new FormMultiDeviceSelect(ref items, "Vælg ventilationer", DeviceType.Ventilation3, false);
            DialogResult result = mds.ShowDialog();
            // The shared task list is created on first use; RunTasks is awaited even after Cancel,
            // when this click added nothing.
            if(ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }
            if(result == DialogResult.OK)
            {
                List<int> lstIds = new List<int>();
                // This whole-programme copy sends the state CopyEvents, while the selected-event
                // copy in toolStripButtonWeekPrgApply_Click sends CopyProgram.
                CloudEventUpdate cevu = new CloudEventUpdate { EventIds = new List<int>(), State = ProgrammeUpdateState.CopyEvents, EventListIds = new List<int>() };
                if(this.comboBox1.SelectedIndex == 0)
                {
                    cevu.EventIds = this.vent.cv.WeekProgramme1.WeekProgrammeEvents.Select(x => x.Id).ToList();
                }
                else
                {
                    cevu.EventIds = this.vent.cv.WeekProgramme2.WeekProgrammeEvents.Select(x => x.Id).ToList();
                }

                foreach(Ventilation z in Factory.ventilations)
                {
                    //find out if selected
                    SelectItem sel = items.Find(d => d.id == z.cv.Id && d.selected);
                    // Units are matched to dialog items through cv.Id; the current unit has no
                    // item, so Find returns null for it.
                    if(sel != null)
                    {
                        lstIds.Add(z.deviceId);

                        if(this.comboBox1.SelectedIndex == 0)
                        {
                            cevu.EventListIds.Add(z.cv.WeekProgramme1.Id);
                        }
                        else
                        {
                            cevu.EventListIds.Add(z.cv.WeekProgramme2.Id);
                        }
                    }
                }
                // One task is queued for all targets; UpdateWeekPrgAsync gets the device ids
                // together with the update.
                ProgressTaskHandler.RunningTask.Add(this.vent.UpdateWeekPrgAsync(cevu, lstIds));
            }
            await ProgressTaskHandler.RunTasks();
            // The dialog is closed only after the tasks finish.
            mds.Close();
        }

        private void toolStripButtonCopyEvents_Click(object sender, EventArgs e)
        {
            SetWeekPrgEventMode(WeekPrgMode.CopyEvent);
        }

        /// <summary>
        /// Selection changes only the panels; Apply reads each panel's selected flag later.
        /// </summary>
        private void toolStripButtonDeselectAll_Click(object sender, EventArgs e)
        {
            foreach(WeekPrgPanel wpp in this.flowLayoutPanelWeekPrg.Controls)
            {
                wpp.SetSelected(false);
            }
        }

        private void toolStripButtonSelectAll_Click(object sender, EventArgs e)
        {
            foreach(WeekPrgPanel wpp in this.flowLayoutPanelWeekPrg.Controls)
            {
                wpp.SetSelected(true);
            }
        }

        /// <summary>
        /// Leaves delete or copy mode without sending anything.
        /// </summary>
        private void toolStripButtonWeekPrgCancel_Click(object sender, EventArgs e)
        {
            SetWeekPrgEventMode(WeekPrgMode.Normal);
        }

        /// <summary>
        /// Carries out the pending week programme mode: Delete queues one delete task per selected
        /// panel and awaits them; CopyEvent asks for target units and queues one copy of the
        /// selected events into their same-numbered programme. Afterwards it returns to Normal,
        /// reloads the configuration and redraws, also after a cancelled dialog.
        /// </summary>
        private async void toolStripButtonWeekPrgApply_Click(object sender, EventArgs e)
        {
            if(ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }
            switch(wpMode)
            {
                case WeekPrgMode.Normal:
                    break;
                case WeekPrgMode.Delete:

                    foreach(WeekPrgPanel wpp in this.flowLayoutPanelWeekPrg.Controls)
                    {
                        if(wpp.selected)
                        {
                            // The Id comes from the event each panel was built from, so the panels
                            // must still match the current list.
                            ProgressTaskHandler.RunningTask.Add(Global.solrito.DeleteWeekPrgEvent2Async(wpp.wpe.Id));
                        }
                    }
                    await ProgressTaskHandler.RunTasks();
                    break;
                case WeekPrgMode.CopyEvent:
                    List<SelectItem> items = new List<SelectItem>();
                    foreach(Ventilation z in Factory.ventilations)
                    {
                        if(z.deviceId != this.vent.deviceId)
                        {
                            items.Add(new SelectItem() { id = z.cv.Id, selected = false, text = z.cv.Device.Name });
                        }
                    }
                    FormMultiDeviceSelect mds = new FormMultiDeviceSelect(ref items, "Vælg ventilationer", DeviceType.Ventilation3, false);
                    if(mds.ShowDialog() == DialogResult.OK)
                    {
                        List<int> lstIds = new List<int>();
                        CloudEventUpdate cevu = new CloudEventUpdate { EventIds = new List<int>(), State = ProgrammeUpdateState.CopyProgram, EventListIds = new List<int>() };
                        foreach(WeekPrgPanel wpp in this.flowLayoutPanelWeekPrg.Controls)
                        {
                            if(wpp.selected)
                            {
                                cevu.EventIds.Add(wpp.wpe.Id);
                            }
                        }

                        foreach(Ventilation z in Factory.ventilations)
                        {
                            //find out if selected
                            SelectItem sel = items.Find(d => d.id == z.cv.Id);
                            // Find matches on Id alone and selected is checked afterwards, which
                            // gives the same result as the combined condition in the other copy
                            // handlers.
                            if(sel != null && sel.selected)
                            {
                                lstIds.Add(z.deviceId);
                                if(this.comboBox1.SelectedIndex == 0)
                                {
                                    cevu.EventListIds.Add(z.cv.WeekProgramme1.Id);
                                }
                                else
                                {
                                    cevu.EventListIds.Add(z.cv.WeekProgramme2.Id);
                                }
                            }
                        }
                        ProgressTaskHandler.RunningTask.Add(this.vent.UpdateWeekPrgAsync(cevu, lstIds));
                    }
                    await ProgressTaskHandler.RunTasks();
                    mds.Close();
                    break;
            }
            // The mode is reset only after the awaits, so panels stay selectable until the server
            // calls finish.
            this.SetWeekPrgEventMode(WeekPrgMode.Normal);
            this.vent.ReloadCloudCnf();
            this.ShowWeekPrg();
        }

        /// <summary>
        /// Creates a one-time event preset to tomorrow at 12:00 with value 1, attaches it to the
        /// unit's event list on OK and redraws either way. Tomorrow is taken from DateTime.UtcNow,
        /// so near midnight it can differ from the local calendar's next day.
        /// </summary>
        private void toolStripButtonOneTimeEventAdd_Click(object sender, EventArgs e)
        {
            int type = this.FindVentGuiType();
            DateTime tomorrow = DateTime.UtcNow.AddDays(1);
            FormOnetimeEventEdit formWpe = new FormOnetimeEventEdit(
                                        new CloudOneTimeEvent1() {
                                            Id = 0,
                                            time = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, 12, 0, 0),
                                            value = 1.0f
                                        },
                                        type,
                                        0,
                                        0.0f,
                                        100.0f);

            if(formWpe.ShowDialog() == DialogResult.OK)
            {
                CloudOneTimeEvent1 newEvent = formWpe.GetEvent();
                // Only the list Id is filled in the reference attached to the new event.
                newEvent.EventList = new CloudOneTimeEventList() { Id = vent.cv.OneTimeEvents.Id };
                Global.solrito.CreateOneTimeEvent1(newEvent);
            }
            formWpe.Close();
            vent.ReloadCloudCnf();
            this.ShowOnetimeEvents();
        }

        /// <summary>
        /// Enters delete mode for the one-time event list.
        /// </summary>
        private void toolStripButtonOneTimeEventDelete_Click(object sender, EventArgs e)
        {
            SetOneTimeEventMode(WeekPrgMode.Delete);
        }

        /// <summary>
        /// Copies every one-time event of this unit into the event lists of units chosen in a
        /// dialog, as one UpdateOneTimeEventPrgAsync task; the flow matches
        /// toolStripButtonCopyPrg_Click, with OneTimeEvents.Id as each target list.
        /// </summary>
        private async void toolStripButtonOeCopyPrg_Click(object sender, EventArgs e)
        {
            List<SelectItem> items = new List<SelectItem>();
            foreach(Ventilation z in Factory.ventilations)
            {
                if(z.deviceId != this.vent.deviceId)
                {
                    items.Add(new SelectItem() { id = z.cv.Id, selected = false, text = z.cv.Device.Name });
                }
            }
            FormMultiDeviceSelect mds = new FormMultiDeviceSelect(ref items, "Vælg ventilationer", DeviceType.Ventilation3, false);
            DialogResult result = mds.ShowDialog();
            if(ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }
            if(result == DialogResult.OK)
            {
                List<int> lstIds = new List<int>();
                // All event ids come from the configuration, not from the panels, so panel
                // selection plays no part here.
                CloudEventUpdate cevu = new CloudEventUpdate { EventIds = this.vent.cv.OneTimeEvents.Events.Select(x => x.Id).ToList(), State = ProgrammeUpdateState.CopyEvents, EventListIds = new List<int>() };
                foreach(Ventilation z in Factory.ventilations)
                {
                    //find out if selected
                    SelectItem sel = items.Find(d => d.id == z.cv.Id && d.selected);
                    if(sel != null)
                    {
                        lstIds.Add(z.deviceId);

                        cevu.EventListIds.Add(z.cv.OneTimeEvents.Id);
                    }
                }
                ProgressTaskHandler.RunningTask.Add(this.vent.UpdateOneTimeEventPrgAsync(cevu, lstIds));
            }
            await ProgressTaskHandler.RunTasks();
            mds.Close();
        }

        private void toolStripButtonOeCopyEvents_Click(object sender, EventArgs e)
        {
            SetOneTimeEventMode(WeekPrgMode.CopyEvent);
        }

        private void toolStripButtonOeDeselectAll_Click(object sender, EventArgs e)
        {
            foreach(OneTimeEventPanel oep in this.flowLayoutPanelOnetimeEvents.Controls)
            {
                oep.SetSelected(false);
            }
        }

        private void toolStripButtonOeSelectAll_Click(object sender, EventArgs e)
        {
            foreach(OneTimeEventPanel oep in this.flowLayoutPanelOnetimeEvents.Controls)
            {
                oep.SetSelected(true);
            }
        }

        private void toolStripButtonOeWeekPrgCancel_Click(object sender, EventArgs e)
        {
            SetOneTimeEventMode(WeekPrgMode.Normal);
        }

        /// <summary>
        /// One-time event counterpart of toolStripButtonWeekPrgApply_Click: deletes the selected
        /// events or copies them to chosen units, then returns to Normal, reloads and redraws.
        /// </summary>
        private async void toolStripButtonOeWeekPrgApply_Click(object sender, EventArgs e)
        {
            if(ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<Task>();
            }
            switch(oeMode)
            {
                case WeekPrgMode.Normal:
                    break;
                case WeekPrgMode.Delete:

                    foreach(OneTimeEventPanel oep in this.flowLayoutPanelOnetimeEvents.Controls)
                    {
                        if(oep.selected)
                        {
                            ProgressTaskHandler.RunningTask.Add(Global.solrito.DeleteOneTimeEvent1Async(oep.ote.Id));
                        }
                    }
                    await ProgressTaskHandler.RunTasks();
                    break;
                case WeekPrgMode.CopyEvent:
                    List<SelectItem> items = new List<SelectItem>();
                    foreach(Ventilation z in Factory.ventilations)
                    {
                        if(z.deviceId != this.vent.deviceId)
                        {
                            items.Add(new SelectItem() { id = z.cv.Id, selected = false, text = z.cv.Device.Name });
                        }
                    }
                    FormMultiDeviceSelect mds = new FormMultiDeviceSelect(ref items, "Vælg ventilationer", DeviceType.Ventilation3, false);
                    if(mds.ShowDialog() == DialogResult.OK)
                    {
                        List<int> lstIds = new List<int>();
                        CloudEventUpdate cevu = new CloudEventUpdate { EventIds = new List<int>(), State = ProgrammeUpdateState.CopyProgram, EventListIds = new List<int>() };
                        // Only selected panels add their ids to the copy.
                        foreach(OneTimeEventPanel wpp in this.flowLayoutPanelOnetimeEvents.Controls)
                        {
                            if(wpp.selected)
                            {
                                cevu.EventIds.Add(wpp.ote.Id);
                            }
                        }

                        foreach(Ventilation z in Factory.ventilations)
                        {
                            //find out if selected
                            SelectItem sel = items.Find(d => d.id == z.cv.Id && d.selected);
                            if(sel != null)
                            {
                                lstIds.Add(z.deviceId);
                                cevu.EventListIds.Add(z.cv.OneTimeEvents.Id);
                            }
                        }
                        ProgressTaskHandler.RunningTask.Add(this.vent.UpdateOneTimeEventPrgAsync(cevu, lstIds));
                    }
                    await ProgressTaskHandler.RunTasks();
                    mds.Close();
                    break;
            }
            this.SetOneTimeEventMode(WeekPrgMode.Normal);
            this.vent.ReloadCloudCnf();
            this.ShowOnetimeEvents();
        }

        //*******************************************************************
        private void labelTempExhaust_DoubleClick(object sender, EventArgs e)
        {
            // Each label double-click opens a modal chart for the data point behind that label,
            // titled with the reading's name.
            FormChartTemperatureDp formChart = new FormChartTemperatureDp(vent.TempExhaust.DataPointId, "Afkasttemperatur");
            formChart.ShowDialog();
        }

        private void labelTempExtract_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp formChart = new FormChartTemperatureDp(vent.TempExtract.DataPointId, "Udsugningstemperatur");
            formChart.ShowDialog();
        }

        private void labelTempOutdoor_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp formChart = new FormChartTemperatureDp(vent.TempOutdoor.DataPointId, "Friskluftstemperatur");
            formChart.ShowDialog();
        }

        private void labelTempSupply_DoubleClick(object sender, EventArgs e)
        {
            FormChartTemperatureDp formChart = new FormChartTemperatureDp(vent.TempSupply.DataPointId, "Indblæsningstemperatur");
            formChart.ShowDialog();
        }

        private void labelHumidity_DoubleClick(object sender, EventArgs e)
        {
            // Readings other than temperatures use the percent chart form; the last argument
            // differs per reading and is passed through as it stands.
            FormChartPercentDp formChart = new FormChartPercentDp(vent.Humidity.DataPointId, "Fugtighed",0);
            formChart.ShowDialog();
        }

        private void labelMotorExhaust_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp formChart = new FormChartPercentDp(vent.MotorExhaustSpeed.DataPointId, "Udsugningsmotor",0);
            formChart.ShowDialog();
        }

        private void labelMotorRotor_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp formChart = new FormChartPercentDp(vent.MotorRotorSpeed.DataPointId, "Rotorhastighed",0);
            formChart.ShowDialog();
        }

        private void labelMotorSupply_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp formChart = new FormChartPercentDp(vent.MotorSupplySpeed.DataPointId, "Indblæsningsmotor",0);
            formChart.ShowDialog();
        }

        private void labelCO2_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp formChart = new FormChartPercentDp(vent.CO2.DataPointId, "CO2",1);
            formChart.ShowDialog();
        }

        private void labelFlowExhaust_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp formChart = new FormChartPercentDp(vent.FlowExhaust.DataPointId, "Flow - afkast",4);
            formChart.ShowDialog();
        }

        private void labelFlowSupply_DoubleClick(object sender, EventArgs e)
        {
            FormChartPercentDp formChart = new FormChartPercentDp(vent.FlowSupply.DataPointId, "Flow - indblæsning",4);
            formChart.ShowDialog();
        }

        /// <summary>
        /// Sends device command 5 for this unit at once; the grid changes only when later refreshes
        /// read a changed vent.activeAlarms.
        /// </summary>
        private void toolStripButtonAlarmReset_Click(object sender, EventArgs e)
        {
            HandleSolrito.SendCommand(new DeviceCommand()
            {
                deviceId = vent.deviceId,
                command = 5,
                argument = 0
            });
        }
        
        private void labelHeaterPump_DoubleClick(object sender, EventArgs e)
        {
            // Type 8 hides this label, so the double-click does nothing for it. Type 5 charts
            // HeaterState, which the label shows, as an on/off series.
            if (vent.cv.Type == 5)
            {
                FormChartDpBool formChart = new FormChartDpBool(vent.HeaterState.DataPointId, "Pumpe, varmekreds", 1);
                formChart.ShowDialog();
            }
            else if (vent.cv.Type != Ventilation.VentilationType.ExhaustoVeco4) //not Exhausto
            {
                FormChartPercentDp formChart = new FormChartPercentDp(vent.HeatPump.DataPointId, "Pumpe, varmekreds",1);
                formChart.ShowDialog();
            }
        }
        
        /// <summary>
        /// The chart source follows the same type test as UpdateOtherMeasuredValues, so the chart
        /// shows the value the label shows.
        /// </summary>
        private void labelHeatLevel_DoubleClick(object sender, EventArgs e)
        {
            if (vent.cv.Type == 5 || vent.cv.Type == Ventilation.VentilationType.ExhaustoVeco4) //type 5 or Exhausto
            {
                FormChartPercentDp formChart = new FormChartPercentDp(vent.HeaterSetpoint.DataPointId, "Varmetilførsel",0);
                formChart.ShowDialog();
            }
            else
            {
                FormChartPercentDp formChart = new FormChartPercentDp(vent.HeatLevel.DataPointId, "Varmetilførsel",1);
                formChart.ShowDialog();
            }
        }
        //*******************************************************************

        private void buttonBoost_Click(object sender, EventArgs e)
        {
            // Sends the boost command for this unit at once, with no Apply step.
            HandleSolrito.SendCommand(new DeviceCommand()
            {
                deviceId = vent.deviceId,
                command = (int)Ventilationcmd.Boost,
                argument = 0
            });
        }

        /// <summary>
        /// Sends the chosen level at once by writing its index into cfgCtrlMode. The flag check
        /// keeps UpdateVentMode's own selection from being sent back.
        /// </summary>
        private void comboBoxVentMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!doNotSendConfiguration)
            {
                vent.cv.cfgCtrlMode = comboBoxVentMode.SelectedIndex;
                vent.ConfigChanged();
            }
        }

        /// <summary>
        /// Writes the percentage into cfgCtrlMode, the field the mode combo and on/off buttons also
        /// use, and sends it. The box has no decimals, so the int cast loses nothing.
        /// </summary>
        private void toolStripButtonManualSave_Click(object sender, EventArgs e)
        {
            vent.cv.cfgCtrlMode = (int)numericUpDownManualPercentage.Value;
            vent.ConfigChanged();
            editLockManualPercentage = false;
            toolStripButtonManualSave.Enabled = false;
            toolStripButtonManualCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateManualPercentageCnf();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Discards the typed percentage and shows the stored one.
        /// </summary>
        private void toolStripButtonManualCancel_Click(object sender, EventArgs e)
        {
            editLockManualPercentage = false;
            toolStripButtonManualSave.Enabled = false;
            toolStripButtonManualCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateManualPercentageCnf();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Only type 5 and ExhaustoVeco4 units open the detailed view on a double-click of the
        /// diagram; other types ignore it.
        /// </summary>
        private void panel1_DoubleClick(object sender, EventArgs e)
        {
            if(vent.cv.Type == 5 || vent.cv.Type == Ventilation.VentilationType.ExhaustoVeco4) //type 5 and exhausto
            {
                FormVentilationExhausto formVentilationExhausto = new FormVentilationExhausto(vent);
                formVentilationExhausto.ShowDialog();
            }
        }
    }
}
