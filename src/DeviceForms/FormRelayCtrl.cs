/*
 * Shows and edits one relay from Factory.relays on three tabs: live status with alarms and manual
 * commands, week and one-time event programs, and identification and condition settings. A
 * 1.5-second timer refreshes status on every tick and redraws the configuration controls only when
 * the device's LastChanged stamp moves. The week program choice, identification and condition
 * groups share one cycle. A change handler enables the group's Apply and Cancel buttons and sets
 * an edit lock that stops the timer from overwriting the controls. Apply writes into relay.cr and
 * calls relay.ConfigChanged, and both buttons clear the lock and redraw under
 * doNotSendConfiguration, so the redraw's own control events do not count as edits. Event deletes
 * and copies are queued on the shared ProgressTaskHandler.RunningTask list and awaited through
 * RunTasks, after which the cloud configuration is reloaded and the event panels rebuilt.
 */
using EnergyControl.DeviceForms;
using EnergyControl.Sys;
using System;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.FormDiv;
using EnergyControl.Devices;
using System.Collections.Generic;
using EnergyControl.Charts;
using EnergyControl.Util;
using static EnergyControl.SOLRITO.ProgressTaskHandler;
using System.Linq;
using EnergyControl.Alarm;
using EnergyControl.SOLRITO;

namespace EnergyControl.DeviceForms
{
    /// <summary>
    /// the dialog to control a relay
    /// </summary>
    public class FormRelayCtrl : Form
    {
        #region private members
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageStatus;
        private GroupBox groupBox1;
        private Label labelState;
        private Label label1;
        private TabPage tabPageConfig;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private GroupBox groupBox4;
        private TextBox textBoxName;
        private Label label10;
        private Label labelAddress;
        private Label labelConditionUnit;
        private NumericUpDown numericUpDownAddress;
        private TabPage tabPagePrg;
        private GroupBox groupBox5;
        private Label labelRefSource;
        private Label label12;
        private GroupBox groupBox6;
        private RadioButton radioButtonWeekPrg1;
        private FlowLayoutPanel flowLayoutPanelWeekPrg;
        private GroupBox groupBoxAlarms;
        private Label labelActualAlarms;
        private DataGridView dataGridViewActualAlarms;
        private DataGridViewTextBoxColumn ColumnAlarmsTime;
        private DataGridViewTextBoxColumn ColumnAlarmsText;
        private Timer timer1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private ToolStrip toolStrip4;
        private ToolStrip toolStrip5;
        /// <summary>
        /// Designer-placed panel inside flowLayoutPanelWeekPrg; ShowWeekPrg clears that panel's
        /// controls, so it is removed on the first redraw, which Load already triggers through
        /// SetActiveRelayCtrl.
        /// </summary>
        private EnergyControl.GuiComponents.WeekPrgPanel weekPrgPanel1;
        private ToolStrip toolStrip6;
        private ToolStripButton toolStripButtonWeepPrgSelectApply;
        private ToolStripButton toolStripButtonWeepPrgSelectCancel;
        private System.Windows.Forms.RadioButton radioButtonNoWeekPrg;
        private GroupBox groupBox9;
        private ToolStrip toolStrip7;
        private ToolStripButton toolStripButtonWeekPrgApply;
        private ToolStripButton toolStripButtonWeekPrgCancel;
        private ToolStripButton toolStripButtonAddEvent;
        private ToolStripButton toolStripButtonDeleteEvents;
        private ToolStripButton toolStripButtonCopyPrg;
        private ToolStripButton toolStripButtonDeselectAll;
        private ToolStripButton toolStripButtonSelectAll;
        private ToolStripButton toolStripButtonCopyEvents;
        private ToolStripComboBox toolStripComboBoxRelays;
        private GroupBox groupBox11;
        private ToolStrip toolStrip8;
        private ToolStripButton toolStripButtonOeWeekPrgApply;
        private ToolStripButton toolStripButtonOeWeekPrgCancel;
        private ToolStripButton toolStripButtonOneTimeEventAdd;
        private ToolStripButton toolStripButtonOneTimeEventDelete;
        private ToolStripButton toolStripButtonOeCopyPrg;
        private ToolStripButton toolStripButtonOeCopyEvents;
        private ToolStripButton toolStripButtonOeDeselectAll;
        private ToolStripButton toolStripButtonOeSelectAll;
        private FlowLayoutPanel flowLayoutPanelOnetimeEvents;
        /// <summary>
        /// Designer-placed panel inside flowLayoutPanelOnetimeEvents; ShowOnetimeEvents clears it
        /// away on the first redraw in the same way.
        /// </summary>
        private GuiComponents.OneTimeEventPanel oneTimeEventPanel1;
        private ToolStrip toolStrip9;
        private ToolStripButton toolStripButtonAddressApply;
        private ToolStripButton toolStripButtonAddressCancel;
        /// <summary>
        /// The relay whose data every update and apply method reads and writes; SetRelayCtrl sets
        /// it before Load, and SetActiveRelayCtrl replaces it when another name is picked in the
        /// relay combo box.
        /// </summary>
        private Relay relay;
        /// <summary>
        /// Last seen value of relay.cr.Device.LastChanged; timer1_Tick redraws the configuration
        /// controls only when the live stamp differs from this copy, and then stores the new one.
        /// </summary>
        private DateTime relayChange;
        /// <summary>
        /// Guard set around every programmatic redraw. The change handlers test it so that values
        /// written by the redraw do not enable Apply/Cancel or set an edit lock;
        /// UpdateManualCommand works the other way round and only acts while it is set.
        /// </summary>
        private bool doNotSendConfiguration;
        /// <summary>
        /// Current mode of the week program list and of the one-time event list; Delete and
        /// CopyEvent put the panels into selection mode, the other values leave them in normal
        /// mode.
        /// </summary>
        private WeekPrgMode wpMode;
        private WeekPrgMode oeMode;
        /// <summary>
        /// Edit locks, one per editable group. While a lock is set, the matching
        /// UpdateWeekPrgSelect, UpdateAddressCnf or UpdateConditionCnf leaves its controls alone,
        /// so the timer cannot overwrite an edit that has not been applied or cancelled yet.
        /// </summary>
        private bool editLockWeepPrgSelect;
        private bool editLockAddress;
        private bool editLockCondition;
        private Button buttonManOn;
        private Button buttonManOff;
        private System.Windows.Forms.ImageList imageList1;
        private GroupBox groupBox2;
        private ComboBox comboBoxConditionDirection;
        private ComboBox comboBoxConditionSelection;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButtonConditionApply;
        private ToolStripButton toolStripButtonConditionCancel;
        private NumericUpDown numericUpDownConditionLimit;
        private Label labelIndex;
        private NumericUpDown numericUpDownRelayIdx;
        private ToolStripButton toolStripCopychosenprogrm;
        private ToolStripButton toolStripCopyValgtugeprogram;
        private Panel panelColor;
        private Button buttonSetColor;
        private NumericUpDown numericUpDownPercentage;
        private ToolStripButton toolStripButtonManualCommandSave;
        private ToolStripButton toolStripButtonManualCommandCancel;
        /// <summary>
        /// Colour and white flags decoded from relay.cr.CtrlMode for Dali_WRGB devices;
        /// buttonSetColor_Click changes them and SaveManualCommand merges them back into CtrlMode.
        /// </summary>
        private Boolean _isColor;
        private Boolean _isWhite;
        /// <summary>
        /// Main window passed to the constructor; the timer calls its ShowMainFromProgressbar on
        /// each tick while a queued ProgressTaskHandler task is still unfinished.
        /// </summary>
        private FormMain mainformobj;


        #endregion

        #region constructors

        /// <summary>
        /// Create a relay control dialog 
        /// </summary>
        public FormRelayCtrl(FormMain mainform)
        {
            // Stored before the controls are built; relay is still unset at this point, so nothing
            // in the constructor may touch it.
            mainformobj = mainform;
            InitializeComponent();
            // Runs once per dialog, after InitializeComponent so the controls exist; the read-only
            // check is not repeated when another relay is selected.
            DeactivateButtons();
        }

        /// <summary>
        /// Set active relay
        /// </summary>
        /// <param name="r"></param>
        public void SetRelayCtrl(Relay r)
        {
            // Only stores the reference. Load, the timer and every redraw dereference relay.cr, so
            // this has to be called before the form is shown; the actual redraw happens when Load
            // calls SetActiveRelayCtrl.
            relay = r;
        }

        /// <summary>
        /// Deactivate certain buttons for special users with restricted rights
        /// </summary>
        private void DeactivateButtons()
        {
            // Read-only users keep the status tab readable but lose editing on the program and
            // configuration tabs.
            if (Global.User.IsReadOnly())
            {
                List<TabPage> tb = new List<TabPage>();
                tb.Add(tabPagePrg);
                tb.Add(tabPageConfig);

                // Disables every direct child of both tabs, which includes groupBox6, groupBox9
                // and groupBox11 on the program tab and both group boxes on the configuration tab.
                foreach (TabPage t in tb)
                {
                    foreach (var tbc in t.Controls)
                    {
                        ((Control)tbc).Enabled = false;
                    }
                }
                // The copy button and the manual command group sit on the status tab, which the
                // loop does not visit, so they are switched off one by one.
                toolStripCopychosenprogrm.Enabled = false;
                groupBox5.Enabled = false;
                toolStrip4.Enabled = false;
                // The week program and one-time event groups are enabled again so their lists can
                // still be scrolled, while their toolbars stay off; ShowWeekPrg and
                // ShowOnetimeEvents also leave out the double-click editor for these users.
                groupBox9.Enabled = true;
                groupBox11.Enabled = true;
                toolStrip7.Enabled = false;
                toolStrip8.Enabled = false;

            }
        }

        #endregion

        #region update
        /// <summary>
        /// Refreshes the values that change at run time, alarms, state text and control source, on
        /// every timer tick; the guard keeps any control events this raises from counting as user
        /// edits.
        /// </summary>
        private void UpdateStatus()
        {
            doNotSendConfiguration = true;
            UpdateActiveAlarms();
            UpdateState();
            UpdateRefSource();
            doNotSendConfiguration = false;
        }
        /// <summary>
        /// Redraws every configuration control from relay.cr, called from SetActiveRelayCtrl and
        /// from the timer when LastChanged moves. Each Cnf step and UpdateWeekPrgSelect still
        /// honours its own edit lock, while the two event lists and the manual command controls are
        /// redrawn regardless.
        /// </summary>
        private void UpdateConfig()
        {
            doNotSendConfiguration = true;

            UpdateWeekPrgSelect();
            UpdateAddressCnf();
            ShowWeekPrg();
            ShowOnetimeEvents();
            UpdateConditionCnf();
            UpdateManualCommand();
            ShowManualCommands();
            doNotSendConfiguration = false;
        }
        private void UpdateState()
        {
            labelState.Text = relay.StateString;
        }
        /// <summary>
        /// Rebuilds the week program list from scratch with one WeekPrgPanelRelay per event,
        /// replacing all current panels, so any selection made in them is lost.
        /// </summary>
        private void ShowWeekPrg()
        {
            // OrderBy is a stable sort, so events with equal times keep their order from
            // WeekProgrammeEvents.
            var wpeorder = relay.cr.WeekProgramme.WeekProgrammeEvents.OrderBy(wpe => wpe.time);
            flowLayoutPanelWeekPrg.Controls.Clear();
            foreach (var ev in wpeorder)
            {
                // The panel is built with the relay's device type, the same value that
                // ShowPercentage and ShowColor switch on.
                var p = new GuiComponents.WeekPrgPanelRelay(relay.cr.Type);
                p.SetWeekPrgEvent(ev);
                if (!Global.User.IsReadOnly())
                {
                    p.DoubleClick += WeekPrgPanelMouseDBL_DoubleClick;
                }
                flowLayoutPanelWeekPrg.Controls.Add(p);
            }
        }
        /// <summary>
        /// Same rebuild as ShowWeekPrg, for the events of relay.cr.OneTimeEvents sorted by their
        /// time.
        /// </summary>
        private void ShowOnetimeEvents()
        {
            var wpeorder = relay.cr.OneTimeEvents.Events.OrderBy(ote => ote.time);
            flowLayoutPanelOnetimeEvents.Controls.Clear();
            foreach (var ev in wpeorder)
            {
                var p = new GuiComponents.OneTimeEventPanelRelay(relay.cr.Type);
                p.SetOneTimeEvent(ev);
                if (!Global.User.IsReadOnly())
                {
                    p.DoubleClick += OnetimeEventPanelMouseDBL_DoubleClick;
                }
                flowLayoutPanelOnetimeEvents.Controls.Add(p);
            }
        }
        /// <summary>
        /// Turns relay.ctrlSource.value into the text shown beside the Kilde label; each code from
        /// 0 to 4 has its own fixed text.
        /// </summary>
        private void UpdateRefSource()
        {
            string s = string.Empty;
            try
            {
                // Adding 0.1 before the cast lets a stored value just under a whole number count
                // as that number: 1.9999 becomes 2.0999 and casts to 2 instead of 1. The cast
                // truncates toward zero, so -0.5 gives -0.4 and then 0; values outside 0 to 4
                // match no case and leave the label empty.
                switch ((int)(relay.ctrlSource.value + 0.1))
                {
                    case 0:
                        s = "Knap/digital indgang";
                        break;
                    case 1:
                        s = "Ugeprogram 1";
                        break;
                    case 2:
                        s = "Ugeprogram 2";
                        break;
                    case 3:
                        s = "Engangsprogram";
                        break;
                    case 4:
                        s = "Manuel";
                        break;
                }
            }
            catch
            {
                // Any exception while reading the source, for instance a null ctrlSource, shows ??
                // instead of a source text.
                s = "??";
            }
            labelRefSource.Text = s;
        }
        /// <summary>
        /// Reflects relay.cr.ActiveWeekProgramme in the two radio buttons: 1 checks the program
        /// button, every other value checks the none button; skipped while the user has an
        /// unapplied choice.
        /// </summary>
        private void UpdateWeekPrgSelect()
        {
            if (!editLockWeepPrgSelect)
            {
                if (relay.cr.ActiveWeekProgramme == 1)
                {
                    radioButtonWeekPrg1.Checked = true;
                }
                else
                {
                    radioButtonNoWeekPrg.Checked = true;
                }
            }
        }
        /// <summary>
        /// Copies name, bus address and output index into the identification group unless the user
        /// is editing it.
        /// </summary>
        private void UpdateAddressCnf()
        {
            if (!editLockAddress)
            {
                textBoxName.Text = relay.cr.Device.Name;
                try
                {
                    // NumericUpDown throws when a value lies outside its 1 to 65000 range, so a
                    // stored address of 0 is shown as 100; relay.cr itself is not changed.
                    numericUpDownAddress.Value = relay.cr.Device.Address;
                }
                catch
                {
                    numericUpDownAddress.Value = 100;
                }
                try
                {
                    // The index control accepts 1 to 5, so a stored output of 0 or 6 is shown as
                    // 1.
                    numericUpDownRelayIdx.Value = relay.cr.RelayOutput;
                }
                catch
                {
                    numericUpDownRelayIdx.Value = 1;
                }
            }
        }
        private void UpdateConditionCnf()
        {
            if (!editLockCondition)
            {
                try
                {
                    // SelectedIndex throws for values past the four listed conditions or below -1,
                    // so such a stored selection is shown as the first entry, none.
                    comboBoxConditionSelection.SelectedIndex = relay.cr.CfgConditionSelection;
                }
                catch
                {
                    comboBoxConditionSelection.SelectedIndex = 0;
                }
                // The stored direction is assigned directly and has to be -1, 0 or 1, the indexes
                // the two-item list accepts.
                comboBoxConditionDirection.SelectedIndex = relay.cr.CfgConditionDirection;
                try
                {
                    // The limit control spans -20 to 10000; a stored limit outside that range, or
                    // one the decimal conversion rejects, is shown as 0.
                    numericUpDownConditionLimit.Value = (decimal)relay.cr.CfgConditionLimit;
                }
                catch
                {
                    numericUpDownConditionLimit.Value = 0;
                }
                // Needed because assigning the index already shown raises no SelectedIndexChanged,
                // which would leave the enabled state and unit out of step with the condition.
                ShowCondition();
            }
        }
        /// <summary>
        /// Fills the percentage box and, for colour devices, the colour swatch and the two colour
        /// flags from relay.cr. It acts only while doNotSendConfiguration is set, which
        /// UpdateConfig and ReactivateManualCommands both do, and only for the types ShowPercentage
        /// accepts.
        /// </summary>
        private void UpdateManualCommand()
        {
            if (doNotSendConfiguration && ShowPercentage())
            {
                if (ShowPercentage())
                {
                    try
                    {
                        // The designer leaves this control at the default range of 0 to 100, so a
                        // Setpoint of 150 throws and is shown as 0.
                        numericUpDownPercentage.Value = (decimal)relay.cr.Setpoint;
                    }
                    catch
                    {
                        numericUpDownPercentage.Value = 0;
                    }
                }
                if (ShowColor())
                {
                    // BitConverter.GetBytes yields the bytes of the int CtrlMode in the machine's
                    // byte order; RGBToColor and the Common helpers decode the colour and the two
                    // mode flags from that array.
                    byte[] _bytearray = BitConverter.GetBytes(relay.cr.CtrlMode);
                    Color _mycolor = _bytearray.RGBToColor();
                    panelColor.BackColor = _mycolor;
                    _isWhite = SOLRITO.Common.GetWhiteMode(_bytearray);
                    _isColor = SOLRITO.Common.GetRGBMode(_bytearray);
                }
            }
        }
        /// <summary>
        /// True for the types whose manual command carries a percentage: Dali, Eltako, Dali_WRGB,
        /// Phillips_Hue and SC_GH_04. Dali_RGB is not among them, although IsDaliDevice counts it
        /// as Dali.
        /// </summary>
        private bool ShowPercentage()
        {
            var retval = false;
            switch(relay.cr.Type)
            {
                case (int)ON_OFF_TYPES.Dali:
                case (int)ON_OFF_TYPES.Eltako:
                case (int)ON_OFF_TYPES.Dali_WRGB:
                case (int)ON_OFF_TYPES.Phillips_Hue:
                case (int)ON_OFF_TYPES.SC_GH_04:
                    retval = true;
                    break;
            }
            return retval;
        }
        /// <summary>
        /// True only for Dali_WRGB, which is also a percentage type, so a colour device always
        /// shows both the percentage box and the colour controls.
        /// </summary>
        private bool ShowColor()
        {
            var retval = false;
            switch (relay.cr.Type)
            {
                case (int)ON_OFF_TYPES.Dali_WRGB:
                    retval = true;
                    break;
            }
            return retval;
        }
        /// <summary>
        /// Shows the percentage box and the colour button and swatch according to the relay type;
        /// the on and off buttons stay visible for every type.
        /// </summary>
        private void ShowManualCommands()
        {
            var showPercentage = ShowPercentage();
            var showColor = ShowColor();
            numericUpDownPercentage.Visible = showPercentage;
            buttonSetColor.Visible = showColor;
            panelColor.Visible = showColor;
        }
        /// <summary>
        /// Index 0 (none) and any unlisted index disable direction and limit and clear the unit;
        /// indexes 1, 2 and 3 enable both and set Lux, °C or ms as the unit.
        /// </summary>
        private void ShowCondition()
        {
            switch (comboBoxConditionSelection.SelectedIndex)
            {
                case 0:
                default:
                    comboBoxConditionDirection.Enabled = false;
                    numericUpDownConditionLimit.Enabled = false;
                    labelConditionUnit.Text = "";
                    break;
                case 1:
                    comboBoxConditionDirection.Enabled = true;
                    numericUpDownConditionLimit.Enabled = true;
                    labelConditionUnit.Text = "Lux";
                    break;
                case 2:
                    comboBoxConditionDirection.Enabled = true;
                    numericUpDownConditionLimit.Enabled = true;
                    labelConditionUnit.Text = "°C";
                    break;
                case 3:
                    comboBoxConditionDirection.Enabled = true;
                    numericUpDownConditionLimit.Enabled = true;
                    labelConditionUnit.Text = "ms";
                    break;
            }
        }
        #endregion

        #region week program event mode
        /// <summary>
        /// Stores the list mode, then updates the toolbar and the panels' selection state; both
        /// helpers read wpMode, so it has to be set first.
        /// </summary>
        private void SetWeekPrgEventMode(WeekPrgMode mode)
        {
            wpMode = mode;
            ShowWeekPrgEventIcons();
            SetWeekPrgPanelModes();
        }

        /// <summary>
        /// One-time event counterpart of SetWeekPrgEventMode, driven by oeMode.
        /// </summary>
        private void SetOneTimeEventMode(WeekPrgMode mode)
        {
            oeMode = mode;
            ShowOneTimeEventIcons();
            SetOneTimeEventPanelModes();
        }
        /// <summary>
        /// Normal and CopyPrg show the add, delete and copy buttons; Delete and CopyEvent swap them
        /// for select-all, deselect-all, apply and cancel, so a selection round can only be
        /// finished or abandoned.
        /// </summary>
        private void ShowWeekPrgEventIcons()
        {
            switch (wpMode)
            {
                case WeekPrgMode.Normal:
                case WeekPrgMode.CopyPrg:
                    toolStripButtonAddEvent.Enabled = true;
                    toolStripButtonDeleteEvents.Enabled = true;
                    toolStripButtonCopyPrg.Enabled = true;
                    toolStripButtonCopyEvents.Enabled = true;
                    toolStripButtonDeselectAll.Enabled = false;
                    toolStripButtonSelectAll.Enabled = false;
                    toolStripButtonWeekPrgCancel.Enabled = false;
                    toolStripButtonWeekPrgApply.Enabled = false;
                    break;
                case WeekPrgMode.Delete:
                case WeekPrgMode.CopyEvent:
                    toolStripButtonAddEvent.Enabled = false;
                    toolStripButtonDeleteEvents.Enabled = false;
                    toolStripButtonCopyPrg.Enabled = false;
                    toolStripButtonCopyEvents.Enabled = false;
                    toolStripButtonDeselectAll.Enabled = true;
                    toolStripButtonSelectAll.Enabled = true;
                    toolStripButtonWeekPrgCancel.Enabled = true;
                    toolStripButtonWeekPrgApply.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Same button switching as ShowWeekPrgEventIcons for the one-time event toolbar.
        /// </summary>
        private void ShowOneTimeEventIcons()
        {
            switch (oeMode)
            {
                case WeekPrgMode.Normal:
                case WeekPrgMode.CopyPrg:
                    toolStripButtonOneTimeEventAdd.Enabled = true;
                    toolStripButtonOneTimeEventDelete.Enabled = true;
                    toolStripButtonOeCopyPrg.Enabled = true;
                    toolStripButtonOeCopyEvents.Enabled = true;
                    toolStripButtonOeDeselectAll.Enabled = false;
                    toolStripButtonOeSelectAll.Enabled = false;
                    toolStripButtonOeWeekPrgCancel.Enabled = false;
                    toolStripButtonOeWeekPrgApply.Enabled = false;
                    break;
                case WeekPrgMode.Delete:
                case WeekPrgMode.CopyEvent:
                    toolStripButtonOneTimeEventAdd.Enabled = false;
                    toolStripButtonOneTimeEventDelete.Enabled = false;
                    toolStripButtonOeCopyPrg.Enabled = false;
                    toolStripButtonOeCopyEvents.Enabled = false;
                    toolStripButtonOeDeselectAll.Enabled = true;
                    toolStripButtonOeSelectAll.Enabled = true;
                    toolStripButtonOeWeekPrgCancel.Enabled = true;
                    toolStripButtonOeWeekPrgApply.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Passes the selection mode to every panel in the list; the cast needs each child of
        /// flowLayoutPanelWeekPrg to be a WeekPrgPanel, and any other control there would throw
        /// InvalidCastException.
        /// </summary>
        private void SetWeekPrgPanelModes()
        {
            bool s = false;
            switch (wpMode)
            {
                case WeekPrgMode.Delete:
                case WeekPrgMode.CopyEvent:
                    s = true;
                    break;
            }
            foreach (var e in flowLayoutPanelWeekPrg.Controls)
            {
                ((GuiComponents.WeekPrgPanel)e).SetSelectMode(s);
            }
        }
        /// <summary>
        /// Same as SetWeekPrgPanelModes for the one-time event panels, which have to be
        /// OneTimeEventPanel instances.
        /// </summary>
        private void SetOneTimeEventPanelModes()
        {
            bool s = false;
            switch (oeMode)
            {
                case WeekPrgMode.Delete:
                case WeekPrgMode.CopyEvent:
                    s = true;
                    break;
            }
            foreach (var e in flowLayoutPanelOnetimeEvents.Controls)
            {
                ((GuiComponents.OneTimeEventPanel)e).SetSelectMode(s);
            }
        }
        #endregion

        #region active alarms
        /// <summary>
        /// Update the table view with the active alarms of the relay
        /// </summary>
        private void UpdateActiveAlarms()
        {
            // The grid is rebuilt on every call rather than updated in place.
            dataGridViewActualAlarms.Rows.Clear();
            try
            {
                foreach (AlarmEntry a in relay.activeAlarms)
                {
                    // Each alarm adds one row with its appearance time, converted by ToLocalTime,
                    // and its text; the time column formats it with the general short pattern g
                    // set in the designer.
                    int n = dataGridViewActualAlarms.Rows.Add(a.TimeAppear.ToLocalTime(), a.Text);
                    // Clears any selection a new row gets, so no alarm is shown highlighted.
                    dataGridViewActualAlarms.Rows[n].Selected = false;
                }
            }
            catch
            {
            }
            // Any exception while listing, such as a null activeAlarms, is swallowed and keeps the
            // rows added so far; with no rows the grid is hidden and the no-alarms label shown in
            // its place.
            if (dataGridViewActualAlarms.Rows.Count == 0)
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
        #endregion

        #region visual controls
        /// <summary>
        /// Form is loaded
        /// </summary>
        private void FormRelayCtrl_Load(object sender, EventArgs e)
        {
            // Caches the change stamp first, so the first timer tick does not redraw the
            // configuration that SetActiveRelayCtrl is about to show.
            relayChange = relay.cr.Device.LastChanged;
            toolStripComboBoxRelays.Items.Clear();
            // Names are kept sorted, and each Add returns the position where the name was
            // inserted.
            toolStripComboBoxRelays.Sorted = true;
            foreach (var rel in Factory.relays)
            {
                var index = toolStripComboBoxRelays.Items.Add(rel.name);
                // Setting SelectedIndex raises SelectedIndexChanged, whose handler already calls
                // SetActiveRelayCtrl for the matching name.
                if (rel == relay)
                {
                    toolStripComboBoxRelays.SelectedIndex = index;
                }
            }
            toolStripButtonManualCommandSave.Enabled = false;
            toolStripButtonManualCommandCancel.Enabled = false;
            // This clears the other edit locks and shows the relay from SetRelayCtrl even when no combo item selected it.
            SetActiveRelayCtrl(relay);
        }
        /// <summary>
        /// Update all dialog items
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Status is refreshed on every tick, 1500 ms per the designer; the configuration only
            // when the device reports a new LastChanged.
            UpdateStatus();
            if (relay.cr.Device.LastChanged != relayChange)
            {
                relayChange = relay.cr.Device.LastChanged;
                UpdateConfig();
            }
            if (ProgressTaskHandler.RunningTask != null)
            {
                // Task.WhenAll over the list completes only after every queued task has, so
                // IsCompleted is false while any is pending; an empty list yields a task that is
                // already complete.
                if (!System.Threading.Tasks.Task.WhenAll(ProgressTaskHandler.RunningTask).IsCompleted)
                {
                    mainformobj.ShowMainFromProgressbar();
                }
            }
        }
        /// <summary>
        /// Writes 0 or 1 into ActiveWeekProgramme from whichever radio button is checked and pushes
        /// it with ConfigChanged; the lock is then cleared and the redraw runs under the guard so
        /// its CheckedChanged events do not enable Apply again.
        /// </summary>
        private void toolStripButtonWeepPrgSelectApply_Click(object sender, EventArgs e)
        {
            if (radioButtonNoWeekPrg.Checked)
            {
                relay.cr.ActiveWeekProgramme = 0;
            }
            if (radioButtonWeekPrg1.Checked)
            {
                relay.cr.ActiveWeekProgramme = 1;
            }
            relay.ConfigChanged();
            editLockWeepPrgSelect = false;
            toolStripButtonWeepPrgSelectApply.Enabled = false;
            toolStripButtonWeepPrgSelectCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateWeekPrgSelect();
            doNotSendConfiguration = false;

        }

        /// <summary>
        /// Drops the unapplied choice: clearing the lock first lets UpdateWeekPrgSelect restore the
        /// stored value.
        /// </summary>
        private void toolStripButtonWeepPrgSelectCancel_Click(object sender, EventArgs e)
        {
            editLockWeepPrgSelect = false;
            toolStripButtonWeepPrgSelectApply.Enabled = false;
            toolStripButtonWeepPrgSelectCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateWeekPrgSelect();
            doNotSendConfiguration = false;
        }
        /// <summary>
        /// Edits the event behind the double-clicked panel. The editor gets typeDevice 1, the
        /// subtype from GetEventSubType and a value range of 0 to 100; on OK the edited event goes
        /// out through SendWeekPrgEvent2 and the list is redrawn after ReloadCloudCnf.
        /// </summary>
        private void WeekPrgPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            FormWeekPrgEventEdit f;
            CloudWeekProgrammeEvent2 wpe = ((GuiComponents.WeekPrgPanel)sender).wpe;
            var subType = GetEventSubType();
            f = new FormWeekPrgEventEdit(wpe, typeDevice: 1, subTypeDevice: subType, min: 0, max: 100);

            if (f.ShowDialog() == DialogResult.OK)
            {
                Global.solrito.SendWeekPrgEvent2(f.GetEvent());
                relay.ReloadCloudCnf();
                ShowWeekPrg();
            }
            f.Close();
        }
        /// <summary>
        /// One-time event counterpart of the week program double-click, using FormOnetimeEventEdit
        /// and SendOnetimeEvent1.
        /// </summary>
        private void OnetimeEventPanelMouseDBL_DoubleClick(object sender, EventArgs e)
        {
            FormOnetimeEventEdit f;
            CloudOneTimeEvent1 ote = ((GuiComponents.OneTimeEventPanel)sender).ote;
            var subType = GetEventSubType();
            f = new FormOnetimeEventEdit(ote, 1, subType, 0, 100);

            if (f.ShowDialog() == DialogResult.OK)
            {
                Global.solrito.SendOnetimeEvent1(f.GetEvent());
                relay.ReloadCloudCnf();
                ShowOnetimeEvents();
            }
            f.Close();
        }

        /// <summary>
        /// Wired to both radio buttons. A toggle raises CheckedChanged on each of them; outside a
        /// guarded redraw the first one already enables Apply/Cancel and sets the lock.
        /// </summary>
        private void radioButtonNoWeekPrg_CheckedChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                toolStripButtonWeepPrgSelectApply.Enabled = true;
                toolStripButtonWeepPrgSelectCancel.Enabled = true;
                editLockWeepPrgSelect = true;
            }
        }

        private void buttonWeekPrgDelete_Click(object sender, EventArgs e)
        {

        }

        private void buttonWeekPrgSelectNone_Click(object sender, EventArgs e)
        {

        }

        private void buttonWeekPrgSelectAll_Click(object sender, EventArgs e)
        {
            foreach (var c in flowLayoutPanelWeekPrg.Controls)
            {
                ((GuiComponents.WeekPrgPanel)c).SetSelected(true);
            }
        }

        private void tabPageWeekPrg_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marks every week program panel as selected; the button is enabled only in Delete and
        /// CopyEvent modes, where Apply reads the panels' selected flags.
        /// </summary>
        private void toolStripButtonSelectAll_Click(object sender, EventArgs e)
        {
            foreach (var c in flowLayoutPanelWeekPrg.Controls)
            {
                ((GuiComponents.WeekPrgPanel)c).SetSelected(true);
            }
        }

        /// <summary>
        /// Clears the selected flag on every week program panel.
        /// </summary>
        private void toolStripButtonDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (var c in flowLayoutPanelWeekPrg.Controls)
            {
                ((GuiComponents.WeekPrgPanel)c).SetSelected(false);
            }
        }

        /// <summary>
        /// Enters selection mode for copying chosen events; the copy itself runs from
        /// toolStripButtonWeekPrgApply_Click.
        /// </summary>
        private void toolStripButtonCopyEvents_Click(object sender, EventArgs e)
        {
            SetWeekPrgEventMode(WeekPrgMode.CopyEvent);

        }
        /// <summary>
        /// Copies the whole week program of this relay to other relays. Candidates are all other
        /// relays, compared by deviceId, and the dialog marks its choices on the items list passed
        /// by ref. On OK, every event id of this relay's week program goes into a CloudEventUpdate
        /// with state CopyEvents, together with the deviceId and week program id of each chosen
        /// relay, and one relay.UpdateWeekPrgAsync is queued.
        /// </summary>
        private async void toolStripButtonCopyPrg_Click(object sender, EventArgs e)
        {

            List<SelectItem> items = new List<SelectItem>();
            foreach (Relay rel in Factory.relays)
            {
                if (rel.deviceId != relay.deviceId)
                {
                    items.Add(new SelectItem() { id = rel.cr.Id, selected = false, text = rel.cr.Device.Name });
                }
            }
            FormMultiDeviceSelect fmds = new FormMultiDeviceSelect(ref items, "Vælg tænd/sluk", DeviceType.OnOffCtrl);
            DialogResult result = fmds.ShowDialog();
            // The shared task list is created on first use; RunTasks is awaited after Cancel as
            // well, running whatever the list then holds.
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<System.Threading.Tasks.Task>();
            }
            if (result == DialogResult.OK)
            {
                List<int> deviceids = new List<int>();
                CloudEventUpdate ceu = new CloudEventUpdate()
                {
                    EventIds = relay.cr.WeekProgramme.WeekProgrammeEvents.Select(x => x.Id).ToList(),
                    State = ProgrammeUpdateState.CopyEvents,
                    EventListIds = new List<int>()
                };
                foreach (Relay rel in Factory.relays)
                {
                    // Items are matched by cr.Id although the candidates were filtered by
                    // deviceId; relays missing from the list, this one included, give null and are
                    // skipped.
                    if (items.Find(d => d.id == rel.cr.Id && d.selected) != null)
                    {
                        deviceids.Add(rel.deviceId);
                        ceu.EventListIds.Add(rel.cr.WeekProgramme.Id);
                    }
                }
                ProgressTaskHandler.RunningTask.Add(relay.UpdateWeekPrgAsync(ceu, deviceids));
            }
            await EnergyControl.SOLRITO.ProgressTaskHandler.RunTasks();
            fmds.Close();
        }

        /// <summary>
        /// Enters selection mode; the chosen events are deleted when Apply is pressed.
        /// </summary>
        private void toolStripButtonDeleteEvents_Click(object sender, EventArgs e)
        {
            SetWeekPrgEventMode(WeekPrgMode.Delete);

        }

        /// <summary>
        /// Opens the editor on a new event: id 0, enabled on all seven days, 12:00 on a fixed date,
        /// value 1. On OK the event is linked to this relay's week program and created with
        /// CreateWeekPrgEvent2.
        /// </summary>
        private void toolStripButtonAddEvent_Click(object sender, EventArgs e)
        {
            CloudWeekProgrammeEvent2 newevent = new CloudWeekProgrammeEvent2()
            {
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
                Value = 1
            };
            FormWeekPrgEventEdit f = new FormWeekPrgEventEdit(newevent, typeDevice: 1, subTypeDevice: GetEventSubType(), min: 0, max: 100);
            if (f.ShowDialog() == DialogResult.OK)
            {
                var wp = relay.cr.WeekProgramme;
                var editwe = f.GetEvent();
                // Only the Id is set on the new week program object, which is what links the
                // created event to this relay's program.
                editwe.WeekProgramme = new CloudWeekProgramme2() { Id = wp.Id };
                Global.solrito.CreateWeekPrgEvent2(editwe);

            }
            // Reload and redraw run after Cancel too, so the list always matches the reloaded
            // configuration once the editor closes.
            f.Close();
            relay.ReloadCloudCnf();
            ShowWeekPrg();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowWeekPrg();
        }
        /// <summary>
        /// Leaves the selection round without acting on the selection; only Apply does that.
        /// </summary>
        private void toolStripButtonWeekPrgCancel_Click(object sender, EventArgs e)
        {
            SetWeekPrgEventMode(WeekPrgMode.Normal);
        }
        /// <summary>
        /// Finishes a selection round. Delete queues one DeleteWeekPrgEvent2Async per selected
        /// panel; CopyEvent asks for target relays and queues one UpdateWeekPrgAsync with the
        /// selected event ids and state CopyProgram. Every path then returns to Normal mode,
        /// reloads and redraws, which also clears the selection; Normal and CopyPrg only do that
        /// last step.
        /// </summary>
        private async void toolStripButtonWeekPrgApply_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<System.Threading.Tasks.Task>();
            }
            switch (wpMode)
            {
                case WeekPrgMode.Delete:
                    {
                        foreach (var c in flowLayoutPanelWeekPrg.Controls)
                        {
                            if (((GuiComponents.WeekPrgPanel)c).selected)
                            {
                                ProgressTaskHandler.RunningTask.Add(Global.solrito.DeleteWeekPrgEvent2Async(((GuiComponents.WeekPrgPanel)c).wpe.Id));
                            }
                        }
                        // All deletes are queued first and then awaited together through RunTasks.
                        await EnergyControl.SOLRITO.ProgressTaskHandler.RunTasks();
                    }
                    break;
                case WeekPrgMode.CopyEvent:
                    {
                        List<SelectItem> items = new List<SelectItem>();
                        foreach (Relay rel in Factory.relays)
                        {
                            if (rel.deviceId != relay.deviceId)
                            {
                                items.Add(new SelectItem() { id = rel.cr.Id, selected = false, text = rel.cr.Device.Name });
                            }
                        }
                        FormMultiDeviceSelect fmds = new FormMultiDeviceSelect(ref items, "Vælg tænd/sluk", DeviceType.OnOffCtrl);
                        DialogResult result = fmds.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            List<int> deviceids = new List<int>();
                            CloudEventUpdate ceu = new CloudEventUpdate()
                            {
                                EventIds = new List<int>(),
                                State = ProgrammeUpdateState.CopyProgram,
                                EventListIds = new List<int>()
                            };
                            foreach (var c in flowLayoutPanelWeekPrg.Controls)
                            {
                                if (((GuiComponents.WeekPrgPanel)c).selected)
                                {
                                    ceu.EventIds.Add(((GuiComponents.WeekPrgPanel)c).wpe.Id);
                                }
                            }
                            // Each relay is looked up in the candidate list; only entries that
                            // exist and are marked selected add a deviceId and their own week
                            // program id, always in the same iteration, so both lists stay
                            // index-aligned.
                            foreach (Relay rel in Factory.relays)
                            {
                                SelectItem si = items.Find(d => d.id == rel.cr.Id);
                                if (si != null)
                                {
                                    if (si.selected)
                                    {
                                        deviceids.Add(rel.deviceId);
                                        ceu.EventListIds.Add(rel.cr.WeekProgramme.Id);
                                    }
                                }
                            }
                            ProgressTaskHandler.RunningTask.Add(relay.UpdateWeekPrgAsync(ceu, deviceids));

                        }
                        await EnergyControl.SOLRITO.ProgressTaskHandler.RunTasks();
                        fmds.Close();
                    }
                    break;
            }
            SetWeekPrgEventMode(WeekPrgMode.Normal);
            relay.ReloadCloudCnf();
            ShowWeekPrg();
        }
        /// <summary>
        /// Switches the dialog to relay r: title, all three edit locks and their Apply/Cancel
        /// buttons are reset, so an unapplied edit for the previous relay is dropped. The Dali
        /// layout is applied, status and configuration are redrawn, and the week program list
        /// returns to Normal mode.
        /// </summary>
        private void SetActiveRelayCtrl(Relay r)
        {
            relay = r;
            Text = string.Format("Tænd/sluk - {0}", r.name);
            editLockWeepPrgSelect = false;
            editLockAddress = false;
            editLockCondition = false;
            toolStripButtonWeepPrgSelectApply.Enabled = false;
            toolStripButtonWeepPrgSelectCancel.Enabled = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            toolStripButtonConditionApply.Enabled = false;
            toolStripButtonConditionCancel.Enabled = false;
            HideNotNeededConfigs();
            UpdateStatus();
            UpdateConfig();
            SetWeekPrgEventMode(WeekPrgMode.Normal);
        }

        /// <summary>
        /// Dali, Dali_RGB and Dali_WRGB count as Dali; for these the address and output index are
        /// neither shown nor written back.
        /// </summary>
        private Boolean IsDaliDevice()
        {
            if (relay.cr.Type == (int)ON_OFF_TYPES.Dali || relay.cr.Type == (int)ON_OFF_TYPES.Dali_RGB || relay.cr.Type == (int)ON_OFF_TYPES.Dali_WRGB)
            {
                return true;
            }
            return false;
        }

        private void HideNotNeededConfigs()
        {
            var display = true;
            if (IsDaliDevice())
            {
                display = false;
            }
            labelAddress.Visible = display;
            numericUpDownAddress.Visible = display;
            labelIndex.Visible = display;
            numericUpDownRelayIdx.Visible = display;
        }

        /// <summary>
        /// Finds relays by display name. If several share the selected name, each match is
        /// activated in turn and the last one in Factory.relays stays active; a null selected item,
        /// as after Items.Clear, changes nothing.
        /// </summary>
        private void toolStripComboBoxRelays_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (Relay rel in Factory.relays)
            {
                if (toolStripComboBoxRelays.SelectedItem != null)
                {
                    if (rel.name == toolStripComboBoxRelays.SelectedItem.ToString())
                    {
                        SetActiveRelayCtrl(rel);
                    }
                }
            }
        }

        /// <summary>
        /// The default time is 12:00 on the UTC date one day ahead, so at 23:30 UTC the editor
        /// opens with noon of the next UTC day. On OK the event is linked to this relay's one-time
        /// event list by id and created with CreateOneTimeEvent1.
        /// </summary>
        private void toolStripButtonOneTimeEventAdd_Click(object sender, EventArgs e)
        {
            var now = DateTime.UtcNow.AddDays(1);
            FormOnetimeEventEdit f = new FormOnetimeEventEdit(new CloudOneTimeEvent1()
            {
                Id = 0,
                time = new DateTime(now.Year, now.Month, now.Day, 12, 0, 0),
                value = 1
            }, 1, GetEventSubType(), 0, 100);
            if (f.ShowDialog() == DialogResult.OK)
            {
                var editwe = f.GetEvent();
                editwe.EventList = new CloudOneTimeEventList() { Id = relay.cr.OneTimeEvents.Id };
                Global.solrito.CreateOneTimeEvent1(editwe);

            }
            f.Close();
            relay.ReloadCloudCnf();
            ShowOnetimeEvents();
        }

        /// <summary>
        /// Enters selection mode for the one-time events; deletion happens on Apply.
        /// </summary>
        private void toolStripButtonDeleteEvent_Click(object sender, EventArgs e)
        {
            SetOneTimeEventMode(WeekPrgMode.Delete);
        }

        /// <summary>
        /// One-time counterpart of toolStripButtonWeekPrgApply_Click: Delete queues
        /// DeleteOneTimeEvent1Async per selected panel, CopyEvent queues UpdateOneTimeEventPrgAsync
        /// with the selected ids, state CopyProgram and each target's OneTimeEvents id; afterwards
        /// oeMode returns to Normal and the list is reloaded and redrawn.
        /// </summary>
        private async void toolStripButtonOeWeekPrgApply_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<System.Threading.Tasks.Task>();
            }
            switch (oeMode)
            {
                case WeekPrgMode.Delete:
                    foreach (var c in flowLayoutPanelOnetimeEvents.Controls)
                    {
                        if (((GuiComponents.OneTimeEventPanel)c).selected)
                        {
                            ProgressTaskHandler.RunningTask.Add(Global.solrito.DeleteOneTimeEvent1Async(((GuiComponents.OneTimeEventPanel)c).ote.Id));
                        }
                    }
                    await EnergyControl.SOLRITO.ProgressTaskHandler.RunTasks();
                    break;
                case WeekPrgMode.CopyEvent:
                    {
                        List<SelectItem> items = new List<SelectItem>();
                        foreach (Relay rel in Factory.relays)
                        {
                            if (rel.deviceId != relay.deviceId)
                            {
                                items.Add(new SelectItem() { id = rel.cr.Id, selected = false, text = rel.cr.Device.Name });
                            }
                        }
                        FormMultiDeviceSelect fmds = new FormMultiDeviceSelect(ref items, "Vælg tænd/sluk", DeviceType.OnOffCtrl);
                        if (fmds.ShowDialog() == DialogResult.OK)
                        {
                            List<int> deviceids = new List<int>();
                            CloudEventUpdate ceu = new CloudEventUpdate()
                            {
                                EventIds = new List<int>(),
                                State = ProgrammeUpdateState.CopyProgram,
                                EventListIds = new List<int>()
                            };
                            foreach (var c in flowLayoutPanelOnetimeEvents.Controls)
                            {
                                if (((GuiComponents.OneTimeEventPanel)c).selected)
                                {
                                    ceu.EventIds.Add(((GuiComponents.OneTimeEventPanel)c).ote.Id);
                                }
                            }
                            foreach (Relay rel in Factory.relays)
                            {
                                SelectItem si = items.Find(d => d.id == rel.cr.Id);
                                if (si != null)
                                {
                                    if (si.selected)
                                    {
                                        deviceids.Add(rel.deviceId);
                                        ceu.EventListIds.Add(rel.cr.OneTimeEvents.Id);
                                    }
                                }
                            }
                            ProgressTaskHandler.RunningTask.Add(relay.UpdateOneTimeEventPrgAsync(ceu, deviceids));
                        }
                        await ProgressTaskHandler.RunTasks();
                        fmds.Close();
                    }
                    break;
            }
            SetOneTimeEventMode(WeekPrgMode.Normal);
            relay.ReloadCloudCnf();
            ShowOnetimeEvents();
        }

        /// <summary>
        /// Copies all one-time events of this relay to the chosen relays with state CopyEvents and
        /// each target's OneTimeEvents id. The task list exists before the dialog opens, and
        /// RunTasks is awaited whether or not OK was pressed.
        /// </summary>
        private async void toolStripButtonOeCopyPrg_Click(object sender, EventArgs e)
        {
            if (ProgressTaskHandler.RunningTask == null)
            {
                ProgressTaskHandler.RunningTask = new List<System.Threading.Tasks.Task>();
            }
            List<SelectItem> items = new List<SelectItem>();
            foreach (Relay rel in Factory.relays)
            {
                if (rel.deviceId != relay.deviceId)
                {
                    items.Add(new SelectItem() { id = rel.cr.Id, selected = false, text = rel.cr.Device.Name });
                }
            }
            FormMultiDeviceSelect fmds = new FormMultiDeviceSelect(ref items, "Vælg tænd/sluk", DeviceType.OnOffCtrl);
            if (fmds.ShowDialog() == DialogResult.OK)
            {
                List<int> deviceids = new List<int>();
                CloudEventUpdate ceu = new CloudEventUpdate()
                {
                    EventIds = relay.cr.OneTimeEvents.Events.Select(x => x.Id).ToList(),
                    State = ProgrammeUpdateState.CopyEvents,
                    EventListIds = new List<int>()
                };
                foreach (Relay rel in Factory.relays)
                {
                    if (items.Find(d => d.id == rel.cr.Id && d.selected) != null)
                    {
                        deviceids.Add(rel.deviceId);
                        ceu.EventListIds.Add(rel.cr.OneTimeEvents.Id);
                    }
                }
                ProgressTaskHandler.RunningTask.Add(relay.UpdateOneTimeEventPrgAsync(ceu, deviceids));
            }
            await ProgressTaskHandler.RunTasks();
            fmds.Close();
        }

        private void toolStripButtonOeCopyEvents_Click(object sender, EventArgs e)
        {
            // Enters selection mode for copying chosen one-time events; the copy runs from
            // toolStripButtonOeWeekPrgApply_Click.
            SetOneTimeEventMode(WeekPrgMode.CopyEvent);
        }

        private void toolStripButtonOeSelectAll_Click(object sender, EventArgs e)
        {
            foreach (var c in flowLayoutPanelOnetimeEvents.Controls)
            {
                ((GuiComponents.OneTimeEventPanel)c).SetSelected(true);
            }
        }

        /// <summary>
        /// Clears the selected flag on every one-time event panel.
        /// </summary>
        private void toolStripButtonOeDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (var c in flowLayoutPanelOnetimeEvents.Controls)
            {
                ((GuiComponents.OneTimeEventPanel)c).SetSelected(false);
            }
        }

        private void toolStripButtonOeWeekPrgCancel_Click(object sender, EventArgs e)
        {
            SetOneTimeEventMode(WeekPrgMode.Normal);
        }

        /// <summary>
        /// Also wired to textBoxName.TextChanged and numericUpDownRelayIdx.ValueChanged, so a
        /// change to any field of the identification group enables its Apply/Cancel and locks the
        /// whole group.
        /// </summary>
        private void numericUpDownAddress_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                toolStripButtonAddressApply.Enabled = true;
                toolStripButtonAddressCancel.Enabled = true;
                editLockAddress = true;
            }
        }

        /// <summary>
        /// NumericUpDown updates Value only once typed text is committed, so forwarding TextChanged
        /// enables Apply as soon as the user types.
        /// </summary>
        private void numericUpDownAddress_TextChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                numericUpDownAddress_ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Forwards typing in the limit box to the shared condition handler, for the same reason as
        /// numericUpDownAddress_TextChanged.
        /// </summary>
        private void numericUpDownConditionLimit_TextChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                comboBoxConditionSelection_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Writes the group back into relay.cr and sends it. Address and output index are skipped
        /// for Dali types, whose controls are hidden, but the name is always stored; the redraw
        /// runs after the lock is cleared, so it shows the stored values.
        /// </summary>
        private void toolStripButtonAddressApply_Click(object sender, EventArgs e)
        {
            if (!IsDaliDevice())
            {
                relay.cr.Device.Address = (int)numericUpDownAddress.Value;
                relay.cr.RelayOutput = (int)numericUpDownRelayIdx.Value;
            }
            relay.cr.Device.Name = textBoxName.Text;
            relay.ConfigChanged();
            editLockAddress = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateAddressCnf();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Clearing the lock before the guarded redraw lets UpdateAddressCnf restore the stored
        /// name, address and index.
        /// </summary>
        private void toolStripButtonAddressCancel_Click(object sender, EventArgs e)
        {
            editLockAddress = false;
            toolStripButtonAddressApply.Enabled = false;
            toolStripButtonAddressCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateAddressCnf();
            doNotSendConfiguration = false;

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens the chart for the relay's state data point, titled with the device name, as a
            // modal dialog.
            FormChartDimlessDp f = new FormChartDimlessDp(relay.state.DataPointId, relay.cr.Device.Name);
            f.ShowDialog();
            f.Close();
        }

        private void buttonManOn_Click(object sender, EventArgs e)
        {
            // The on and off buttons save at once: SaveManualCommand gets 1 or 0 and applies it
            // together with the current percentage and colour.
            SaveManualCommand(1);
        }

        private void buttonManOff_Click(object sender, EventArgs e)
        {
            SaveManualCommand(0);
        }

        /// <summary>
        /// Decodes the current colour from CtrlMode, lets the user pick colour and the colour and
        /// white flags, and enables Save/Cancel when any of the three differs from before. Nothing
        /// is written to relay.cr here; Save does that.
        /// </summary>
        private void buttonSetColor_Click(object sender, EventArgs e)
        {
            byte[] _bytearray = BitConverter.GetBytes(relay.cr.CtrlMode);

            Color orig = _bytearray.RGBToColor();

            Color final = orig;
            Boolean somethingChanged = false;
            Boolean origIsWhite = _isWhite;
            Boolean origIsColor = _isColor;
            FormChooseColor fcc = new FormChooseColor();
            fcc.SetColor(orig);
            fcc.SetIsColor(_isColor);
            fcc.SetIsWhite(_isWhite);
            if (fcc.ShowDialog() == DialogResult.OK)
            {
                final = fcc.GetColor();
                _isColor = fcc.GetIsColor();
                _isWhite = fcc.GetIsWhite();
                // Setting BackColor also raises panelColor_BackColorChanged, which enables
                // Save/Cancel by itself when the colour really changes.
                panelColor.BackColor = final;
            }
            fcc.Close();
            // ToArgb compares colour values only, so Color.Red and Color.FromArgb(255, 0, 0) count
            // as unchanged even though Color equality would tell them apart.
            if (orig.ToArgb() != final.ToArgb() || origIsWhite != _isWhite || origIsColor != _isColor)
            {
                somethingChanged = true;
            }
            if (somethingChanged)
            {
                toolStripButtonManualCommandSave.Enabled = true;
                toolStripButtonManualCommandCancel.Enabled = true;
            }
        }

        /// <summary>
        /// Saves the edited percentage or colour while keeping the relay's on/off state, which is
        /// read back from relay.cr and passed on as the setpoint. A Dali device with CtrlMode 1
        /// whose percentage was changed to 40 ends with Setpoint 40 and CtrlMode 1.
        /// </summary>
        private void toolStripButtonManualCommandSave_Click(object sender, EventArgs e)
        {
            int _sp = 0;
            switch (relay.cr.Type)
            {
                case (int)ON_OFF_TYPES.Dali_WRGB:
                    // For Dali_WRGB the on flag is packed into CtrlMode, so GetOPRMode extracts it
                    // and it becomes 1 or 0.
                    _sp = SOLRITO.Common.GetOPRMode(BitConverter.GetBytes(relay.cr.CtrlMode)) ? 1 : 0;
                    break;
                case (int)ON_OFF_TYPES.Dali:
                case (int)ON_OFF_TYPES.Eltako:
                case (int)ON_OFF_TYPES.Phillips_Hue:
                case (int)ON_OFF_TYPES.SC_GH_04:
                    _sp = relay.cr.CtrlMode;
                    break;
                default:
                    // Other types resend their current Setpoint; the int cast truncates, so 0.9
                    // becomes 0.
                    _sp = (int)relay.cr.Setpoint;
                    break;
            }
            SaveManualCommand(_sp);
            ReactivateManualCommands();
        }

        private void toolStripButtonManualCommandCancel_Click(object sender, EventArgs e)
        {
            ReactivateManualCommands();
        }

        /// <summary>
        /// Disables Save/Cancel and redraws the manual command controls from relay.cr under the
        /// guard. After Save this shows the stored values; after Cancel it discards the pending
        /// percentage, colour and both flags, since UpdateManualCommand reloads them.
        /// </summary>
        private void ReactivateManualCommands()
        {
            toolStripButtonManualCommandSave.Enabled = false;
            toolStripButtonManualCommandCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateManualCommand();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Builds the manual command from the percentage box, the colour swatch and setpoint, the
        /// requested on/off value, then sends it with ConfigChanged. Percentage types keep the
        /// percentage in Setpoint and the on/off value in CtrlMode; other types keep the on/off
        /// value itself in Setpoint, so pressing Tænd on such a relay sets Setpoint to 1.
        /// </summary>
        private void SaveManualCommand(int setpoint)
        {
            int percent = (int)numericUpDownPercentage.Value;
            Color colorValue = panelColor.BackColor;

            switch (relay.cr.Type)
            {
                // Dali_WRGB: Setpoint holds the percentage, and CtrlMode is rebuilt from the on flag,
                // the colour and white flags and the panel colour.
                case (int)ON_OFF_TYPES.Dali_WRGB:
                    relay.cr.Setpoint = Convert.ToSingle(percent);
                    relay.cr.CtrlMode = SOLRITO.Common.MergeOprModeAndColor(setpoint == 1,
                        _isColor, _isWhite, colorValue.ToRgbString());
                    break;
                case (int)ON_OFF_TYPES.Dali:
                case (int)ON_OFF_TYPES.Eltako:
                case (int)ON_OFF_TYPES.Phillips_Hue:
                case (int)ON_OFF_TYPES.SC_GH_04:
                    relay.cr.Setpoint = Convert.ToSingle(percent);
                    relay.cr.CtrlMode = setpoint;
                    break;
                default:
                    relay.cr.Setpoint = Convert.ToSingle(setpoint);
                    break;
            }
            relay.ConfigChanged();
        }
        /// <summary>
        /// Any colour change outside a guarded redraw, the one made by buttonSetColor_Click
        /// included, enables Save/Cancel.
        /// </summary>
        private void panelColor_BackColorChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                toolStripButtonManualCommandSave.Enabled = true;
                toolStripButtonManualCommandCancel.Enabled = true;
            }
        }
        /// <summary>
        /// Percentage edits outside a guarded redraw enable Save/Cancel; TextChanged forwards here
        /// so typing counts before the value is committed.
        /// </summary>
        private void numericUpDownPercentage_ValueChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                toolStripButtonManualCommandSave.Enabled = true;
                toolStripButtonManualCommandCancel.Enabled = true;
            }
        }
        private void numericUpDownPercentage_TextChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                numericUpDownPercentage_ValueChanged(sender, e);
            }
        }
        /// <summary>
        /// Shared by both condition combo boxes and by the limit control's ValueChanged and,
        /// through numericUpDownConditionLimit_TextChanged, its typing. Outside the guard it
        /// enables Apply/Cancel and locks the group; ShowCondition runs in every case, so enabled
        /// state and unit follow the selection during redraws too.
        /// </summary>
        private void comboBoxConditionSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!doNotSendConfiguration)
            {
                toolStripButtonConditionApply.Enabled = true;
                toolStripButtonConditionCancel.Enabled = true;
                editLockCondition = true;
            }
            ShowCondition();
        }

        /// <summary>
        /// Writes direction, limit and selection into relay.cr and sends them; the limit is cast to
        /// int, so a fractional value would be truncated. The guarded redraw afterwards shows what
        /// was stored.
        /// </summary>
        private void toolStripButtonConditionApply_Click(object sender, EventArgs e)
        {
            relay.cr.CfgConditionDirection = comboBoxConditionDirection.SelectedIndex;
            relay.cr.CfgConditionLimit = (int)numericUpDownConditionLimit.Value;
            relay.cr.CfgConditionSelection = comboBoxConditionSelection.SelectedIndex;
            relay.ConfigChanged();
            editLockCondition = false;
            toolStripButtonConditionApply.Enabled = false;
            toolStripButtonConditionCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateConditionCnf();
            doNotSendConfiguration = false;

        }

        /// <summary>
        /// Clearing the lock first lets UpdateConditionCnf restore the stored condition.
        /// </summary>
        private void toolStripButtonConditionCancel_Click(object sender, EventArgs e)
        {
            editLockCondition = false;
            toolStripButtonConditionApply.Enabled = false;
            toolStripButtonConditionCancel.Enabled = false;
            doNotSendConfiguration = true;
            UpdateConditionCnf();
            doNotSendConfiguration = false;
        }

        /// <summary>
        /// Copies this relay's stored ActiveWeekProgramme to each chosen relay and sends each with
        /// SendRelay. The source is looked up again in Factory.relays by deviceId, so the current
        /// relay has to be in that list.
        /// </summary>
        private void toolStripCopychosenprogrm_Click(object sender, EventArgs e)
        {
            List<SelectItem> items = new List<SelectItem>();
            foreach (Relay rel in Factory.relays)
            {
                if (rel.deviceId != relay.deviceId)
                {
                    items.Add(new SelectItem() { id = rel.cr.Id, selected = false, text = rel.cr.Device.Name });
                }
            }
            FormMultiDeviceSelect fmds = new FormMultiDeviceSelect(ref items, "Vælg tænd/sluk", DeviceType.OnOffCtrl);
            if (fmds.ShowDialog() == DialogResult.OK)
            {
                CloudOnOffCtrl currentcr = Factory.relays.Where(a => a.deviceId == relay.deviceId).FirstOrDefault().cr;
                foreach (Relay rel in Factory.relays)
                {
                    if (items.Find(d => d.id == rel.cr.Id) is SelectItem si && si.selected)
                    {
                        rel.cr.ActiveWeekProgramme = currentcr.ActiveWeekProgramme;
                        Global.solrito.SendRelay(rel.cr);
                    }
                }
            }
            fmds.Close();
        }

        /// <summary>
        /// Same copy as toolStripCopychosenprogrm_Click, started from the week program choice
        /// group; an unapplied radio button change is not copied, only the stored value.
        /// </summary>
        private void toolStripCopyValgtugeprogram_Click(object sender, EventArgs e)
        {
            List<SelectItem> items = new List<SelectItem>();
            foreach (Relay rel in Factory.relays)
            {
                if (rel.deviceId != relay.deviceId)
                {
                    items.Add(new SelectItem() { id = rel.cr.Id, selected = false, text = rel.cr.Device.Name });
                }
            }
            FormMultiDeviceSelect fmds = new FormMultiDeviceSelect(ref items, "Vælg tænd/sluk", DeviceType.OnOffCtrl);
            if (fmds.ShowDialog() == DialogResult.OK)
            {
                CloudOnOffCtrl currentcr = Factory.relays.Where(a => a.deviceId == relay.deviceId).FirstOrDefault().cr;
                foreach (Relay rel in Factory.relays)
                {
                    if (items.Find(d => d.id == rel.cr.Id && d.selected) != null)
                    {
                        rel.cr.ActiveWeekProgramme = currentcr.ActiveWeekProgramme;
                        Global.solrito.SendRelay(rel.cr);
                    }
                }
            }
            fmds.Close();
        }

        /// <summary>
        /// Subtype handed to both event editors: 2 for colour devices, 1 for other percentage
        /// types, 0 otherwise. ShowColor is tested first because Dali_WRGB also passes
        /// ShowPercentage and would otherwise get 1.
        /// </summary>
        int GetEventSubType()
        {
            var subType = 0;
            if (ShowColor())
            {
                subType = 2;
            }
            else if (ShowPercentage())
            {
                subType = 1;
            }
            return subType;
        }
        #endregion

        #region designer generated code
        /// <summary>
        /// Disposing the designer container also disposes timer1 and imageList1, which were created
        /// on it, so the timer stops with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the layout and the wiring the code above relies on: timer1 enabled at 1500 ms,
        /// shared handlers for the two radio buttons, the identification fields and the condition
        /// controls, the condition limit range of -20 to 10000, the address range of 1 to 65000 and
        /// the output index range of 1 to 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRelayCtrl));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.groupBoxAlarms = new System.Windows.Forms.GroupBox();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.labelActualAlarms = new System.Windows.Forms.Label();
            this.dataGridViewActualAlarms = new System.Windows.Forms.DataGridView();
            this.ColumnAlarmsTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAlarmsText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panelColor = new System.Windows.Forms.Panel();
            this.buttonSetColor = new System.Windows.Forms.Button();
            this.numericUpDownPercentage = new System.Windows.Forms.NumericUpDown();
            this.buttonManOff = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonManOn = new System.Windows.Forms.Button();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonManualCommandSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonManualCommandCancel = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripCopychosenprogrm = new System.Windows.Forms.ToolStripButton();
            this.labelRefSource = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPagePrg = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOeWeekPrgApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOeWeekPrgCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOneTimeEventAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOneTimeEventDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOeCopyPrg = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOeCopyEvents = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOeDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOeSelectAll = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanelOnetimeEvents = new System.Windows.Forms.FlowLayoutPanel();
            this.oneTimeEventPanel1 = new EnergyControl.GuiComponents.OneTimeEventPanel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonWeekPrgApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWeekPrgCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddEvent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteEvents = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCopyPrg = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCopyEvents = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSelectAll = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanelWeekPrg = new System.Windows.Forms.FlowLayoutPanel();
            this.weekPrgPanel1 = new EnergyControl.GuiComponents.WeekPrgPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonWeepPrgSelectApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWeepPrgSelectCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripCopyValgtugeprogram = new System.Windows.Forms.ToolStripButton();
            this.radioButtonNoWeekPrg = new System.Windows.Forms.RadioButton();
            this.radioButtonWeekPrg1 = new System.Windows.Forms.RadioButton();
            this.tabPageConfig = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxConditionDirection = new System.Windows.Forms.ComboBox();
            this.comboBoxConditionSelection = new System.Windows.Forms.ComboBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonConditionApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonConditionCancel = new System.Windows.Forms.ToolStripButton();
            this.labelConditionUnit = new System.Windows.Forms.Label();
            this.numericUpDownConditionLimit = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddressApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddressCancel = new System.Windows.Forms.ToolStripButton();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelIndex = new System.Windows.Forms.Label();
            this.labelAddress = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownRelayIdx = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAddress = new System.Windows.Forms.NumericUpDown();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxRelays = new System.Windows.Forms.ToolStripComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.groupBoxAlarms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentage)).BeginInit();
            this.toolStrip4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tabPagePrg.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.toolStrip8.SuspendLayout();
            this.flowLayoutPanelOnetimeEvents.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.flowLayoutPanelWeekPrg.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.tabPageConfig.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownConditionLimit)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.toolStrip9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRelayIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddress)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageStatus);
            this.tabControl1.Controls.Add(this.tabPagePrg);
            this.tabControl1.Controls.Add(this.tabPageConfig);
            this.tabControl1.Location = new System.Drawing.Point(12, 38);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(729, 383);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageStatus.Controls.Add(this.groupBoxAlarms);
            this.tabPageStatus.Controls.Add(this.groupBox5);
            this.tabPageStatus.Controls.Add(this.groupBox1);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(721, 357);
            this.tabPageStatus.TabIndex = 0;
            this.tabPageStatus.Text = "Status";
            // 
            // groupBoxAlarms
            // 
            this.groupBoxAlarms.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBoxAlarms.Controls.Add(this.toolStrip5);
            this.groupBoxAlarms.Controls.Add(this.labelActualAlarms);
            this.groupBoxAlarms.Controls.Add(this.dataGridViewActualAlarms);
            this.groupBoxAlarms.Location = new System.Drawing.Point(29, 178);
            this.groupBoxAlarms.Name = "groupBoxAlarms";
            this.groupBoxAlarms.Size = new System.Drawing.Size(455, 167);
            this.groupBoxAlarms.TabIndex = 3;
            this.groupBoxAlarms.TabStop = false;
            this.groupBoxAlarms.Text = "Nuværende alarmer";
            // 
            // toolStrip5
            // 
            this.toolStrip5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip5.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip5.Location = new System.Drawing.Point(3, 139);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(449, 25);
            this.toolStrip5.TabIndex = 9;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // labelActualAlarms
            // 
            this.labelActualAlarms.AutoSize = true;
            this.labelActualAlarms.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActualAlarms.Location = new System.Drawing.Point(158, 45);
            this.labelActualAlarms.Name = "labelActualAlarms";
            this.labelActualAlarms.Size = new System.Drawing.Size(131, 25);
            this.labelActualAlarms.TabIndex = 8;
            this.labelActualAlarms.Text = "Ingen alarmer";
            // 
            // dataGridViewActualAlarms
            // 
            this.dataGridViewActualAlarms.AllowUserToAddRows = false;
            this.dataGridViewActualAlarms.AllowUserToDeleteRows = false;
            this.dataGridViewActualAlarms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewActualAlarms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnAlarmsTime,
            this.ColumnAlarmsText});
            this.dataGridViewActualAlarms.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewActualAlarms.Location = new System.Drawing.Point(16, 19);
            this.dataGridViewActualAlarms.MultiSelect = false;
            this.dataGridViewActualAlarms.Name = "dataGridViewActualAlarms";
            this.dataGridViewActualAlarms.ReadOnly = true;
            this.dataGridViewActualAlarms.RowHeadersVisible = false;
            this.dataGridViewActualAlarms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewActualAlarms.ShowEditingIcon = false;
            this.dataGridViewActualAlarms.Size = new System.Drawing.Size(426, 107);
            this.dataGridViewActualAlarms.TabIndex = 7;
            // 
            // ColumnAlarmsTime
            // 
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            this.ColumnAlarmsTime.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnAlarmsTime.HeaderText = "Tidspunkt";
            this.ColumnAlarmsTime.Name = "ColumnAlarmsTime";
            this.ColumnAlarmsTime.ReadOnly = true;
            this.ColumnAlarmsTime.Width = 95;
            // 
            // ColumnAlarmsText
            // 
            this.ColumnAlarmsText.HeaderText = "Alarm";
            this.ColumnAlarmsText.Name = "ColumnAlarmsText";
            this.ColumnAlarmsText.ReadOnly = true;
            this.ColumnAlarmsText.Width = 310;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox5.Controls.Add(this.panelColor);
            this.groupBox5.Controls.Add(this.buttonSetColor);
            this.groupBox5.Controls.Add(this.numericUpDownPercentage);
            this.groupBox5.Controls.Add(this.buttonManOff);
            this.groupBox5.Controls.Add(this.buttonManOn);
            this.groupBox5.Controls.Add(this.toolStrip4);
            this.groupBox5.Location = new System.Drawing.Point(244, 24);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(240, 135);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Manuel kommando";
            // 
            // panelColor
            // 
            this.panelColor.Location = new System.Drawing.Point(211, 69);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new System.Drawing.Size(23, 20);
            this.panelColor.TabIndex = 38;
            this.panelColor.BackColorChanged += new System.EventHandler(this.panelColor_BackColorChanged);
            // 
            // buttonSetColor
            // 
            this.buttonSetColor.Location = new System.Drawing.Point(123, 69);
            this.buttonSetColor.Name = "buttonSetColor";
            this.buttonSetColor.Size = new System.Drawing.Size(82, 20);
            this.buttonSetColor.TabIndex = 37;
            this.buttonSetColor.Text = "Farve";
            this.buttonSetColor.UseVisualStyleBackColor = true;
            this.buttonSetColor.Click += new System.EventHandler(this.buttonSetColor_Click);
            // 
            // numericUpDownPercentage
            // 
            this.numericUpDownPercentage.Location = new System.Drawing.Point(6, 69);
            this.numericUpDownPercentage.Name = "numericUpDownPercentage";
            this.numericUpDownPercentage.Size = new System.Drawing.Size(111, 20);
            this.numericUpDownPercentage.TabIndex = 36;
            this.numericUpDownPercentage.TextChanged += new System.EventHandler(this.numericUpDownPercentage_TextChanged);
            this.numericUpDownPercentage.ValueChanged += new System.EventHandler(this.numericUpDownPercentage_ValueChanged);
            // 
            // buttonManOff
            // 
            this.buttonManOff.AutoSize = true;
            this.buttonManOff.ImageKey = "1478807265_button-power_basic_red.png";
            this.buttonManOff.ImageList = this.imageList1;
            this.buttonManOff.Location = new System.Drawing.Point(123, 19);
            this.buttonManOff.Name = "buttonManOff";
            this.buttonManOff.Size = new System.Drawing.Size(111, 44);
            this.buttonManOff.TabIndex = 4;
            this.buttonManOff.Text = "Sluk";
            this.buttonManOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonManOff.UseVisualStyleBackColor = true;
            this.buttonManOff.Click += new System.EventHandler(this.buttonManOff_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1478802384_Button_Power_Off-01.png");
            this.imageList1.Images.SetKeyName(1, "1478802400_Button_Power_On-01.png");
            this.imageList1.Images.SetKeyName(2, "1478807099_button-power_green.png");
            this.imageList1.Images.SetKeyName(3, "1478807124_button-power_red.png");
            this.imageList1.Images.SetKeyName(4, "1478807265_button-power_basic_red.png");
            this.imageList1.Images.SetKeyName(5, "1478807272_button-power_basic_green.png");
            // 
            // buttonManOn
            // 
            this.buttonManOn.AutoSize = true;
            this.buttonManOn.ImageIndex = 5;
            this.buttonManOn.ImageList = this.imageList1;
            this.buttonManOn.Location = new System.Drawing.Point(6, 19);
            this.buttonManOn.Name = "buttonManOn";
            this.buttonManOn.Size = new System.Drawing.Size(111, 44);
            this.buttonManOn.TabIndex = 4;
            this.buttonManOn.Text = "Tænd";
            this.buttonManOn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonManOn.UseVisualStyleBackColor = true;
            this.buttonManOn.Click += new System.EventHandler(this.buttonManOn_Click);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonManualCommandSave,
            this.toolStripButtonManualCommandCancel});
            this.toolStrip4.Location = new System.Drawing.Point(3, 105);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(234, 27);
            this.toolStrip4.TabIndex = 33;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolStripButtonManualCommandSave
            // 
            this.toolStripButtonManualCommandSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonManualCommandSave.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonManualCommandSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonManualCommandSave.Name = "toolStripButtonManualCommandSave";
            this.toolStripButtonManualCommandSave.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonManualCommandSave.Text = "Gem ændring";
            this.toolStripButtonManualCommandSave.ToolTipText = "Gem ændring";
            this.toolStripButtonManualCommandSave.Click += new System.EventHandler(this.toolStripButtonManualCommandSave_Click);
            // 
            // toolStripButtonManualCommandCancel
            // 
            this.toolStripButtonManualCommandCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonManualCommandCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonManualCommandCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonManualCommandCancel.Name = "toolStripButtonManualCommandCancel";
            this.toolStripButtonManualCommandCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonManualCommandCancel.Text = "Fortryd ændring";
            this.toolStripButtonManualCommandCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonManualCommandCancel.Click += new System.EventHandler(this.toolStripButtonManualCommandCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox1.Controls.Add(this.toolStrip2);
            this.groupBox1.Controls.Add(this.labelRefSource);
            this.groupBox1.Controls.Add(this.labelState);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(26, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(202, 132);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tilstand";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripCopychosenprogrm});
            this.toolStrip2.Location = new System.Drawing.Point(3, 102);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(196, 27);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStriptempChart";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::EnergyControl.Properties.Resources.chart_curve_16;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton1.Text = "Graf for relæstatus";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripCopychosenprogrm
            // 
            this.toolStripCopychosenprogrm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCopychosenprogrm.Image = global::EnergyControl.Properties.Resources.copy_16;
            this.toolStripCopychosenprogrm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCopychosenprogrm.Name = "toolStripCopychosenprogrm";
            this.toolStripCopychosenprogrm.Size = new System.Drawing.Size(24, 24);
            this.toolStripCopychosenprogrm.Text = "Copy Configuration";
            this.toolStripCopychosenprogrm.Click += new System.EventHandler(this.toolStripCopychosenprogrm_Click);
            // 
            // labelRefSource
            // 
            this.labelRefSource.AutoSize = true;
            this.labelRefSource.Location = new System.Drawing.Point(77, 54);
            this.labelRefSource.Name = "labelRefSource";
            this.labelRefSource.Size = new System.Drawing.Size(74, 13);
            this.labelRefSource.TabIndex = 0;
            this.labelRefSource.Text = "Ugeprogram 1";
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelState.Location = new System.Drawing.Point(77, 27);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(50, 17);
            this.labelState.TabIndex = 0;
            this.labelState.Text = "Tændt";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(22, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Kilde";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Relæ";
            // 
            // tabPagePrg
            // 
            this.tabPagePrg.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPagePrg.Controls.Add(this.groupBox11);
            this.tabPagePrg.Controls.Add(this.groupBox9);
            this.tabPagePrg.Controls.Add(this.groupBox6);
            this.tabPagePrg.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrg.Margin = new System.Windows.Forms.Padding(0);
            this.tabPagePrg.Name = "tabPagePrg";
            this.tabPagePrg.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePrg.Size = new System.Drawing.Size(721, 357);
            this.tabPagePrg.TabIndex = 2;
            this.tabPagePrg.Text = "Programmer";
            this.tabPagePrg.Click += new System.EventHandler(this.tabPageWeekPrg_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.toolStrip8);
            this.groupBox11.Controls.Add(this.flowLayoutPanelOnetimeEvents);
            this.groupBox11.Location = new System.Drawing.Point(411, 18);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(219, 333);
            this.groupBox11.TabIndex = 11;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Konfigurer engangsprogram";
            // 
            // toolStrip8
            // 
            this.toolStrip8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip8.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOeWeekPrgApply,
            this.toolStripButtonOeWeekPrgCancel,
            this.toolStripButtonOneTimeEventAdd,
            this.toolStripButtonOneTimeEventDelete,
            this.toolStripButtonOeCopyPrg,
            this.toolStripButtonOeCopyEvents,
            this.toolStripButtonOeDeselectAll,
            this.toolStripButtonOeSelectAll});
            this.toolStrip8.Location = new System.Drawing.Point(3, 303);
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.Size = new System.Drawing.Size(213, 27);
            this.toolStrip8.TabIndex = 36;
            this.toolStrip8.Text = "toolStrip8";
            // 
            // toolStripButtonOeWeekPrgApply
            // 
            this.toolStripButtonOeWeekPrgApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonOeWeekPrgApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeWeekPrgApply.Enabled = false;
            this.toolStripButtonOeWeekPrgApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonOeWeekPrgApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeWeekPrgApply.Name = "toolStripButtonOeWeekPrgApply";
            this.toolStripButtonOeWeekPrgApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeWeekPrgApply.Text = "Udfør";
            this.toolStripButtonOeWeekPrgApply.ToolTipText = "Gem ændring";
            this.toolStripButtonOeWeekPrgApply.Click += new System.EventHandler(this.toolStripButtonOeWeekPrgApply_Click);
            // 
            // toolStripButtonOeWeekPrgCancel
            // 
            this.toolStripButtonOeWeekPrgCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonOeWeekPrgCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeWeekPrgCancel.Enabled = false;
            this.toolStripButtonOeWeekPrgCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonOeWeekPrgCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeWeekPrgCancel.Name = "toolStripButtonOeWeekPrgCancel";
            this.toolStripButtonOeWeekPrgCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeWeekPrgCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonOeWeekPrgCancel.ToolTipText = "Fortryd";
            this.toolStripButtonOeWeekPrgCancel.Click += new System.EventHandler(this.toolStripButtonOeWeekPrgCancel_Click);
            // 
            // toolStripButtonOneTimeEventAdd
            // 
            this.toolStripButtonOneTimeEventAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOneTimeEventAdd.Image = global::EnergyControl.Properties.Resources.Add_16;
            this.toolStripButtonOneTimeEventAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOneTimeEventAdd.Name = "toolStripButtonOneTimeEventAdd";
            this.toolStripButtonOneTimeEventAdd.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOneTimeEventAdd.Text = "toolStripButton6";
            this.toolStripButtonOneTimeEventAdd.ToolTipText = "Indsæt nyt event";
            this.toolStripButtonOneTimeEventAdd.Click += new System.EventHandler(this.toolStripButtonOneTimeEventAdd_Click);
            // 
            // toolStripButtonOneTimeEventDelete
            // 
            this.toolStripButtonOneTimeEventDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOneTimeEventDelete.Image = global::EnergyControl.Properties.Resources.X1476237307_trash_bin_24;
            this.toolStripButtonOneTimeEventDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOneTimeEventDelete.Name = "toolStripButtonOneTimeEventDelete";
            this.toolStripButtonOneTimeEventDelete.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOneTimeEventDelete.Text = "toolStripButton8";
            this.toolStripButtonOneTimeEventDelete.ToolTipText = "Slet event";
            this.toolStripButtonOneTimeEventDelete.Click += new System.EventHandler(this.toolStripButtonDeleteEvent_Click);
            // 
            // toolStripButtonOeCopyPrg
            // 
            this.toolStripButtonOeCopyPrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeCopyPrg.Image = global::EnergyControl.Properties.Resources.copy_16;
            this.toolStripButtonOeCopyPrg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeCopyPrg.Name = "toolStripButtonOeCopyPrg";
            this.toolStripButtonOeCopyPrg.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeCopyPrg.Text = "toolStripButtonOeCopyPrg";
            this.toolStripButtonOeCopyPrg.ToolTipText = "Kopier hele programmet";
            this.toolStripButtonOeCopyPrg.Click += new System.EventHandler(this.toolStripButtonOeCopyPrg_Click);
            // 
            // toolStripButtonOeCopyEvents
            // 
            this.toolStripButtonOeCopyEvents.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeCopyEvents.Image = global::EnergyControl.Properties.Resources.copy_icon_16;
            this.toolStripButtonOeCopyEvents.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeCopyEvents.Name = "toolStripButtonOeCopyEvents";
            this.toolStripButtonOeCopyEvents.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeCopyEvents.Text = "toolStripButton11";
            this.toolStripButtonOeCopyEvents.ToolTipText = "Kopier events";
            this.toolStripButtonOeCopyEvents.Click += new System.EventHandler(this.toolStripButtonOeCopyEvents_Click);
            // 
            // toolStripButtonOeDeselectAll
            // 
            this.toolStripButtonOeDeselectAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonOeDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeDeselectAll.Enabled = false;
            this.toolStripButtonOeDeselectAll.Image = global::EnergyControl.Properties.Resources.X1476272996_unchecked_checkbox_48;
            this.toolStripButtonOeDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeDeselectAll.Name = "toolStripButtonOeDeselectAll";
            this.toolStripButtonOeDeselectAll.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeDeselectAll.Text = "toolStripButtonOeDeselectAll";
            this.toolStripButtonOeDeselectAll.ToolTipText = "Ingen valgte";
            this.toolStripButtonOeDeselectAll.Click += new System.EventHandler(this.toolStripButtonOeDeselectAll_Click);
            // 
            // toolStripButtonOeSelectAll
            // 
            this.toolStripButtonOeSelectAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonOeSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOeSelectAll.Enabled = false;
            this.toolStripButtonOeSelectAll.Image = global::EnergyControl.Properties.Resources.X1476273000_checked_checkbox_48;
            this.toolStripButtonOeSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOeSelectAll.Name = "toolStripButtonOeSelectAll";
            this.toolStripButtonOeSelectAll.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonOeSelectAll.Text = "Vælg alle";
            this.toolStripButtonOeSelectAll.Click += new System.EventHandler(this.toolStripButtonOeSelectAll_Click);
            // 
            // flowLayoutPanelOnetimeEvents
            // 
            this.flowLayoutPanelOnetimeEvents.AutoScroll = true;
            this.flowLayoutPanelOnetimeEvents.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanelOnetimeEvents.Controls.Add(this.oneTimeEventPanel1);
            this.flowLayoutPanelOnetimeEvents.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelOnetimeEvents.Location = new System.Drawing.Point(17, 22);
            this.flowLayoutPanelOnetimeEvents.Name = "flowLayoutPanelOnetimeEvents";
            this.flowLayoutPanelOnetimeEvents.Size = new System.Drawing.Size(186, 290);
            this.flowLayoutPanelOnetimeEvents.TabIndex = 3;
            this.flowLayoutPanelOnetimeEvents.WrapContents = false;
            // 
            // oneTimeEventPanel1
            // 
            this.oneTimeEventPanel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.oneTimeEventPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oneTimeEventPanel1.Location = new System.Drawing.Point(1, 1);
            this.oneTimeEventPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.oneTimeEventPanel1.Name = "oneTimeEventPanel1";
            this.oneTimeEventPanel1.Size = new System.Drawing.Size(160, 35);
            this.oneTimeEventPanel1.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.toolStrip7);
            this.groupBox9.Controls.Add(this.flowLayoutPanelWeekPrg);
            this.groupBox9.Location = new System.Drawing.Point(170, 18);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(220, 333);
            this.groupBox9.TabIndex = 9;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Konfigurer ugeprogrammer";
            // 
            // toolStrip7
            // 
            this.toolStrip7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip7.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonWeekPrgApply,
            this.toolStripButtonWeekPrgCancel,
            this.toolStripButtonAddEvent,
            this.toolStripButtonDeleteEvents,
            this.toolStripButtonCopyPrg,
            this.toolStripButtonCopyEvents,
            this.toolStripButtonDeselectAll,
            this.toolStripButtonSelectAll});
            this.toolStrip7.Location = new System.Drawing.Point(3, 303);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.Size = new System.Drawing.Size(214, 27);
            this.toolStrip7.TabIndex = 36;
            this.toolStrip7.Text = "toolStrip7";
            // 
            // toolStripButtonWeekPrgApply
            // 
            this.toolStripButtonWeekPrgApply.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonWeekPrgApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWeekPrgApply.Enabled = false;
            this.toolStripButtonWeekPrgApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonWeekPrgApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWeekPrgApply.Name = "toolStripButtonWeekPrgApply";
            this.toolStripButtonWeekPrgApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonWeekPrgApply.Text = "Udfør";
            this.toolStripButtonWeekPrgApply.ToolTipText = "Gem ændring";
            this.toolStripButtonWeekPrgApply.Click += new System.EventHandler(this.toolStripButtonWeekPrgApply_Click);
            // 
            // toolStripButtonWeekPrgCancel
            // 
            this.toolStripButtonWeekPrgCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonWeekPrgCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWeekPrgCancel.Enabled = false;
            this.toolStripButtonWeekPrgCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonWeekPrgCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWeekPrgCancel.Name = "toolStripButtonWeekPrgCancel";
            this.toolStripButtonWeekPrgCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonWeekPrgCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonWeekPrgCancel.ToolTipText = "Fortryd";
            this.toolStripButtonWeekPrgCancel.Click += new System.EventHandler(this.toolStripButtonWeekPrgCancel_Click);
            // 
            // toolStripButtonAddEvent
            // 
            this.toolStripButtonAddEvent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddEvent.Image = global::EnergyControl.Properties.Resources.Add_16;
            this.toolStripButtonAddEvent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddEvent.Name = "toolStripButtonAddEvent";
            this.toolStripButtonAddEvent.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonAddEvent.Text = "toolStripButton6";
            this.toolStripButtonAddEvent.ToolTipText = "Indsæt nyt event";
            this.toolStripButtonAddEvent.Click += new System.EventHandler(this.toolStripButtonAddEvent_Click);
            // 
            // toolStripButtonDeleteEvents
            // 
            this.toolStripButtonDeleteEvents.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteEvents.Image = global::EnergyControl.Properties.Resources.X1476237307_trash_bin_24;
            this.toolStripButtonDeleteEvents.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteEvents.Name = "toolStripButtonDeleteEvents";
            this.toolStripButtonDeleteEvents.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonDeleteEvents.Text = "toolStripButton8";
            this.toolStripButtonDeleteEvents.ToolTipText = "Slet event";
            this.toolStripButtonDeleteEvents.Click += new System.EventHandler(this.toolStripButtonDeleteEvents_Click);
            // 
            // toolStripButtonCopyPrg
            // 
            this.toolStripButtonCopyPrg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCopyPrg.Image = global::EnergyControl.Properties.Resources.copy_16;
            this.toolStripButtonCopyPrg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopyPrg.Name = "toolStripButtonCopyPrg";
            this.toolStripButtonCopyPrg.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonCopyPrg.Text = "toolStripButton9";
            this.toolStripButtonCopyPrg.ToolTipText = "Kopier hele programmet";
            this.toolStripButtonCopyPrg.Click += new System.EventHandler(this.toolStripButtonCopyPrg_Click);
            // 
            // toolStripButtonCopyEvents
            // 
            this.toolStripButtonCopyEvents.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCopyEvents.Image = global::EnergyControl.Properties.Resources.copy_icon_16;
            this.toolStripButtonCopyEvents.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopyEvents.Name = "toolStripButtonCopyEvents";
            this.toolStripButtonCopyEvents.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonCopyEvents.Text = "toolStripButton11";
            this.toolStripButtonCopyEvents.ToolTipText = "Kopier events";
            this.toolStripButtonCopyEvents.Click += new System.EventHandler(this.toolStripButtonCopyEvents_Click);
            // 
            // toolStripButtonDeselectAll
            // 
            this.toolStripButtonDeselectAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeselectAll.Enabled = false;
            this.toolStripButtonDeselectAll.Image = global::EnergyControl.Properties.Resources.X1476272996_unchecked_checkbox_48;
            this.toolStripButtonDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeselectAll.Name = "toolStripButtonDeselectAll";
            this.toolStripButtonDeselectAll.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonDeselectAll.Text = "toolStripButton7";
            this.toolStripButtonDeselectAll.ToolTipText = "Ingen valgte";
            this.toolStripButtonDeselectAll.Click += new System.EventHandler(this.toolStripButtonDeselectAll_Click);
            // 
            // toolStripButtonSelectAll
            // 
            this.toolStripButtonSelectAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSelectAll.Enabled = false;
            this.toolStripButtonSelectAll.Image = global::EnergyControl.Properties.Resources.X1476273000_checked_checkbox_48;
            this.toolStripButtonSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSelectAll.Name = "toolStripButtonSelectAll";
            this.toolStripButtonSelectAll.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonSelectAll.Text = "Vælg alle";
            this.toolStripButtonSelectAll.Click += new System.EventHandler(this.toolStripButtonSelectAll_Click);
            // 
            // flowLayoutPanelWeekPrg
            // 
            this.flowLayoutPanelWeekPrg.AutoScroll = true;
            this.flowLayoutPanelWeekPrg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanelWeekPrg.Controls.Add(this.weekPrgPanel1);
            this.flowLayoutPanelWeekPrg.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelWeekPrg.Location = new System.Drawing.Point(17, 22);
            this.flowLayoutPanelWeekPrg.Name = "flowLayoutPanelWeekPrg";
            this.flowLayoutPanelWeekPrg.Size = new System.Drawing.Size(186, 290);
            this.flowLayoutPanelWeekPrg.TabIndex = 3;
            this.flowLayoutPanelWeekPrg.WrapContents = false;
            // 
            // weekPrgPanel1
            // 
            this.weekPrgPanel1.BackColor = System.Drawing.Color.LimeGreen;
            this.weekPrgPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.weekPrgPanel1.Location = new System.Drawing.Point(1, 1);
            this.weekPrgPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.weekPrgPanel1.Name = "weekPrgPanel1";
            this.weekPrgPanel1.Size = new System.Drawing.Size(160, 35);
            this.weekPrgPanel1.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.toolStrip6);
            this.groupBox6.Controls.Add(this.radioButtonNoWeekPrg);
            this.groupBox6.Controls.Add(this.radioButtonWeekPrg1);
            this.groupBox6.Location = new System.Drawing.Point(24, 18);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(122, 98);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Valgt ugeprogram";
            // 
            // toolStrip6
            // 
            this.toolStrip6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip6.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonWeepPrgSelectApply,
            this.toolStripButtonWeepPrgSelectCancel,
            this.toolStripCopyValgtugeprogram});
            this.toolStrip6.Location = new System.Drawing.Point(3, 68);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.Size = new System.Drawing.Size(116, 27);
            this.toolStrip6.TabIndex = 34;
            this.toolStrip6.Text = "toolStrip6";
            // 
            // toolStripButtonWeepPrgSelectApply
            // 
            this.toolStripButtonWeepPrgSelectApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWeepPrgSelectApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonWeepPrgSelectApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWeepPrgSelectApply.Name = "toolStripButtonWeepPrgSelectApply";
            this.toolStripButtonWeepPrgSelectApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonWeepPrgSelectApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonWeepPrgSelectApply.ToolTipText = "Gem ændring";
            this.toolStripButtonWeepPrgSelectApply.Click += new System.EventHandler(this.toolStripButtonWeepPrgSelectApply_Click);
            // 
            // toolStripButtonWeepPrgSelectCancel
            // 
            this.toolStripButtonWeepPrgSelectCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWeepPrgSelectCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonWeepPrgSelectCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWeepPrgSelectCancel.Name = "toolStripButtonWeepPrgSelectCancel";
            this.toolStripButtonWeepPrgSelectCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonWeepPrgSelectCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonWeepPrgSelectCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonWeepPrgSelectCancel.Click += new System.EventHandler(this.toolStripButtonWeepPrgSelectCancel_Click);
            // 
            // toolStripCopyValgtugeprogram
            // 
            this.toolStripCopyValgtugeprogram.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCopyValgtugeprogram.Image = global::EnergyControl.Properties.Resources.copy_16;
            this.toolStripCopyValgtugeprogram.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCopyValgtugeprogram.Name = "toolStripCopyValgtugeprogram";
            this.toolStripCopyValgtugeprogram.Size = new System.Drawing.Size(24, 24);
            this.toolStripCopyValgtugeprogram.Text = "Copy Valgt ugeprogram";
            this.toolStripCopyValgtugeprogram.Click += new System.EventHandler(this.toolStripCopyValgtugeprogram_Click);
            // 
            // radioButtonNoWeekPrg
            // 
            this.radioButtonNoWeekPrg.AutoSize = true;
            this.radioButtonNoWeekPrg.Location = new System.Drawing.Point(15, 19);
            this.radioButtonNoWeekPrg.Name = "radioButtonNoWeekPrg";
            this.radioButtonNoWeekPrg.Size = new System.Drawing.Size(46, 17);
            this.radioButtonNoWeekPrg.TabIndex = 0;
            this.radioButtonNoWeekPrg.Text = "Intet";
            this.radioButtonNoWeekPrg.UseVisualStyleBackColor = true;
            this.radioButtonNoWeekPrg.CheckedChanged += new System.EventHandler(this.radioButtonNoWeekPrg_CheckedChanged);
            // 
            // radioButtonWeekPrg1
            // 
            this.radioButtonWeekPrg1.AutoSize = true;
            this.radioButtonWeekPrg1.Checked = true;
            this.radioButtonWeekPrg1.Location = new System.Drawing.Point(15, 41);
            this.radioButtonWeekPrg1.Name = "radioButtonWeekPrg1";
            this.radioButtonWeekPrg1.Size = new System.Drawing.Size(64, 17);
            this.radioButtonWeekPrg1.TabIndex = 0;
            this.radioButtonWeekPrg1.TabStop = true;
            this.radioButtonWeekPrg1.Text = "Program";
            this.radioButtonWeekPrg1.UseVisualStyleBackColor = true;
            this.radioButtonWeekPrg1.CheckedChanged += new System.EventHandler(this.radioButtonNoWeekPrg_CheckedChanged);
            // 
            // tabPageConfig
            // 
            this.tabPageConfig.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageConfig.Controls.Add(this.groupBox2);
            this.tabPageConfig.Controls.Add(this.groupBox4);
            this.tabPageConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfig.Name = "tabPageConfig";
            this.tabPageConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfig.Size = new System.Drawing.Size(721, 357);
            this.tabPageConfig.TabIndex = 1;
            this.tabPageConfig.Text = "Konfiguration";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxConditionDirection);
            this.groupBox2.Controls.Add(this.comboBoxConditionSelection);
            this.groupBox2.Controls.Add(this.toolStrip3);
            this.groupBox2.Controls.Add(this.labelConditionUnit);
            this.groupBox2.Controls.Add(this.numericUpDownConditionLimit);
            this.groupBox2.Location = new System.Drawing.Point(253, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(377, 151);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Betingelse";
            // 
            // comboBoxConditionDirection
            // 
            this.comboBoxConditionDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConditionDirection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxConditionDirection.FormattingEnabled = true;
            this.comboBoxConditionDirection.Items.AddRange(new object[] {
            "Mindre end",
            "Større end"});
            this.comboBoxConditionDirection.Location = new System.Drawing.Point(161, 21);
            this.comboBoxConditionDirection.Name = "comboBoxConditionDirection";
            this.comboBoxConditionDirection.Size = new System.Drawing.Size(85, 21);
            this.comboBoxConditionDirection.TabIndex = 8;
            this.comboBoxConditionDirection.SelectedIndexChanged += new System.EventHandler(this.comboBoxConditionSelection_SelectedIndexChanged);
            // 
            // comboBoxConditionSelection
            // 
            this.comboBoxConditionSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConditionSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxConditionSelection.FormattingEnabled = true;
            this.comboBoxConditionSelection.Items.AddRange(new object[] {
            "Ingen",
            "Udelys",
            "Udendørstemperatur",
            "Vindhastighed"});
            this.comboBoxConditionSelection.Location = new System.Drawing.Point(6, 21);
            this.comboBoxConditionSelection.Name = "comboBoxConditionSelection";
            this.comboBoxConditionSelection.Size = new System.Drawing.Size(149, 21);
            this.comboBoxConditionSelection.TabIndex = 8;
            this.comboBoxConditionSelection.SelectedIndexChanged += new System.EventHandler(this.comboBoxConditionSelection_SelectedIndexChanged);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonConditionApply,
            this.toolStripButtonConditionCancel});
            this.toolStrip3.Location = new System.Drawing.Point(3, 121);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(371, 27);
            this.toolStrip3.TabIndex = 3;
            this.toolStrip3.Text = "toolStrip9";
            // 
            // toolStripButtonConditionApply
            // 
            this.toolStripButtonConditionApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConditionApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonConditionApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConditionApply.Name = "toolStripButtonConditionApply";
            this.toolStripButtonConditionApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonConditionApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonConditionApply.ToolTipText = "Gem ændring";
            this.toolStripButtonConditionApply.Click += new System.EventHandler(this.toolStripButtonConditionApply_Click);
            // 
            // toolStripButtonConditionCancel
            // 
            this.toolStripButtonConditionCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConditionCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonConditionCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConditionCancel.Name = "toolStripButtonConditionCancel";
            this.toolStripButtonConditionCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonConditionCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonConditionCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonConditionCancel.Click += new System.EventHandler(this.toolStripButtonConditionCancel_Click);
            // 
            // labelConditionUnit
            // 
            this.labelConditionUnit.AutoSize = true;
            this.labelConditionUnit.Location = new System.Drawing.Point(334, 25);
            this.labelConditionUnit.Name = "labelConditionUnit";
            this.labelConditionUnit.Size = new System.Drawing.Size(18, 13);
            this.labelConditionUnit.TabIndex = 1;
            this.labelConditionUnit.Text = "°C";
            // 
            // numericUpDownConditionLimit
            // 
            this.numericUpDownConditionLimit.Location = new System.Drawing.Point(252, 22);
            this.numericUpDownConditionLimit.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownConditionLimit.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.numericUpDownConditionLimit.Name = "numericUpDownConditionLimit";
            this.numericUpDownConditionLimit.Size = new System.Drawing.Size(76, 20);
            this.numericUpDownConditionLimit.TabIndex = 0;
            this.numericUpDownConditionLimit.TextChanged += new System.EventHandler(this.numericUpDownConditionLimit_TextChanged);
            this.numericUpDownConditionLimit.ValueChanged += new System.EventHandler(this.comboBoxConditionSelection_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.toolStrip9);
            this.groupBox4.Controls.Add(this.textBoxName);
            this.groupBox4.Controls.Add(this.labelIndex);
            this.groupBox4.Controls.Add(this.labelAddress);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.numericUpDownRelayIdx);
            this.groupBox4.Controls.Add(this.numericUpDownAddress);
            this.groupBox4.Location = new System.Drawing.Point(26, 25);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(221, 151);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Identifikation";
            // 
            // toolStrip9
            // 
            this.toolStrip9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip9.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddressApply,
            this.toolStripButtonAddressCancel});
            this.toolStrip9.Location = new System.Drawing.Point(3, 121);
            this.toolStrip9.Name = "toolStrip9";
            this.toolStrip9.Size = new System.Drawing.Size(215, 27);
            this.toolStrip9.TabIndex = 3;
            this.toolStrip9.Text = "toolStrip9";
            // 
            // toolStripButtonAddressApply
            // 
            this.toolStripButtonAddressApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddressApply.Image = global::EnergyControl.Properties.Resources.Check_16;
            this.toolStripButtonAddressApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddressApply.Name = "toolStripButtonAddressApply";
            this.toolStripButtonAddressApply.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonAddressApply.Text = "Gem ændret konfiguration";
            this.toolStripButtonAddressApply.ToolTipText = "Gem ændring";
            this.toolStripButtonAddressApply.Click += new System.EventHandler(this.toolStripButtonAddressApply_Click);
            // 
            // toolStripButtonAddressCancel
            // 
            this.toolStripButtonAddressCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddressCancel.Image = global::EnergyControl.Properties.Resources.Restart2_16;
            this.toolStripButtonAddressCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddressCancel.Name = "toolStripButtonAddressCancel";
            this.toolStripButtonAddressCancel.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonAddressCancel.Text = "toolStripButtonReferenceCancel";
            this.toolStripButtonAddressCancel.ToolTipText = "Fortryd ændring";
            this.toolStripButtonAddressCancel.Click += new System.EventHandler(this.toolStripButtonAddressCancel_Click);
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(67, 25);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(141, 20);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.Text = "Lærerværelse";
            this.textBoxName.TextChanged += new System.EventHandler(this.numericUpDownAddress_ValueChanged);
            // 
            // labelIndex
            // 
            this.labelIndex.AutoSize = true;
            this.labelIndex.Location = new System.Drawing.Point(16, 79);
            this.labelIndex.Name = "labelIndex";
            this.labelIndex.Size = new System.Drawing.Size(39, 13);
            this.labelIndex.TabIndex = 1;
            this.labelIndex.Text = "Indeks";
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(16, 53);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(45, 13);
            this.labelAddress.TabIndex = 1;
            this.labelAddress.Text = "Adresse";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Navn";
            // 
            // numericUpDownRelayIdx
            // 
            this.numericUpDownRelayIdx.Location = new System.Drawing.Point(67, 77);
            this.numericUpDownRelayIdx.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownRelayIdx.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRelayIdx.Name = "numericUpDownRelayIdx";
            this.numericUpDownRelayIdx.Size = new System.Drawing.Size(76, 20);
            this.numericUpDownRelayIdx.TabIndex = 0;
            this.numericUpDownRelayIdx.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRelayIdx.TextChanged += new System.EventHandler(this.numericUpDownAddress_TextChanged);
            this.numericUpDownRelayIdx.ValueChanged += new System.EventHandler(this.numericUpDownAddress_ValueChanged);
            // 
            // numericUpDownAddress
            // 
            this.numericUpDownAddress.Location = new System.Drawing.Point(67, 51);
            this.numericUpDownAddress.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.numericUpDownAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAddress.Name = "numericUpDownAddress";
            this.numericUpDownAddress.Size = new System.Drawing.Size(76, 20);
            this.numericUpDownAddress.TabIndex = 0;
            this.numericUpDownAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAddress.TextChanged += new System.EventHandler(this.numericUpDownAddress_TextChanged);
            this.numericUpDownAddress.ValueChanged += new System.EventHandler(this.numericUpDownAddress_ValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Lavender;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripComboBoxRelays});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(761, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(131, 22);
            this.toolStripLabel1.Text = "Vælg tænd/sluk-styring";
            // 
            // toolStripComboBoxRelays
            // 
            this.toolStripComboBoxRelays.Name = "toolStripComboBoxRelays";
            this.toolStripComboBoxRelays.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBoxRelays.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxRelays_SelectedIndexChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormRelayCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(761, 433);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRelayCtrl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tænd/sluk-styring - Lærerværelse";
            this.Load += new System.EventHandler(this.FormRelayCtrl_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.groupBoxAlarms.ResumeLayout(false);
            this.groupBoxAlarms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewActualAlarms)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentage)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabPagePrg.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            this.flowLayoutPanelOnetimeEvents.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.flowLayoutPanelWeekPrg.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.tabPageConfig.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownConditionLimit)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRelayIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddress)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Modes for both event lists. Delete and CopyEvent are the selection modes that
        /// SetWeekPrgPanelModes and SetOneTimeEventPanelModes turn on; Normal and CopyPrg keep
        /// panels unselectable and show the add, delete and copy buttons.
        /// </summary>
        private enum WeekPrgMode
        {
            Normal,
            Delete,
            CopyPrg,
            CopyEvent
        }
        #endregion
    }
}
