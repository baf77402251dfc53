/*
 * Edits one one-time event in a fixed dialog. The constructor stores the event, a type and
 * subtype, and the reference limits. It then builds the controls and calls the layout method for
 * that type, which shows, hides and fills them. On Load, ShowEventData copies the event's value,
 * value2 and time into the controls. GetEvent later writes the controls back into the same event
 * object, using the same type and subtype branches, and returns it. Changes to the numeric box are
 * checked against the rounded limits, which toggles the OK button and an error icon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.SOLRITO;
using EnergyControl.Util;

namespace EnergyControl.FormDiv
{
    public class FormOnetimeEventEdit : Form
    {
        /// <summary>
        /// Event edited in place: GetEvent assigns its fields and returns this same reference, so
        /// the caller's object changes once GetEvent is called.
        /// </summary>
        private CloudOneTimeEvent1 ote;
        /// <summary>
        /// Chooses the layout in CheckSelectedType and the encoding in ShowEventData and GetEvent;
        /// types 3 and any value outside 0 to 9 fall to GetEvent's final branch, which stores 1.
        /// </summary>
        private int type;
        /// <summary>
        /// Read only when type is 1: 0 is an on/off list, 1 is a percentage plus an off/on mode, 2
        /// adds a color panel and packs everything into value2.
        /// </summary>
        private int subtype;
        /// <summary>
        /// Decoded from value2 in ShowEventData for subtype 2 and replaced by the color chooser;
        /// GetEvent merges it back into value2.
        /// </summary>
        bool isColor;
        bool isWhite;
        /// <summary>
        /// Whole-degree limits used by numericUpDownReference_ValueChanged.
        /// </summary>
        int maxRefValue;
        int minRefValue;

        private IContainer components;
        protected DateTimePicker dateTimePickerTime;
        private NumericUpDown numericUpDownReference;
        protected Button buttonCancel;
        protected Button buttonApply;
        protected Panel panel1;
        private Label labelReference;
        private Label label1;
        protected DateTimePicker dateTimePickerDate;
        private ComboBox comboBoxRef;
        private Label labelMode;
        private ComboBox comboBoxMode;
        private Panel panelColor;
        private Label labelColor;
        private ErrorProvider referenceErrorProvider;


        /// <summary>
        /// Limits are rounded by adding 0.5 and truncating, e.g. 21.6 becomes 22 and 21.4 becomes
        /// 21. InitializeComponent must run before CheckSelectedType, because the layout methods
        /// touch the controls it creates.
        /// </summary>
        public FormOnetimeEventEdit(CloudOneTimeEvent1 o, int t, int subtype = 0, float minRefValueInC = 0f, float maxRefValueInC = 100)
        {
            this.type = t;
            this.subtype = subtype;
            ote = o;
            minRefValue = (int)(minRefValueInC + 0.5f);
            maxRefValue = (int) (maxRefValueInC + 0.5f);

            InitializeComponent();

            CheckSelectedType(type);
        }

        /// <summary>
        /// Maps each type 0 to 9 to one layout method; any other type keeps the designer defaults.
        /// </summary>
        private void CheckSelectedType(int type)
        {
            if (type == 0)
            {
                OnlyTemperature();
            }
            else if (type == 1)
            {
                OnAndOff();
            }
            else if (type == 2)
            {
                TemeratureAndMode();
            }
            else if (type == 3)
            {
                OnlyEvent();
            }
            else if (type == 4)
            {
                HeatPump();
            }
            else if (type == 5)
            {
                VentilationWithLevels();
            }
            else if (type == 6)
            {
                KeyLockControl();
            }
            else if (type == 7)
            {
                SecurityAlarm();
            }
            else if (type == 8)
            {
                VentilationWithPercentage();
            }
            else if (type == 9)
            {
                StageComponent();
            }
        }

        /// <summary>
        /// The inverse of ShowEventData: each branch reads the controls that the matching layout
        /// method made visible. Only the fields that branch assigns are changed; the others keep
        /// their loaded values.
        /// </summary>
        public CloudOneTimeEvent1 GetEvent()
        {
            if (type == 0)
            {
                // The box holds degrees Celsius; the stored value goes through
                // UnitConvert.Temp_1C_To_K, and ShowEventData reverses this with Temp_1K_To_C.
                ote.value = (float)UnitConvert.Temp_1C_To_K((double)numericUpDownReference.Value);
            }
            else if (type == 1)
            {
                if (subtype == 0)
                {
                    // With the designer's two items this stores 0 or 1.
                    ote.value = comboBoxRef.SelectedIndex;
                }
                else if(subtype == 1 || subtype == 2)
                {
                    Color c = panelColor.BackColor;
                    int mode = comboBoxMode.SelectedIndex;
                    // The percentage is stored unconverted in value; value2 carries the mode.
                    ote.value = (float)numericUpDownReference.Value;

                    if(subtype == 1)
                    {
                        ote.value2 = mode;
                    }
                    else if(subtype == 2)
                    {
                        // Packs the on flag (mode index 1), the isColor and isWhite flags and the
                        // panel color into one int. ShowEventData unpacks it through
                        // BitConverter.GetBytes and the Common getters.
                        ote.value2 = Common.MergeOprModeAndColor(mode == 1, isColor, isWhite, c.ToRgbString());
                    }

                }
            }
            else if (type == 5 || type == 7 || type == 9)
            {
                // Types 5, 7 and 9 store the list index as is, so type 5 gives a level from 0 to
                // 4.
                ote.value = comboBoxRef.SelectedIndex;
            }
            else if (type == 2)
            {
                ote.value = (float)UnitConvert.Temp_1C_To_K((double)numericUpDownReference.Value);
                ote.value2 = comboBoxMode.SelectedIndex;
            }
            else if (type == 4)
            {
                var vPair = new ValueConvert.ValuePair
                {
                    mode = (byte)comboBoxMode.SelectedIndex,
                    temperature = (float)UnitConvert.Temp_1C_To_K((double)numericUpDownReference.Value)
                };
                // Mode byte and temperature share one float through ValueConvert; ShowEventData
                // splits it with CalcValuePair.
                ote.value = ValueConvert.CalcCombinedValue(vPair);
            }
            else if (type == 6)
            {
                // Index 0 stores 0 and any other selection stores 1.
                ote.value = comboBoxRef.SelectedIndex == 0 ? 0 : 1;
            }
            else if (type == 8)
            {
                ote.value = (float)numericUpDownReference.Value;
            }
            else
            {
                // Types with no reference input store the fixed value 1.
                ote.value = 1;
            }
           
            // Joins the date part of one picker with the time of day of the other.
            ote.time = dateTimePickerDate.Value.Date + dateTimePickerTime.Value.TimeOfDay;

            return ote;
        }

        /// <summary>
        /// Load runs after the constructor's layout, so each list already holds its items when
        /// indices are set.
        /// </summary>
        private void FormWeekPrgEventEdit_Load(object sender, EventArgs e)
        {
            ShowEventData();
        }


        /// <summary>
        /// Setting numericUpDownReference.Value here also raises ValueChanged, so the OK button
        /// state reflects the loaded value before the user edits anything.
        /// </summary>
        private void ShowEventData()
        {
            if (type == 0)
            {
                // Assigning a Value outside the box's Minimum and Maximum throws, as does casting
                // a non-finite float to decimal. The catch replaces such a value with 20.
                try
                {
                    numericUpDownReference.Value = (decimal) UnitConvert.Temp_1K_To_C(ote.value);
                }
                catch
                {
                    numericUpDownReference.Value = 20;
                }
            }
            else if (type == 1)
            {
                if(subtype == 0)
                {
                    // The float is truncated to an int and used directly as the list index.
                    comboBoxRef.SelectedIndex = (int)ote.value;
                }
                else if(subtype == 1 || subtype == 2)
                {
                    numericUpDownReference.Value = (decimal)ote.value;

                    if (subtype == 1)
                    {
                        comboBoxMode.SelectedIndex = ote.value2;
                    }
                    else if (subtype == 2)
                    {
                        // value2 is split into bytes; color, white flag, RGB flag and on/off mode
                        // are each read from those bytes by helpers.
                        byte[] rawColor = BitConverter.GetBytes(ote.value2);
                        Color c = rawColor.RGBToColor();
                        panelColor.BackColor = c;

                        isWhite = Common.GetWhiteMode(rawColor);
                        isColor = Common.GetRGBMode(rawColor);

                        comboBoxMode.SelectedIndex = Common.GetOPRMode(rawColor) ? 1 : 0;
                    }
                }
            }
            else if (type == 6 || type == 7 || type == 9)
            {
                // Zero selects index 0 and any nonzero value selects index 1; for type 6 this
                // mirrors GetEvent's encoding.
                comboBoxRef.SelectedIndex = ote.value == 0? 0 : 1;
            }
            else if (type == 2)
            {
                // Indices 0 to 3 match the designer's four mode items; anything higher selects
                // index 0.
                if (ote.value2 <= 3)
                {
                    comboBoxMode.SelectedIndex = ote.value2;
                }
                else
                {
                    comboBoxMode.SelectedIndex = 0;
                }
                try
                {
                    numericUpDownReference.Value = (decimal) UnitConvert.Temp_1K_To_C(ote.value);
                }
                catch
                {
                    numericUpDownReference.Value = 20;
                }
            }
            else if (type == 4)
            {
                var v = ValueConvert.CalcValuePair(ote.value);
                // Modes 0 to 5 match the six items HeatPump adds; any larger mode selects index 0.
                if (v.mode <= 5)
                {
                    comboBoxMode.SelectedIndex = v.mode;
                }
                else
                {
                    comboBoxMode.SelectedIndex = 0;
                }

                try
                {
                    numericUpDownReference.Value = (decimal) UnitConvert.Temp_1K_To_C(v.temperature);
                }
                catch
                {
                    numericUpDownReference.Value = 20;
                }
            }
            else if (type == 5)
            {
                comboBoxRef.SelectedIndex = ote.value == 0 ? 0 : 1;
                // Values up to 4 are truncated to a level index, e.g. 3.7 selects 3; larger values
                // select index 0.
                if (ote.value <= 4)
                {
                    comboBoxRef.SelectedIndex = (int) ote.value;
                }
                else
                {
                    comboBoxRef.SelectedIndex = 0;
                }
            }
            else if(type == 8)
            {
                numericUpDownReference.Value = (decimal) ote.value;
            }

            // Both pickers receive the full timestamp; each shows only its own part, and GetEvent
            // joins the parts again.
            dateTimePickerTime.Value = ote.time;
            dateTimePickerDate.Value = ote.time;
        }

        private void panelColor_DoubleClick(object sender, EventArgs e)
        {
            // The chooser starts from the color decoded from ote.value2, not from the panel's
            // current color.
            Color c = BitConverter.GetBytes(ote.value2).RGBToColor();

            FormChooseColor f = new FormChooseColor();
            f.SetColor(c);
            f.SetIsColor(isColor);
            f.SetIsWhite(isWhite);
            // Only OK copies the result to the panel and flags; the event receives it when
            // GetEvent runs.
            if (f.ShowDialog() == DialogResult.OK)
            {
                c = f.GetColor();
                isColor = f.GetIsColor();
                isWhite = f.GetIsWhite();
                panelColor.BackColor = c;
            }

            f.Close();
        }

        private void numericUpDownReference_KeyUp(object sender, KeyEventArgs e)
        {
            // Re-runs the limit check on every key release, so the OK button follows typed digits
            // as well as spin clicks.
            numericUpDownReference_ValueChanged(null, null);
        }

        private void numericUpDownReference_ValueChanged(object sender, EventArgs e)
        {
            // The cast truncates, e.g. 22.9 becomes 22, which passes a maximum of 22. The check
            // runs for every layout, including the percentage ones, against the same limits.
            var value = (int) numericUpDownReference.Value;

            if (maxRefValue < value)
            {
                referenceErrorProvider.SetError(numericUpDownReference, 
                    "Reference temperaturen er større end grænseværdien for en af termostaterne på varmestyringen.\n" +
                    $"Reference temperatur er for høj. Reference Temperaturen skal maximum være {maxRefValue} °C");

                // Disabling OK blocks the dialog's OK result while the value is outside the
                // limits; an in-range value re-enables it below.
                buttonApply.Enabled = false;
            }
            else if (minRefValue > value)
            {
                referenceErrorProvider.SetError(numericUpDownReference, 
                    "Reference temperaturen er mindre end grænseværdien for en af termostaterne på varmestyringen.\n" +
                    $"Reference temperatur er for lav. Reference Temperaturen skal minimum være {minRefValue} °C");

                buttonApply.Enabled = false;
            }
            else
            {
                referenceErrorProvider.Clear();

                buttonApply.Enabled = true;
            }
        }

        private void OnlyTemperature()
        {
            numericUpDownReference.Visible = true;
            // These bounds make ShowEventData's fallback apply to temperatures outside 0 to 100.
            numericUpDownReference.Maximum = 100;
            numericUpDownReference.Minimum = 0;
            comboBoxRef.Visible = false;
            labelReference.Visible = true;
            labelReference.Text = "Reference [°C]";

            comboBoxMode.Visible = false;
            labelMode.Visible = false;

            referenceErrorProvider = new ErrorProvider();
        }

        /// <summary>
        /// Subtype 0 keeps the designer's on/off list. Subtypes 1 and 2 swap it for the percentage
        /// box and reuse the mode list as an off/on choice.
        /// </summary>
        private void OnAndOff()
        {
            numericUpDownReference.Visible = false;
            comboBoxRef.Visible = true;
            labelReference.Visible = true;
            labelReference.Text = "Reference";

            if (subtype == 0)
            {
                numericUpDownReference.Visible = false;
                comboBoxRef.Visible = true;

                labelMode.Visible = false;
                comboBoxMode.Visible = false;
            }
            else if(subtype == 1 || subtype == 2)
            {
                numericUpDownReference.Maximum = 100;
                numericUpDownReference.Visible = true;
                comboBoxRef.Visible = false;
                labelReference.Text = "Reference [%]";

                labelMode.Text = "Reference";
                labelMode.Visible = true;
                comboBoxMode.Visible = true;
                comboBoxMode.Items.Clear();
                comboBoxMode.Items.Add("Sluk");
                comboBoxMode.Items.Add("Tænd");
            }

            // The color row appears only when value2 carries a packed color.
            if (subtype == 2)
            {
                labelColor.Visible = true;
                panelColor.Visible = true;
            }
        }

        /// <summary>
        /// Keeps the designer's four mode items, matching ShowEventData's check of value2 against
        /// 3.
        /// </summary>
        private void TemeratureAndMode()
        {
            numericUpDownReference.Visible = true;
            comboBoxRef.Visible = false;
            labelReference.Visible = true;
            labelReference.Text = "Reference [°C]";
            comboBoxMode.Visible = true;
            labelMode.Visible = true;
        }

        /// <summary>
        /// Hides every reference input; GetEvent stores 1 for this type.
        /// </summary>
        private void OnlyEvent()
        {
            numericUpDownReference.Visible = false;
            comboBoxRef.Visible = false;
            labelReference.Visible = false;
            labelReference.Text = "Reference [°C]";
            comboBoxMode.Visible = false;
            labelMode.Visible = false;
        }

        /// <summary>
        /// Six modes, indexed 0 to 5; GetEvent stores the index as the mode byte of the packed
        /// value.
        /// </summary>
        private void HeatPump()
        {
            numericUpDownReference.Visible = true;
            comboBoxRef.Visible = false;
            labelReference.Visible = true;
            labelReference.Text = "Reference [°C]";
            comboBoxMode.Visible = true;
            labelMode.Visible = true;
            comboBoxMode.Items.Clear();
            comboBoxMode.Items.Add("Sluk");
            comboBoxMode.Items.Add("Frostsikring");
            comboBoxMode.Items.Add("Auto");
            comboBoxMode.Items.Add("Varme");
            comboBoxMode.Items.Add("Køle");
            comboBoxMode.Items.Add("Blæse");
        }

        /// <summary>
        /// Five choices, so the stored index runs from 0 to 4.
        /// </summary>
        private void VentilationWithLevels()
        {
            numericUpDownReference.Visible = false;
            comboBoxRef.Visible = true;
            comboBoxRef.Items.Clear();
            comboBoxRef.Items.Add("Sluk");
            comboBoxRef.Items.Add("Niveau 1");
            comboBoxRef.Items.Add("Niveau 2");
            comboBoxRef.Items.Add("Niveau 3");
            comboBoxRef.Items.Add("Niveau 4");
            labelReference.Visible = true;
            labelReference.Text = "Reference";

            comboBoxMode.Visible = false;
            labelMode.Visible = false;
        }

        private void KeyLockControl()
        {
            numericUpDownReference.Visible = false;
            comboBoxMode.Visible = false;
            labelReference.Visible = true;
            labelReference.Text = "Reference";
            labelMode.Visible = false;
            comboBoxRef.Visible = true;
            comboBoxRef.Items.Clear();
            comboBoxRef.Items.Add("Lås");
            comboBoxRef.Items.Add("Lås op");
            // Lock is preselected; ShowEventData then selects the event's own value.
            comboBoxRef.SelectedIndex = 0;
        }

        /// <summary>
        /// Two choices whose index GetEvent stores as 0 or 1.
        /// </summary>
        private void SecurityAlarm()
        {
            numericUpDownReference.Visible = false;
            comboBoxRef.Visible = true;
            labelReference.Visible = true;
            labelReference.Text = "Reference";
            comboBoxRef.Items.Clear();
            comboBoxRef.Items.Add("Frakobl");
            comboBoxRef.Items.Add("Tilkobl");

            comboBoxMode.Visible = false;
            labelMode.Visible = false;
        }

        /// <summary>
        /// Reuses the numeric box for a percentage; GetEvent stores it unconverted.
        /// </summary>
        private void VentilationWithPercentage()
        {
            numericUpDownReference.Maximum = 100;
            numericUpDownReference.Visible = true;
            comboBoxRef.Visible = false;
            labelReference.Visible = true;
            labelReference.Text = "Reference [%]";
            labelMode.Visible = false;
            comboBoxMode.Visible = false;
        }

        /// <summary>
        /// Same two choices as SecurityAlarm, stored the same way.
        /// </summary>
        private void StageComponent()
        {
            numericUpDownReference.Visible = false;
            comboBoxRef.Visible = true;
            labelReference.Visible = true;
            labelReference.Text = "Reference";
            comboBoxRef.Items.Clear();
            comboBoxRef.Items.Add("Frakobl");
            comboBoxRef.Items.Add("Tilkobl");
            comboBoxMode.Visible = false;
            labelMode.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Apply and Cancel carry DialogResult values and are set as AcceptButton and CancelButton,
        /// so clicking them or pressing Enter or Escape closes the dialog with that result. The
        /// numeric box starts at 5 and the mode list holds four items until a layout method
        /// replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormOnetimeEventEdit));
            this.dateTimePickerTime = new DateTimePicker();
            this.numericUpDownReference = new NumericUpDown();
            this.panel1 = new Panel();
            this.labelColor = new Label();
            this.panelColor = new Panel();
            this.comboBoxMode = new ComboBox();
            this.comboBoxRef = new ComboBox();
            this.dateTimePickerDate = new DateTimePicker();
            this.labelMode = new Label();
            this.labelReference = new Label();
            this.label1 = new Label();
            this.buttonApply = new Button();
            this.buttonCancel = new Button();
            this.referenceErrorProvider = new ErrorProvider(this.components);
            ((ISupportInitialize)(this.numericUpDownReference)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.referenceErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePickerTime
            // 
            this.dateTimePickerTime.CustomFormat = "HH:mm";
            this.dateTimePickerTime.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerTime.Location = new Point(142, 19);
            this.dateTimePickerTime.Name = "dateTimePickerTime";
            this.dateTimePickerTime.ShowUpDown = true;
            this.dateTimePickerTime.Size = new Size(55, 20);
            this.dateTimePickerTime.TabIndex = 3;
            // 
            // numericUpDownReference
            // 
            this.numericUpDownReference.CausesValidation = false;
            this.numericUpDownReference.Location = new Point(135, 56);
            this.numericUpDownReference.Name = "numericUpDownReference";
            this.numericUpDownReference.Size = new Size(62, 20);
            this.numericUpDownReference.TabIndex = 1;
            this.numericUpDownReference.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownReference.ValueChanged += new EventHandler(this.numericUpDownReference_ValueChanged);
            this.numericUpDownReference.KeyUp += new KeyEventHandler(this.numericUpDownReference_KeyUp);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.LightSteelBlue;
            this.panel1.Controls.Add(this.labelColor);
            this.panel1.Controls.Add(this.panelColor);
            this.panel1.Controls.Add(this.comboBoxMode);
            this.panel1.Controls.Add(this.comboBoxRef);
            this.panel1.Controls.Add(this.dateTimePickerDate);
            this.panel1.Controls.Add(this.labelMode);
            this.panel1.Controls.Add(this.labelReference);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dateTimePickerTime);
            this.panel1.Controls.Add(this.numericUpDownReference);
            this.panel1.Location = new Point(12, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(247, 153);
            this.panel1.TabIndex = 12;
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Location = new Point(52, 110);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new Size(34, 13);
            this.labelColor.TabIndex = 22;
            this.labelColor.Text = "Farve";
            this.labelColor.Visible = false;
            // 
            // panelColor
            // 
            this.panelColor.Location = new Point(135, 110);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new Size(70, 21);
            this.panelColor.TabIndex = 15;
            this.panelColor.Visible = false;
            this.panelColor.DoubleClick += new EventHandler(this.panelColor_DoubleClick);
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMode.FlatStyle = FlatStyle.Popup;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {
            "Sluk",
            "Auto",
            "Varme",
            "Køle"});
            this.comboBoxMode.Location = new Point(135, 83);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new Size(70, 21);
            this.comboBoxMode.TabIndex = 14;
            // 
            // comboBoxRef
            // 
            this.comboBoxRef.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxRef.FlatStyle = FlatStyle.Popup;
            this.comboBoxRef.FormattingEnabled = true;
            this.comboBoxRef.Items.AddRange(new object[] {
            "Sluk",
            "Tænd"});
            this.comboBoxRef.Location = new Point(135, 56);
            this.comboBoxRef.Name = "comboBoxRef";
            this.comboBoxRef.Size = new Size(70, 21);
            this.comboBoxRef.TabIndex = 13;
            // 
            // dateTimePickerDate
            // 
            this.dateTimePickerDate.Format = DateTimePickerFormat.Short;
            this.dateTimePickerDate.Location = new Point(39, 19);
            this.dateTimePickerDate.Name = "dateTimePickerDate";
            this.dateTimePickerDate.Size = new Size(97, 20);
            this.dateTimePickerDate.TabIndex = 4;
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Location = new Point(52, 82);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new Size(34, 13);
            this.labelMode.TabIndex = 1;
            this.labelMode.Text = "Mode";
            // 
            // labelReference
            // 
            this.labelReference.AutoSize = true;
            this.labelReference.Location = new Point(52, 58);
            this.labelReference.Name = "labelReference";
            this.labelReference.Size = new Size(77, 13);
            this.labelReference.TabIndex = 1;
            this.labelReference.Text = "Reference [°C]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(22, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tid";
            // 
            // buttonApply
            // 
            this.buttonApply.DialogResult = DialogResult.OK;
            this.buttonApply.Image = EnergyControl.Properties.Resources.CheckMarkGreen_24;
            this.buttonApply.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonApply.Location = new Point(184, 169);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new Size(75, 32);
            this.buttonApply.TabIndex = 10;
            this.buttonApply.Text = "OK";
            this.buttonApply.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonApply.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Image = EnergyControl.Properties.Resources.Restart_22;
            this.buttonCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new Point(103, 169);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 32);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Fortryd";
            this.buttonCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // referenceErrorProvider
            // 
            this.referenceErrorProvider.ContainerControl = this;
            // 
            // FormOnetimeEventEdit
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(271, 212);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormOnetimeEventEdit";
            this.Text = "Engangsprogram";
            this.Load += new EventHandler(this.FormWeekPrgEventEdit_Load);
            ((ISupportInitialize)(this.numericUpDownReference)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.referenceErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
