/*
 * Loads the SMS phone book, the acknowledge time for alarm SMS and the sent and received messages
 * when the form opens, and on OK writes the edited phone book back through HandleSolrito. The
 * entries read at load are kept in phoneBook and tied to their grid rows by Tag. At OK, entries
 * left with no row are deleted, a row's entry with a nonzero Id is updated, and an untagged row
 * gets a fresh entry that is created when its Id is 0. The acknowledge time is written through the
 * factory only when it differs from the installation's value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;

namespace EnergyControl.Alarm
{
    /// <summary>
    /// SMS at alarms: the phone book of the installation (name, number, priority, sequence,
    /// active), the time an alarm SMS waits for its acknowledgement and the messages sent and
    /// received. OK saves the phone book's rows (new, changed and deleted) and a changed
    /// acknowledge time.
    /// </summary>
    public class FormSms : Form
    {
        private HandleSolrito solrito;
        /// <summary>
        /// The entries as loaded; buttonApply_Click compares them with the rows left in the grid to
        /// find the deleted ones.
        /// </summary>
        private List<CloudSMSPhoneBook> phoneBook;

        private IContainer components;
        private GroupBox groupBoxPhoneBook;
        private DataGridView dataGridViewPhoneBook;
        private DataGridViewTextBoxColumn ColumnName;
        private DataGridViewTextBoxColumn ColumnNumber;
        private DataGridViewTextBoxColumn ColumnPriority;
        private DataGridViewTextBoxColumn ColumnSequence;
        private DataGridViewCheckBoxColumn ColumnActive;
        private Label labelAckTime;
        private NumericUpDown numericUpDownAckTime;
        private GroupBox groupBoxMessages;
        private ListView listViewSms;
        private ColumnHeader columnHeaderTime;
        private ColumnHeader columnHeaderDirection;
        private ColumnHeader columnHeaderName;
        private ColumnHeader columnHeaderNumber;
        private ColumnHeader columnHeaderMessage;
        private Button buttonApply;
        private Button buttonCancel;

        public FormSms(HandleSolrito solrito)
        {
            InitializeComponent();
            this.solrito = solrito;
            buttonApply.Enabled = !Global.User.IsReadOnly();
        }

        private void FormSms_Load(object sender, EventArgs e)
        {
            phoneBook = solrito.GetSMSPhoneBook() ?? new List<CloudSMSPhoneBook>();
            // Rows are shown in Sequence order, and each row's Tag links it to its entry.
            foreach (CloudSMSPhoneBook p in phoneBook.OrderBy(x => x.Sequence))
            {
                int row = dataGridViewPhoneBook.Rows.Add(p.Name, p.Number, p.Priority, p.Sequence, p.Active);
                dataGridViewPhoneBook.Rows[row].Tag = p;
            }

            // The stored time is capped at the control's maximum of 1440 minutes, so Value is
            // never set above it.
            numericUpDownAckTime.Value = Math.Min(numericUpDownAckTime.Maximum, Global.factory.installation.SmsAlarmAckTime);

            foreach (CloudSms sms in (solrito.GetSms() ?? new List<CloudSms>()).OrderByDescending(x => x.TimeStamp))
            {
                ListViewItem item = new ListViewItem(sms.TimeStamp.ToLocalTime().ToString("dd-MM-yyyy HH:mm"));
                // Direction true marks a received message and false a sent one.
                item.SubItems.Add(sms.Direction ? "Modtaget" : "Sendt");
                item.SubItems.Add(sms.Name);
                item.SubItems.Add(sms.Number);
                item.SubItems.Add(sms.Message);
                listViewSms.Items.Add(item);
            }
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so its value is read below.
            dataGridViewPhoneBook.EndEdit();

            // The entries whose rows the user has deleted.
            List<DataGridViewRow> rows = dataGridViewPhoneBook.Rows.Cast<DataGridViewRow>().ToList();
            // Rows are matched to entries by reference through Tag, so an entry is deleted only
            // when no row points to it.
            foreach (CloudSMSPhoneBook p in phoneBook.Where(x => !rows.Any(r => r.Tag == x)))
            {
                solrito.DeleteSMSPhoneBook(p.Id);
            }

            foreach (DataGridViewRow row in rows)
            {
                // The grid's blank row for new input holds no entry.
                if (row.IsNewRow)
                {
                    continue;
                }
                CloudSMSPhoneBook p = row.Tag as CloudSMSPhoneBook ?? new CloudSMSPhoneBook();
                p.Name = Convert.ToString(row.Cells[0].Value);
                p.Number = Convert.ToString(row.Cells[1].Value);
                // An empty cell counts as 0 or false, and an empty name or number becomes an empty
                // string.
                p.Priority = Convert.ToInt32(row.Cells[2].Value ?? 0);
                p.Sequence = Convert.ToInt32(row.Cells[3].Value ?? 0);
                p.Active = Convert.ToBoolean(row.Cells[4].Value ?? false);
                // Every remaining row is written, whether changed or not.
                if (p.Id == 0)
                {
                    solrito.CreateSMSPhoneBook(p);
                }
                else
                {
                    solrito.UpdateSMSPhoneBook(p);
                }
            }

            // The time is sent only when it has changed.
            if ((int)numericUpDownAckTime.Value != Global.factory.installation.SmsAlarmAckTime)
            {
                Global.factory.SetAlarmAckTime((int)numericUpDownAckTime.Value);
            }

            this.DialogResult = DialogResult.OK;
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
            this.groupBoxPhoneBook = new GroupBox();
            this.dataGridViewPhoneBook = new DataGridView();
            this.ColumnName = new DataGridViewTextBoxColumn();
            this.ColumnNumber = new DataGridViewTextBoxColumn();
            this.ColumnPriority = new DataGridViewTextBoxColumn();
            this.ColumnSequence = new DataGridViewTextBoxColumn();
            this.ColumnActive = new DataGridViewCheckBoxColumn();
            this.labelAckTime = new Label();
            this.numericUpDownAckTime = new NumericUpDown();
            this.groupBoxMessages = new GroupBox();
            this.listViewSms = new ListView();
            this.columnHeaderTime = new ColumnHeader();
            this.columnHeaderDirection = new ColumnHeader();
            this.columnHeaderName = new ColumnHeader();
            this.columnHeaderNumber = new ColumnHeader();
            this.columnHeaderMessage = new ColumnHeader();
            this.buttonApply = new Button();
            this.buttonCancel = new Button();
            this.groupBoxPhoneBook.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewPhoneBook)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownAckTime)).BeginInit();
            this.groupBoxMessages.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPhoneBook
            // 
            this.groupBoxPhoneBook.Controls.Add(this.dataGridViewPhoneBook);
            this.groupBoxPhoneBook.Controls.Add(this.labelAckTime);
            this.groupBoxPhoneBook.Controls.Add(this.numericUpDownAckTime);
            this.groupBoxPhoneBook.Location = new Point(12, 8);
            this.groupBoxPhoneBook.Name = "groupBoxPhoneBook";
            this.groupBoxPhoneBook.Size = new Size(560, 210);
            this.groupBoxPhoneBook.TabIndex = 0;
            this.groupBoxPhoneBook.TabStop = false;
            this.groupBoxPhoneBook.Text = "Telefonbog";
            // 
            // dataGridViewPhoneBook
            // 
            this.dataGridViewPhoneBook.BackgroundColor = Color.White;
            this.dataGridViewPhoneBook.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPhoneBook.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnNumber,
            this.ColumnPriority,
            this.ColumnSequence,
            this.ColumnActive});
            this.dataGridViewPhoneBook.Location = new Point(10, 19);
            this.dataGridViewPhoneBook.Name = "dataGridViewPhoneBook";
            this.dataGridViewPhoneBook.RowHeadersWidth = 25;
            this.dataGridViewPhoneBook.Size = new Size(540, 150);
            this.dataGridViewPhoneBook.TabIndex = 0;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "Navn";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.Width = 160;
            // 
            // ColumnNumber
            // 
            this.ColumnNumber.HeaderText = "Nummer";
            this.ColumnNumber.Name = "ColumnNumber";
            this.ColumnNumber.Width = 120;
            // 
            // ColumnPriority
            // 
            this.ColumnPriority.HeaderText = "Prioritet";
            this.ColumnPriority.Name = "ColumnPriority";
            this.ColumnPriority.ValueType = typeof(int);
            this.ColumnPriority.Width = 70;
            // 
            // ColumnSequence
            // 
            this.ColumnSequence.HeaderText = "Rækkefølge";
            this.ColumnSequence.Name = "ColumnSequence";
            this.ColumnSequence.ValueType = typeof(int);
            this.ColumnSequence.Width = 80;
            // 
            // ColumnActive
            // 
            this.ColumnActive.HeaderText = "Aktiv";
            this.ColumnActive.Name = "ColumnActive";
            this.ColumnActive.Width = 50;
            // 
            // labelAckTime
            // 
            this.labelAckTime.AutoSize = true;
            this.labelAckTime.Location = new Point(10, 181);
            this.labelAckTime.Name = "labelAckTime";
            this.labelAckTime.Size = new Size(170, 13);
            this.labelAckTime.TabIndex = 1;
            this.labelAckTime.Text = "Tid til kvittering af alarm (minutter)";
            // 
            // numericUpDownAckTime
            // 
            this.numericUpDownAckTime.Location = new Point(200, 178);
            this.numericUpDownAckTime.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.numericUpDownAckTime.Name = "numericUpDownAckTime";
            this.numericUpDownAckTime.Size = new Size(70, 20);
            this.numericUpDownAckTime.TabIndex = 2;
            // 
            // groupBoxMessages
            // 
            this.groupBoxMessages.Controls.Add(this.listViewSms);
            this.groupBoxMessages.Location = new Point(12, 224);
            this.groupBoxMessages.Name = "groupBoxMessages";
            this.groupBoxMessages.Size = new Size(560, 190);
            this.groupBoxMessages.TabIndex = 1;
            this.groupBoxMessages.TabStop = false;
            this.groupBoxMessages.Text = "Beskeder";
            // 
            // listViewSms
            // 
            this.listViewSms.Columns.AddRange(new ColumnHeader[] {
            this.columnHeaderTime,
            this.columnHeaderDirection,
            this.columnHeaderName,
            this.columnHeaderNumber,
            this.columnHeaderMessage});
            this.listViewSms.FullRowSelect = true;
            this.listViewSms.Location = new Point(10, 19);
            this.listViewSms.Name = "listViewSms";
            this.listViewSms.Size = new Size(540, 160);
            this.listViewSms.TabIndex = 0;
            this.listViewSms.UseCompatibleStateImageBehavior = false;
            this.listViewSms.View = View.Details;
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Text = "Tid";
            this.columnHeaderTime.Width = 110;
            // 
            // columnHeaderDirection
            // 
            this.columnHeaderDirection.Text = "Retning";
            this.columnHeaderDirection.Width = 65;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Navn";
            this.columnHeaderName.Width = 100;
            // 
            // columnHeaderNumber
            // 
            this.columnHeaderNumber.Text = "Nummer";
            this.columnHeaderNumber.Width = 90;
            // 
            // columnHeaderMessage
            // 
            this.columnHeaderMessage.Text = "Besked";
            this.columnHeaderMessage.Width = 170;
            // 
            // buttonApply
            // 
            this.buttonApply.Image = EnergyControl.Properties.Resources.CheckMarkGreen_24;
            this.buttonApply.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonApply.Location = new Point(497, 420);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new Size(75, 32);
            this.buttonApply.TabIndex = 3;
            this.buttonApply.Text = "OK";
            this.buttonApply.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Image = EnergyControl.Properties.Resources.Restart_22;
            this.buttonCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new Point(416, 420);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 32);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Fortryd";
            this.buttonCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormSms
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(584, 462);
            this.Controls.Add(this.groupBoxPhoneBook);
            this.Controls.Add(this.groupBoxMessages);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormSms";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SMS ved alarm";
            this.Load += new EventHandler(this.FormSms_Load);
            this.groupBoxPhoneBook.ResumeLayout(false);
            this.groupBoxPhoneBook.PerformLayout();
            ((ISupportInitialize)(this.dataGridViewPhoneBook)).EndInit();
            ((ISupportInitialize)(this.numericUpDownAckTime)).EndInit();
            this.groupBoxMessages.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
