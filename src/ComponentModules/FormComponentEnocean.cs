/*
 * Shows read-only details of one EnOcean component in a window: its name, a Danish label for its
 * type, its installation and its id. The caller builds the form with a parent form, then passes a
 * component to SetComponent, which stores it and fills the labels through UpdateData. Until that
 * call the labels keep the sample texts set in InitializeComponent. GetComponent returns whatever
 * was last set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.Components;

namespace EnergyControl.ComponentModules
{
    public class FormComponentEnocean : Form
    {
        private EnOceanComponent _enocean;
        private Form _mainForm;

        private bool _changeEnOceanId;

        private IContainer components;
        private GroupBox groupBoxInfo;
        private Label labelDevType;
        private Label labelDevName;
        private Label labelInfoDevType;
        private Label labelInfoDevName;
        private Label labelInstallation;
        private Label labelInfoInstallation;
        private Label labelEnOceanId;
        private Label label1;

        public FormComponentEnocean(Form form)
        {
            InitializeComponent();
            _mainForm = form;
        }

        ~FormComponentEnocean()
        {

        }

        /// <summary>
        /// Replaces the shown component and refreshes the labels at once, so the component, its
        /// Component and its Installation must not be null.
        /// </summary>
        public void SetComponent(EnOceanComponent component)
        {
            _enocean = component;
            UpdateData();
        }

        public EnOceanComponent GetComponent()
        {
            return _enocean;
        }

        private void UpdateData()
        {
            var component = _enocean.Component;

            labelDevName.Text = component.Name;

            // Any type not listed here, including ones added to ComponentTypes later, shows as
            // "Ukendt".
            switch (_enocean.ComponentType)
            {
                case ComponentTypes.Actuator: labelDevType.Text = "Aktuator"; break;
                case ComponentTypes.EnergyMeter: labelDevType.Text = "Energimåler"; break;
                case ComponentTypes.PIR: labelDevType.Text = "PIR"; break;
                case ComponentTypes.Relay: labelDevType.Text = "Relæ"; break;
                case ComponentTypes.Rocker4: labelDevType.Text = "Rocker4"; break;
                case ComponentTypes.LampSensor: labelDevType.Text = "Lampesensor"; break;
                case ComponentTypes.MagnetContact: labelDevType.Text = "Magnetkontakt"; break;
                case ComponentTypes.Temperature: labelDevType.Text = "Temperatursensor"; break;
                case ComponentTypes.TemperatureAndHumidity: labelDevType.Text = "Temperatur- og luftfugtighedssensor"; break;
                case ComponentTypes.SmokeDetector: labelDevType.Text = "Røgalarm"; break;
                case ComponentTypes.CO2: labelDevType.Text = "CO2 sensor"; break;
                default: labelDevType.Text = "Ukendt"; break;
            }

            var installation = _enocean.Installation;

            labelInstallation.Text = $"{installation.Id} - {installation.Name}";

            // Formats the id as eight upper-case hex digits with leading zeros, so 0x1A2B shows as
            // "00001A2B".
            labelEnOceanId.Text = $"{component.enoceanId:X08}";
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out captions at x=15 and values at x=180 in rows 30 pixels apart; the value texts
        /// are placeholders.
        /// </summary>
        private void InitializeComponent()
        {
            groupBoxInfo = new GroupBox();
            labelEnOceanId = new Label();
            label1 = new Label();
            labelInstallation = new Label();
            labelInfoInstallation = new Label();
            labelDevType = new Label();
            labelDevName = new Label();
            labelInfoDevType = new Label();
            labelInfoDevName = new Label();
            groupBoxInfo.SuspendLayout();
            SuspendLayout();

            groupBoxInfo.Controls.Add(labelEnOceanId);
            groupBoxInfo.Controls.Add(label1);
            groupBoxInfo.Controls.Add(labelInstallation);
            groupBoxInfo.Controls.Add(labelInfoInstallation);
            groupBoxInfo.Controls.Add(labelDevType);
            groupBoxInfo.Controls.Add(labelDevName);
            groupBoxInfo.Controls.Add(labelInfoDevType);
            groupBoxInfo.Controls.Add(labelInfoDevName);
            groupBoxInfo.Location = new Point(12, 12);
            groupBoxInfo.Name = "groupBoxInfo";
            groupBoxInfo.Size = new Size(860, 437);
            groupBoxInfo.TabIndex = 82;
            groupBoxInfo.TabStop = false;
            groupBoxInfo.Text = "Info";

            labelEnOceanId.AutoSize = true;
            labelEnOceanId.Location = new Point(180, 120);
            labelEnOceanId.Name = "labelEnOceanId";
            labelEnOceanId.Size = new Size(55, 13);
            labelEnOceanId.TabIndex = 108;
            labelEnOceanId.Text = "12345678";

            label1.AutoSize = true;
            label1.Location = new Point(15, 120);
            label1.Name = "label1";
            label1.Size = new Size(63, 13);
            label1.TabIndex = 107;
            label1.Text = "EnOcean id";

            labelInstallation.AutoSize = true;
            labelInstallation.Location = new Point(180, 90);
            labelInstallation.Name = "labelInstallation";
            labelInstallation.Size = new Size(84, 13);
            labelInstallation.TabIndex = 106;
            labelInstallation.Text = "123 - Installation";

            labelInfoInstallation.AutoSize = true;
            labelInfoInstallation.Location = new Point(15, 90);
            labelInfoInstallation.Name = "labelInfoInstallation";
            labelInfoInstallation.Size = new Size(57, 13);
            labelInfoInstallation.TabIndex = 105;
            labelInfoInstallation.Text = "Installation";

            labelDevType.AutoSize = true;
            labelDevType.Location = new Point(180, 60);
            labelDevType.Name = "labelDevType";
            labelDevType.Size = new Size(44, 13);
            labelDevType.TabIndex = 80;
            labelDevType.Text = "Aktuator";

            labelDevName.AutoSize = true;
            labelDevName.Location = new Point(180, 30);
            labelDevName.Name = "labelDevName";
            labelDevName.Size = new Size(57, 13);
            labelDevName.TabIndex = 79;
            labelDevName.Text = "Min enhed";

            labelInfoDevType.AutoSize = true;
            labelInfoDevType.Location = new Point(15, 60);
            labelInfoDevType.Name = "labelInfoDevType";
            labelInfoDevType.Size = new Size(31, 13);
            labelInfoDevType.TabIndex = 78;
            labelInfoDevType.Text = "Type";

            labelInfoDevName.AutoSize = true;
            labelInfoDevName.Location = new Point(15, 30);
            labelInfoDevName.Name = "labelInfoDevName";
            labelInfoDevName.Size = new Size(33, 13);
            labelInfoDevName.TabIndex = 77;
            labelInfoDevName.Text = "Navn";

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(884, 461);
            Controls.Add(groupBoxInfo);
            Name = "FormComponentEnoceanActuator";
            Text = "EnOceanActuator";
            groupBoxInfo.ResumeLayout(false);
            groupBoxInfo.PerformLayout();
            ResumeLayout(false);
        }
    }
}
