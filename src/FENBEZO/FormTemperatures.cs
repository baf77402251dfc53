/*
 * Shows the floor heating settings of one house in an editable grid and writes them back on
 * Anvend. The constructor asks Floors which floor slots the house type uses. For each slot it
 * takes the entry from house.cnf.floorTempConfig, the live reading and its reference, and adds a
 * row whose Tag is that entry. Temperatures are held in kelvin and shown in °C through C.
 * buttonApply_Click reads the cells back by column index through K, updates the tagged entries,
 * sends the configuration once and closes. Luk closes without writing anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.Devices;
using EnergyControl.Sys;
using EnergyControl.Util;

namespace EnergyControl.FENBEZO
{
    /// <summary>
    /// The floor temperature controls of a house, one row per floor its type has (the rows and names
    /// of FormGaldetroHouse): the reading with its reference, the references per house state, manual,
    /// the alarm limits (kelvin, shown in °C) and the sensor offset. Anvend writes the rows into the
    /// house configuration and sends it.
    /// </summary>
    public class FormTemperatures : Form
    {
        /// <summary>
        /// The house whose configuration entries the rows refer to and which is told to send it.
        /// </summary>
        private GALDETRO_House house;

        public FormTemperatures(GALDETRO_House house)
        {
            InitializeComponent();
            this.house = house;
            this.Text = String.Format("Temperaturstyring - {0}", house.name);
            // Indexed by FLOOR_TYPE, as cnf.floorTempConfig.
            MeasuredValue[] temps = { house.temperatureFloorBed, house.temperatureFloorBath, house.temperatureFloorRoom, house.temperatureFloorBath2, house.temperatureFloorBath3 };
            // Same slot order as temps, so one FLOOR_TYPE index picks the reading, its reference
            // and the config entry.
            MeasuredValue[] refs = { house.temperatureRefFloorBed, house.temperatureRefFloorBath, house.temperatureRefFloorRoom, house.temperatureRefFloorBath2, house.temperatureRefFloorBath3 };
            foreach (var floor in Floors(house.houseType))
            {
                GALDETRO_House.FloorTempConfig f = house.cnf.floorTempConfig[(int)floor.Key];
                MeasuredValue temp = temps[(int)floor.Key];
                // The reference is shown even when the reading is unavailable, giving for example
                // "-- (22.0 °C)".
                string actual = String.Format("{0} ({1:0.0} °C)", temp.available ? String.Format("{0:0.0} °C", UnitConvert.Temp_1K_To_C(temp.value)) : "--", UnitConvert.Temp_1K_To_C(refs[(int)floor.Key].value));
                // The cell order must match the column order in InitializeComponent and the
                // indexes 2 to 10 read in buttonApply_Click; the offset is only rounded, not
                // converted.
                int r = dataGridViewFloors.Rows.Add(floor.Value, actual, C(f.refAntiFreeze), C(f.refInhabited), C(f.refService), C(f.refManual), C(f.refGuest), f.manual, C(f.alarmLimitLow), C(f.alarmLimitHigh), Math.Round(f.sensorOffset, 1));
                // The row keeps its config entry, so Apply knows which entry to update.
                dataGridViewFloors.Rows[r].Tag = f;
            }
        }

        /// <summary>
        /// The floors the house type controls, with the names FormGaldetroHouse gives them; type A
        /// (and A18) controls none.
        /// </summary>
        static List<KeyValuePair<GALDETRO_House.GaldetroConfig.FLOOR_TYPE, string>> Floors(HOUSE_TYPE type)
        {
            var floors = new List<KeyValuePair<GALDETRO_House.GaldetroConfig.FLOOR_TYPE, string>>();
            Action<GALDETRO_House.GaldetroConfig.FLOOR_TYPE, string> add = (t, n) => floors.Add(new KeyValuePair<GALDETRO_House.GaldetroConfig.FLOOR_TYPE, string>(t, n));
            // House types without a case, such as A, get an empty list and so a grid with no rows.
            switch (type)
            {
                case HOUSE_TYPE.B:
                case HOUSE_TYPE.C:
                    add(GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH, "Gulv, bad");
                    add(GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM, "Gulv, ophold");
                    // B and C share the bath and living floors; only B adds the bed floor.
                    if (type == HOUSE_TYPE.B)
                        add(GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED, "Gulv, sove");
                    break;
                // F18 fills all five slots under its own room names, so the FLOOR_TYPE value gives
                // the slot and not the room.
                case HOUSE_TYPE.F18:
                    add(GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BED, "Gulv, Entre");
                    add(GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH, "Gulv, Ophold");
                    add(GALDETRO_House.GaldetroConfig.FLOOR_TYPE.ROOM, "Gulv, Bad spa");
                    add(GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH2, "Gulv, Bad køkken");
                    add(GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH3, "Gulv, Bad stue");
                    break;
            }
            return floors;
        }

        /// <summary>
        /// Kelvin from the configuration to °C, rounded to one decimal as shown in the grid.
        /// </summary>
        static double C(float kelvin)
        {
            return Math.Round(UnitConvert.Temp_1K_To_C(kelvin), 1);
        }

        /// <summary>
        /// Reverse of C for a grid cell, taking the numeric value the cell holds as °C.
        /// </summary>
        static float K(object celsius)
        {
            return (float)UnitConvert.Temp_1C_To_K(Convert.ToDouble(celsius));
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited; without this, the last typed value would not yet
            // be in Cells.
            dataGridViewFloors.EndEdit();
            // Every row is written back, changed or not.
            foreach (DataGridViewRow row in dataGridViewFloors.Rows)
            {
                GALDETRO_House.FloorTempConfig f = (GALDETRO_House.FloorTempConfig)row.Tag;
                f.refAntiFreeze = K(row.Cells[2].Value);
                f.refInhabited = K(row.Cells[3].Value);
                f.refService = K(row.Cells[4].Value);
                f.refManual = K(row.Cells[5].Value);
                f.refGuest = K(row.Cells[6].Value);
                f.manual = (bool)row.Cells[7].Value;
                f.alarmLimitLow = K(row.Cells[8].Value);
                f.alarmLimitHigh = K(row.Cells[9].Value);
                // The offset is stored as entered, with no kelvin conversion.
                f.sensorOffset = (float)Convert.ToDouble(row.Cells[10].Value);
            }
            // Sent once, after all rows are updated.
            house.SendConfiguration();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        private DataGridView dataGridViewFloors;
        private Button buttonApply;
        private Button buttonClose;
        private DataGridViewTextBoxColumn ColumnName;
        private DataGridViewTextBoxColumn ColumnActual;
        private DataGridViewTextBoxColumn ColumnRefAntiFreeze;
        private DataGridViewTextBoxColumn ColumnRefInhabited;
        private DataGridViewTextBoxColumn ColumnRefService;
        private DataGridViewTextBoxColumn ColumnRefManual;
        private DataGridViewTextBoxColumn ColumnRefGuest;
        private DataGridViewCheckBoxColumn ColumnManual;
        private DataGridViewTextBoxColumn ColumnAlarmLow;
        private DataGridViewTextBoxColumn ColumnAlarmHigh;
        private DataGridViewTextBoxColumn ColumnOffset;

        /// <summary>
        /// The order of the AddRange columns fixes the cell indexes used by the constructor and
        /// buttonApply_Click; Anvend is the form's AcceptButton and Luk its CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewFloors = new DataGridView();
            this.buttonApply = new Button();
            this.buttonClose = new Button();
            this.ColumnName = new DataGridViewTextBoxColumn();
            this.ColumnActual = new DataGridViewTextBoxColumn();
            this.ColumnRefAntiFreeze = new DataGridViewTextBoxColumn();
            this.ColumnRefInhabited = new DataGridViewTextBoxColumn();
            this.ColumnRefService = new DataGridViewTextBoxColumn();
            this.ColumnRefManual = new DataGridViewTextBoxColumn();
            this.ColumnRefGuest = new DataGridViewTextBoxColumn();
            this.ColumnManual = new DataGridViewCheckBoxColumn();
            this.ColumnAlarmLow = new DataGridViewTextBoxColumn();
            this.ColumnAlarmHigh = new DataGridViewTextBoxColumn();
            this.ColumnOffset = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridViewFloors)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewFloors
            // 
            this.dataGridViewFloors.Columns.AddRange(new DataGridViewColumn[] { this.ColumnName, this.ColumnActual, this.ColumnRefAntiFreeze, this.ColumnRefInhabited, this.ColumnRefService, this.ColumnRefManual, this.ColumnRefGuest, this.ColumnManual, this.ColumnAlarmLow, this.ColumnAlarmHigh, this.ColumnOffset});
            this.dataGridViewFloors.AllowUserToAddRows = false;
            this.dataGridViewFloors.AllowUserToDeleteRows = false;
            this.dataGridViewFloors.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFloors.RowHeadersVisible = false;
            this.dataGridViewFloors.Location = new Point(12, 12);
            this.dataGridViewFloors.Name = "dataGridViewFloors";
            this.dataGridViewFloors.Size = new Size(820, 160);
            this.dataGridViewFloors.TabIndex = 0;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new Point(646, 184);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new Size(90, 28);
            this.buttonApply.TabIndex = 1;
            this.buttonApply.Text = "Anvend";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(742, 184);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(90, 28);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Luk";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "Gulv";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Width = 110;
            // 
            // ColumnActual
            // 
            this.ColumnActual.HeaderText = "Aktuel (ref.)";
            this.ColumnActual.Name = "ColumnActual";
            this.ColumnActual.ReadOnly = true;
            this.ColumnActual.Width = 120;
            // 
            // ColumnRefAntiFreeze
            // 
            this.ColumnRefAntiFreeze.HeaderText = "Frostsikring";
            this.ColumnRefAntiFreeze.Name = "ColumnRefAntiFreeze";
            this.ColumnRefAntiFreeze.ValueType = typeof(double);
            this.ColumnRefAntiFreeze.Width = 65;
            // 
            // ColumnRefInhabited
            // 
            this.ColumnRefInhabited.HeaderText = "Beboet";
            this.ColumnRefInhabited.Name = "ColumnRefInhabited";
            this.ColumnRefInhabited.ValueType = typeof(double);
            this.ColumnRefInhabited.Width = 65;
            // 
            // ColumnRefService
            // 
            this.ColumnRefService.HeaderText = "Service";
            this.ColumnRefService.Name = "ColumnRefService";
            this.ColumnRefService.ValueType = typeof(double);
            this.ColumnRefService.Width = 65;
            // 
            // ColumnRefManual
            // 
            this.ColumnRefManual.HeaderText = "Manuel ref.";
            this.ColumnRefManual.Name = "ColumnRefManual";
            this.ColumnRefManual.ValueType = typeof(double);
            this.ColumnRefManual.Width = 65;
            // 
            // ColumnRefGuest
            // 
            this.ColumnRefGuest.HeaderText = "Gæst";
            this.ColumnRefGuest.Name = "ColumnRefGuest";
            this.ColumnRefGuest.ValueType = typeof(double);
            this.ColumnRefGuest.Width = 65;
            // 
            // ColumnManual
            // 
            this.ColumnManual.HeaderText = "Manuel";
            this.ColumnManual.Name = "ColumnManual";
            this.ColumnManual.Width = 55;
            // 
            // ColumnAlarmLow
            // 
            this.ColumnAlarmLow.HeaderText = "Alarm lav";
            this.ColumnAlarmLow.Name = "ColumnAlarmLow";
            this.ColumnAlarmLow.ValueType = typeof(double);
            this.ColumnAlarmLow.Width = 65;
            // 
            // ColumnAlarmHigh
            // 
            this.ColumnAlarmHigh.HeaderText = "Alarm høj";
            this.ColumnAlarmHigh.Name = "ColumnAlarmHigh";
            this.ColumnAlarmHigh.ValueType = typeof(double);
            this.ColumnAlarmHigh.Width = 65;
            // 
            // ColumnOffset
            // 
            this.ColumnOffset.HeaderText = "Offset";
            this.ColumnOffset.Name = "ColumnOffset";
            this.ColumnOffset.ValueType = typeof(double);
            this.ColumnOffset.Width = 65;
            // 
            // FormTemperatures
            // 
            this.AcceptButton = this.buttonApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(844, 224);
            this.Controls.Add(this.dataGridViewFloors);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTemperatures";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.dataGridViewFloors)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
