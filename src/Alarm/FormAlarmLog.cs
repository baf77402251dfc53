/*
 * Shows the installation's alarms for a chosen span of days and lets a user who is not read-only
 * acknowledge them. Each load or update writes the filter built from the controls into AlarmLog,
 * asks it to fetch the log, then reads its alarm list and rebuilds the list view with the newest
 * alarm first. Each row keeps its AlarmEntry in Tag, and the acknowledge handler reads it back to
 * change that row in place without a reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.Sys;

namespace EnergyControl.Alarm
{
    /// <summary>
    /// The installation's alarm log within the filter's window (whole days from the first to the
    /// last date), narrowed by acknowledgement and priority. A selected alarm is acknowledged
    /// through AlarmLog.Acknowledge. The newest alarm comes first.
    /// </summary>
    public class FormAlarmLog : Form
    {
        private PrioHelp prioHelp = new PrioHelp();

        private IContainer components;
        private GroupBox groupBoxFilter;
        private Label labelFrom;
        private DateTimePicker dateTimePickerFrom;
        private Label labelTo;
        private DateTimePicker dateTimePickerTo;
        private CheckBox checkBoxAckYes;
        private CheckBox checkBoxAckNo;
        private CheckBox checkBoxPriHigh;
        private CheckBox checkBoxPriMid;
        private CheckBox checkBoxPriLow;
        private Button buttonUpdate;
        private ListView listViewAlarms;
        private ColumnHeader columnHeaderAppear;
        private ColumnHeader columnHeaderDisappear;
        private ColumnHeader columnHeaderSource;
        private ColumnHeader columnHeaderText;
        private ColumnHeader columnHeaderPriority;
        private ColumnHeader columnHeaderAck;
        private Button buttonAck;
        private Button buttonClose;

        public FormAlarmLog()
        {
            InitializeComponent();
            // The default span is the last seven days plus today; GetFilter widens it to whole
            // days, so eight days are covered, from seven days back at midnight to tomorrow at
            // midnight.
            dateTimePickerFrom.Value = DateTime.Today.AddDays(-7);
            dateTimePickerTo.Value = DateTime.Today;
            // Read-only users can view and filter, but the acknowledge button stays off.
            buttonAck.Enabled = !Global.User.IsReadOnly();
        }

        /// <summary>
        /// The filter of the controls: from the start of the first day to the end of the last.
        /// </summary>
        private AlarmLogFilter GetFilter()
        {
            // Both picker values are cut to their date, so a time of day left in a picker does not
            // shorten the span; picking day 3 to day 5 gives from day 3 at 00:00 to day 6 at
            // 00:00.
            return new AlarmLogFilter()
            {
                InstallationID = Global.User.InstallationID,
                from = dateTimePickerFrom.Value.Date,
                To = dateTimePickerTo.Value.Date.AddDays(1),
                AckYes = checkBoxAckYes.Checked,
                AckNo = checkBoxAckNo.Checked,
                PriHigh = checkBoxPriHigh.Checked,
                PriMid = checkBoxPriMid.Checked,
                PriLow = checkBoxPriLow.Checked
            };
        }

        private void ShowAlarms()
        {
            // The filter is set before the log is fetched, and the list is read after that, so the
            // three calls must stay in this order.
            AlarmLog.SetAlarmLogFilter(GetFilter());
            AlarmLog.GetAlarmLog();

            // Redraw is held while the list is refilled, and clearing it first keeps repeated
            // updates from doubling the rows.
            listViewAlarms.BeginUpdate();
            listViewAlarms.Items.Clear();
            // A null list is shown as an empty one.
            foreach (AlarmEntry ae in (AlarmLog.GetAlarmList() ?? new List<AlarmEntry>()).OrderByDescending(x => x.TimeAppear))
            {
                ListViewItem item = new ListViewItem(ae.TimeAppear.ToLocalTime().ToString("dd-MM-yyyy HH:mm"));
                // An alarm with no disappear time is still present, so its cell is left empty; a
                // missing device likewise leaves the source empty.
                item.SubItems.Add(ae.TimeDisappear?.ToLocalTime().ToString("dd-MM-yyyy HH:mm") ?? "");
                item.SubItems.Add(ae.Device?.Name ?? "");
                item.SubItems.Add(ae.Text);
                item.SubItems.Add(prioHelp.FromIdx((int)ae.Priority));
                // This is the cell at index 5, which buttonAck_Click rewrites, so the order of
                // these Add calls must match the column headers.
                item.SubItems.Add(ae.Ack ? "Ja " + ae.Init : "Nej");
                item.BackColor = RowColor(ae);
                item.Tag = ae;
                listViewAlarms.Items.Add(item);
            }
            listViewAlarms.EndUpdate();
        }

        /// <summary>
        /// A present alarm is red until it is acknowledged, then khaki; a disappeared one white.
        /// </summary>
        private static Color RowColor(AlarmEntry ae)
        {
            return ae.Disappeared ? Color.White : (ae.Ack ? Color.Khaki : Color.LightCoral);
        }

        private void FormAlarmLog_Load(object sender, EventArgs e)
        {
            ShowAlarms();
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            ShowAlarms();
        }

        /// <summary>
        /// The selected alarms that are not acknowledged yet are acknowledged in the user's name.
        /// </summary>
        private void buttonAck_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewAlarms.SelectedItems)
            {
                AlarmEntry ae = (AlarmEntry)item.Tag;
                // Alarms that are already acknowledged are skipped, so a mixed selection changes
                // only the open ones.
                if (!ae.Ack)
                {
                    AlarmLog.Acknowledge(ae, Global.User.UserName);
                    // The row is changed in place rather than reloaded; its text and colour are
                    // read from the entry after the call, so they show the state Acknowledge left
                    // in it.
                    item.SubItems[5].Text = "Ja " + ae.Init;
                    item.BackColor = RowColor(ae);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBoxFilter = new GroupBox();
            this.labelFrom = new Label();
            this.dateTimePickerFrom = new DateTimePicker();
            this.labelTo = new Label();
            this.dateTimePickerTo = new DateTimePicker();
            this.checkBoxAckYes = new CheckBox();
            this.checkBoxAckNo = new CheckBox();
            this.checkBoxPriHigh = new CheckBox();
            this.checkBoxPriMid = new CheckBox();
            this.checkBoxPriLow = new CheckBox();
            this.buttonUpdate = new Button();
            this.listViewAlarms = new ListView();
            this.columnHeaderAppear = new ColumnHeader();
            this.columnHeaderDisappear = new ColumnHeader();
            this.columnHeaderSource = new ColumnHeader();
            this.columnHeaderText = new ColumnHeader();
            this.columnHeaderPriority = new ColumnHeader();
            this.columnHeaderAck = new ColumnHeader();
            this.buttonAck = new Button();
            this.buttonClose = new Button();
            this.groupBoxFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFilter
            // 
            this.groupBoxFilter.Controls.Add(this.labelFrom);
            this.groupBoxFilter.Controls.Add(this.dateTimePickerFrom);
            this.groupBoxFilter.Controls.Add(this.labelTo);
            this.groupBoxFilter.Controls.Add(this.dateTimePickerTo);
            this.groupBoxFilter.Controls.Add(this.checkBoxAckYes);
            this.groupBoxFilter.Controls.Add(this.checkBoxAckNo);
            this.groupBoxFilter.Controls.Add(this.checkBoxPriHigh);
            this.groupBoxFilter.Controls.Add(this.checkBoxPriMid);
            this.groupBoxFilter.Controls.Add(this.checkBoxPriLow);
            this.groupBoxFilter.Controls.Add(this.buttonUpdate);
            this.groupBoxFilter.Location = new Point(12, 8);
            this.groupBoxFilter.Name = "groupBoxFilter";
            this.groupBoxFilter.Size = new Size(860, 52);
            this.groupBoxFilter.TabIndex = 0;
            this.groupBoxFilter.TabStop = false;
            this.groupBoxFilter.Text = "Filter";
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new Point(10, 23);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new Size(21, 13);
            this.labelFrom.TabIndex = 0;
            this.labelFrom.Text = "Fra";
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.CustomFormat = "dd-MM-yyyy";
            this.dateTimePickerFrom.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerFrom.Location = new Point(37, 19);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new Size(100, 20);
            this.dateTimePickerFrom.TabIndex = 1;
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new Point(150, 23);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new Size(16, 13);
            this.labelTo.TabIndex = 2;
            this.labelTo.Text = "Til";
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.CustomFormat = "dd-MM-yyyy";
            this.dateTimePickerTo.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerTo.Location = new Point(172, 19);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new Size(100, 20);
            this.dateTimePickerTo.TabIndex = 3;
            // 
            // checkBoxAckYes
            // 
            this.checkBoxAckYes.AutoSize = true;
            this.checkBoxAckYes.Checked = true;
            this.checkBoxAckYes.CheckState = CheckState.Checked;
            this.checkBoxAckYes.Location = new Point(295, 21);
            this.checkBoxAckYes.Name = "checkBoxAckYes";
            this.checkBoxAckYes.Size = new Size(74, 17);
            this.checkBoxAckYes.TabIndex = 4;
            this.checkBoxAckYes.Text = "Kvitteret";
            this.checkBoxAckYes.UseVisualStyleBackColor = true;
            // 
            // checkBoxAckNo
            // 
            this.checkBoxAckNo.AutoSize = true;
            this.checkBoxAckNo.Checked = true;
            this.checkBoxAckNo.CheckState = CheckState.Checked;
            this.checkBoxAckNo.Location = new Point(380, 21);
            this.checkBoxAckNo.Name = "checkBoxAckNo";
            this.checkBoxAckNo.Size = new Size(100, 17);
            this.checkBoxAckNo.TabIndex = 5;
            this.checkBoxAckNo.Text = "Ikke kvitteret";
            this.checkBoxAckNo.UseVisualStyleBackColor = true;
            // 
            // checkBoxPriHigh
            // 
            this.checkBoxPriHigh.AutoSize = true;
            this.checkBoxPriHigh.Checked = true;
            this.checkBoxPriHigh.CheckState = CheckState.Checked;
            this.checkBoxPriHigh.Location = new Point(500, 21);
            this.checkBoxPriHigh.Name = "checkBoxPriHigh";
            this.checkBoxPriHigh.Size = new Size(46, 17);
            this.checkBoxPriHigh.TabIndex = 6;
            this.checkBoxPriHigh.Text = "Høj";
            this.checkBoxPriHigh.UseVisualStyleBackColor = true;
            // 
            // checkBoxPriMid
            // 
            this.checkBoxPriMid.AutoSize = true;
            this.checkBoxPriMid.Checked = true;
            this.checkBoxPriMid.CheckState = CheckState.Checked;
            this.checkBoxPriMid.Location = new Point(555, 21);
            this.checkBoxPriMid.Name = "checkBoxPriMid";
            this.checkBoxPriMid.Size = new Size(64, 17);
            this.checkBoxPriMid.TabIndex = 7;
            this.checkBoxPriMid.Text = "Mellem";
            this.checkBoxPriMid.UseVisualStyleBackColor = true;
            // 
            // checkBoxPriLow
            // 
            this.checkBoxPriLow.AutoSize = true;
            this.checkBoxPriLow.Checked = true;
            this.checkBoxPriLow.CheckState = CheckState.Checked;
            this.checkBoxPriLow.Location = new Point(630, 21);
            this.checkBoxPriLow.Name = "checkBoxPriLow";
            this.checkBoxPriLow.Size = new Size(46, 17);
            this.checkBoxPriLow.TabIndex = 8;
            this.checkBoxPriLow.Text = "Lav";
            this.checkBoxPriLow.UseVisualStyleBackColor = true;
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Image = EnergyControl.Properties.Resources.Restart2_16;
            this.buttonUpdate.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonUpdate.Location = new Point(760, 15);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new Size(90, 28);
            this.buttonUpdate.TabIndex = 9;
            this.buttonUpdate.Text = "Opdater";
            this.buttonUpdate.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new EventHandler(this.buttonUpdate_Click);
            // 
            // listViewAlarms
            // 
            this.listViewAlarms.Columns.AddRange(new ColumnHeader[] {
            this.columnHeaderAppear,
            this.columnHeaderDisappear,
            this.columnHeaderSource,
            this.columnHeaderText,
            this.columnHeaderPriority,
            this.columnHeaderAck});
            this.listViewAlarms.FullRowSelect = true;
            this.listViewAlarms.HideSelection = false;
            this.listViewAlarms.Location = new Point(12, 68);
            this.listViewAlarms.Name = "listViewAlarms";
            this.listViewAlarms.Size = new Size(860, 380);
            this.listViewAlarms.TabIndex = 1;
            this.listViewAlarms.UseCompatibleStateImageBehavior = false;
            this.listViewAlarms.View = View.Details;
            // 
            // columnHeaderAppear
            // 
            this.columnHeaderAppear.Text = "Opstået";
            this.columnHeaderAppear.Width = 110;
            // 
            // columnHeaderDisappear
            // 
            this.columnHeaderDisappear.Text = "Forsvundet";
            this.columnHeaderDisappear.Width = 110;
            // 
            // columnHeaderSource
            // 
            this.columnHeaderSource.Text = "Kilde";
            this.columnHeaderSource.Width = 130;
            // 
            // columnHeaderText
            // 
            this.columnHeaderText.Text = "Tekst";
            this.columnHeaderText.Width = 340;
            // 
            // columnHeaderPriority
            // 
            this.columnHeaderPriority.Text = "Prioritet";
            this.columnHeaderPriority.Width = 65;
            // 
            // columnHeaderAck
            // 
            this.columnHeaderAck.Text = "Kvitteret";
            this.columnHeaderAck.Width = 80;
            // 
            // buttonAck
            // 
            this.buttonAck.Image = EnergyControl.Properties.Resources.CheckMarkGreen_24;
            this.buttonAck.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAck.Location = new Point(12, 456);
            this.buttonAck.Name = "buttonAck";
            this.buttonAck.Size = new Size(100, 32);
            this.buttonAck.TabIndex = 2;
            this.buttonAck.Text = "Kvitter";
            this.buttonAck.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonAck.UseVisualStyleBackColor = true;
            this.buttonAck.Click += new EventHandler(this.buttonAck_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(797, 456);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(75, 32);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Luk";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FormAlarmLog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(884, 498);
            this.Controls.Add(this.groupBoxFilter);
            this.Controls.Add(this.listViewAlarms);
            this.Controls.Add(this.buttonAck);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormAlarmLog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Alarmlog";
            this.Load += new EventHandler(this.FormAlarmLog_Load);
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
