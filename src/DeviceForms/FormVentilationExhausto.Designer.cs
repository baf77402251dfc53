namespace EnergyControl.DeviceForms
{
    partial class FormVentilationExhausto
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVentilationExhausto));
            this.panelExhausto = new System.Windows.Forms.Panel();
            this.labelMotorSupplySpeed = new System.Windows.Forms.Label();
            this.labelMotorExhaustSpeed = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelInfoSupplyAirFanInletPresssure = new System.Windows.Forms.Label();
            this.labelInfoSupplyAirPower = new System.Windows.Forms.Label();
            this.labelInfoSupplyAirOperation = new System.Windows.Forms.Label();
            this.labelInfoSupplyAirSetpoint = new System.Windows.Forms.Label();
            this.labelInfoExtractAirFilterAlarmLevel = new System.Windows.Forms.Label();
            this.labelInfoExtractAirFilterWarningLevel = new System.Windows.Forms.Label();
            this.labelInfoExtractAirFilterPressureDrop = new System.Windows.Forms.Label();
            this.labelInfoSupplyAirFilterAlarmLevel = new System.Windows.Forms.Label();
            this.labelInfoSupplyAirFilterWarningLevel = new System.Windows.Forms.Label();
            this.labelInfoSupplyAirFilterPressureDrop = new System.Windows.Forms.Label();
            this.labelInfoHeaterStatus = new System.Windows.Forms.Label();
            this.labelInfoHeaterSetpoint = new System.Windows.Forms.Label();
            this.labelDamperExhaustState = new System.Windows.Forms.Label();
            this.labelDamperSupplyState = new System.Windows.Forms.Label();
            this.labelHeaterSetpoint = new System.Windows.Forms.Label();
            this.labelHeaterValveSetpoint = new System.Windows.Forms.Label();
            this.labelHeatingPumpSpeed = new System.Windows.Forms.Label();
            this.labelSupplyAirFanInletPresssure = new System.Windows.Forms.Label();
            this.labelSupplyAirSetpoint = new System.Windows.Forms.Label();
            this.labelSupplyAirFrequency = new System.Windows.Forms.Label();
            this.labelSupplyAirPower = new System.Windows.Forms.Label();
            this.labelSupplyAirOperation = new System.Windows.Forms.Label();
            this.labelSupplyAirFilterAlarmLevel = new System.Windows.Forms.Label();
            this.labelSupplyAirFilterWarningLevel = new System.Windows.Forms.Label();
            this.labelSupplyAirFilterPressureDrop = new System.Windows.Forms.Label();
            this.labelExtractAirFilterAlarmLevel = new System.Windows.Forms.Label();
            this.labelExtractAirFilterWarningLevel = new System.Windows.Forms.Label();
            this.labelExtractAirFilterPressureDrop = new System.Windows.Forms.Label();
            this.labelMotorRotorSetpoint = new System.Windows.Forms.Label();
            this.labelExtractAirFanInletPressure = new System.Windows.Forms.Label();
            this.labelExtractAirSetpoint = new System.Windows.Forms.Label();
            this.labelExtractAirFrequency = new System.Windows.Forms.Label();
            this.labelExtractAirPower = new System.Windows.Forms.Label();
            this.labelHeaterForwardTemperature = new System.Windows.Forms.Label();
            this.labelHeaterReturnTemperature = new System.Windows.Forms.Label();
            this.labelTemperatureSupplyBeforeHeater = new System.Windows.Forms.Label();
            this.pictureBoxVentilates = new System.Windows.Forms.PictureBox();
            this.pictureBoxExhaustState = new System.Windows.Forms.PictureBox();
            this.pictureBoxSupplyState = new System.Windows.Forms.PictureBox();
            this.labelTempSupply = new System.Windows.Forms.Label();
            this.labelFlowSupply = new System.Windows.Forms.Label();
            this.labelHeaterState = new System.Windows.Forms.Label();
            this.labelTempExtract = new System.Windows.Forms.Label();
            this.labelTempOutdoor = new System.Windows.Forms.Label();
            this.labelMotorRotorSpeed = new System.Windows.Forms.Label();
            this.labelExhaustAirOperation = new System.Windows.Forms.Label();
            this.labelFlowExhaust = new System.Windows.Forms.Label();
            this.labelTempExhaust = new System.Windows.Forms.Label();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.panelExhausto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVentilates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExhaustState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSupplyState)).BeginInit();
            this.SuspendLayout();
            // 
            // panelExhausto
            // 
            this.panelExhausto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelExhausto.BackgroundImage = global::EnergyControl.Properties.Resources.VentilationDetails3;
            this.panelExhausto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelExhausto.Controls.Add(this.labelMotorSupplySpeed);
            this.panelExhausto.Controls.Add(this.labelMotorExhaustSpeed);
            this.panelExhausto.Controls.Add(this.label1);
            this.panelExhausto.Controls.Add(this.label2);
            this.panelExhausto.Controls.Add(this.label3);
            this.panelExhausto.Controls.Add(this.label4);
            this.panelExhausto.Controls.Add(this.labelInfoSupplyAirFanInletPresssure);
            this.panelExhausto.Controls.Add(this.labelInfoSupplyAirPower);
            this.panelExhausto.Controls.Add(this.labelInfoSupplyAirOperation);
            this.panelExhausto.Controls.Add(this.labelInfoSupplyAirSetpoint);
            this.panelExhausto.Controls.Add(this.labelInfoExtractAirFilterAlarmLevel);
            this.panelExhausto.Controls.Add(this.labelInfoExtractAirFilterWarningLevel);
            this.panelExhausto.Controls.Add(this.labelInfoExtractAirFilterPressureDrop);
            this.panelExhausto.Controls.Add(this.labelInfoSupplyAirFilterAlarmLevel);
            this.panelExhausto.Controls.Add(this.labelInfoSupplyAirFilterWarningLevel);
            this.panelExhausto.Controls.Add(this.labelInfoSupplyAirFilterPressureDrop);
            this.panelExhausto.Controls.Add(this.labelInfoHeaterStatus);
            this.panelExhausto.Controls.Add(this.labelInfoHeaterSetpoint);
            this.panelExhausto.Controls.Add(this.labelDamperExhaustState);
            this.panelExhausto.Controls.Add(this.labelDamperSupplyState);
            this.panelExhausto.Controls.Add(this.labelHeaterSetpoint);
            this.panelExhausto.Controls.Add(this.labelHeaterValveSetpoint);
            this.panelExhausto.Controls.Add(this.labelHeatingPumpSpeed);
            this.panelExhausto.Controls.Add(this.labelSupplyAirFanInletPresssure);
            this.panelExhausto.Controls.Add(this.labelSupplyAirSetpoint);
            this.panelExhausto.Controls.Add(this.labelSupplyAirFrequency);
            this.panelExhausto.Controls.Add(this.labelSupplyAirPower);
            this.panelExhausto.Controls.Add(this.labelSupplyAirOperation);
            this.panelExhausto.Controls.Add(this.labelSupplyAirFilterAlarmLevel);
            this.panelExhausto.Controls.Add(this.labelSupplyAirFilterWarningLevel);
            this.panelExhausto.Controls.Add(this.labelSupplyAirFilterPressureDrop);
            this.panelExhausto.Controls.Add(this.labelExtractAirFilterAlarmLevel);
            this.panelExhausto.Controls.Add(this.labelExtractAirFilterWarningLevel);
            this.panelExhausto.Controls.Add(this.labelExtractAirFilterPressureDrop);
            this.panelExhausto.Controls.Add(this.labelMotorRotorSetpoint);
            this.panelExhausto.Controls.Add(this.labelExtractAirFanInletPressure);
            this.panelExhausto.Controls.Add(this.labelExtractAirSetpoint);
            this.panelExhausto.Controls.Add(this.labelExtractAirFrequency);
            this.panelExhausto.Controls.Add(this.labelExtractAirPower);
            this.panelExhausto.Controls.Add(this.labelHeaterForwardTemperature);
            this.panelExhausto.Controls.Add(this.labelHeaterReturnTemperature);
            this.panelExhausto.Controls.Add(this.labelTemperatureSupplyBeforeHeater);
            this.panelExhausto.Controls.Add(this.pictureBoxVentilates);
            this.panelExhausto.Controls.Add(this.pictureBoxExhaustState);
            this.panelExhausto.Controls.Add(this.pictureBoxSupplyState);
            this.panelExhausto.Controls.Add(this.labelTempSupply);
            this.panelExhausto.Controls.Add(this.labelFlowSupply);
            this.panelExhausto.Controls.Add(this.labelHeaterState);
            this.panelExhausto.Controls.Add(this.labelTempExtract);
            this.panelExhausto.Controls.Add(this.labelTempOutdoor);
            this.panelExhausto.Controls.Add(this.labelMotorRotorSpeed);
            this.panelExhausto.Controls.Add(this.labelExhaustAirOperation);
            this.panelExhausto.Controls.Add(this.labelFlowExhaust);
            this.panelExhausto.Controls.Add(this.labelTempExhaust);
            this.panelExhausto.Location = new System.Drawing.Point(5, 0);
            this.panelExhausto.Name = "panelExhausto";
            this.panelExhausto.Size = new System.Drawing.Size(1366, 700);
            this.panelExhausto.TabIndex = 0;
            // 
            // labelMotorSupplySpeed
            // 
            this.labelMotorSupplySpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMotorSupplySpeed.AutoSize = true;
            this.labelMotorSupplySpeed.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelMotorSupplySpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorSupplySpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotorSupplySpeed.Location = new System.Drawing.Point(765, 338);
            this.labelMotorSupplySpeed.Name = "labelMotorSupplySpeed";
            this.labelMotorSupplySpeed.Size = new System.Drawing.Size(36, 17);
            this.labelMotorSupplySpeed.TabIndex = 72;
            this.labelMotorSupplySpeed.Text = "12%";
            this.labelMotorSupplySpeed.DoubleClick += new System.EventHandler(this.labelMotorSupplySpeed_DoubleClick);
            // 
            // labelMotorExhaustSpeed
            // 
            this.labelMotorExhaustSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMotorExhaustSpeed.AutoSize = true;
            this.labelMotorExhaustSpeed.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelMotorExhaustSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorExhaustSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotorExhaustSpeed.Location = new System.Drawing.Point(435, 69);
            this.labelMotorExhaustSpeed.Name = "labelMotorExhaustSpeed";
            this.labelMotorExhaustSpeed.Size = new System.Drawing.Size(36, 17);
            this.labelMotorExhaustSpeed.TabIndex = 71;
            this.labelMotorExhaustSpeed.Text = "12%";
            this.labelMotorExhaustSpeed.DoubleClick += new System.EventHandler(this.labelMotorExhaustSpeed_DoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(317, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "Indløbstryk:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(317, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 69;
            this.label2.Text = "Effekt:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(317, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 68;
            this.label3.Text = "Status:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(317, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 67;
            this.label4.Text = "Setpunkt:";
            // 
            // labelInfoSupplyAirFanInletPresssure
            // 
            this.labelInfoSupplyAirFanInletPresssure.AutoSize = true;
            this.labelInfoSupplyAirFanInletPresssure.BackColor = System.Drawing.Color.White;
            this.labelInfoSupplyAirFanInletPresssure.Location = new System.Drawing.Point(653, 398);
            this.labelInfoSupplyAirFanInletPresssure.Name = "labelInfoSupplyAirFanInletPresssure";
            this.labelInfoSupplyAirFanInletPresssure.Size = new System.Drawing.Size(61, 13);
            this.labelInfoSupplyAirFanInletPresssure.TabIndex = 66;
            this.labelInfoSupplyAirFanInletPresssure.Text = "Indløbstryk:";
            // 
            // labelInfoSupplyAirPower
            // 
            this.labelInfoSupplyAirPower.AutoSize = true;
            this.labelInfoSupplyAirPower.BackColor = System.Drawing.Color.White;
            this.labelInfoSupplyAirPower.Location = new System.Drawing.Point(653, 379);
            this.labelInfoSupplyAirPower.Name = "labelInfoSupplyAirPower";
            this.labelInfoSupplyAirPower.Size = new System.Drawing.Size(38, 13);
            this.labelInfoSupplyAirPower.TabIndex = 65;
            this.labelInfoSupplyAirPower.Text = "Effekt:";
            // 
            // labelInfoSupplyAirOperation
            // 
            this.labelInfoSupplyAirOperation.AutoSize = true;
            this.labelInfoSupplyAirOperation.BackColor = System.Drawing.Color.White;
            this.labelInfoSupplyAirOperation.Location = new System.Drawing.Point(653, 323);
            this.labelInfoSupplyAirOperation.Name = "labelInfoSupplyAirOperation";
            this.labelInfoSupplyAirOperation.Size = new System.Drawing.Size(40, 13);
            this.labelInfoSupplyAirOperation.TabIndex = 64;
            this.labelInfoSupplyAirOperation.Text = "Status:";
            // 
            // labelInfoSupplyAirSetpoint
            // 
            this.labelInfoSupplyAirSetpoint.AutoSize = true;
            this.labelInfoSupplyAirSetpoint.BackColor = System.Drawing.Color.White;
            this.labelInfoSupplyAirSetpoint.Location = new System.Drawing.Point(653, 360);
            this.labelInfoSupplyAirSetpoint.Name = "labelInfoSupplyAirSetpoint";
            this.labelInfoSupplyAirSetpoint.Size = new System.Drawing.Size(53, 13);
            this.labelInfoSupplyAirSetpoint.TabIndex = 63;
            this.labelInfoSupplyAirSetpoint.Text = "Setpunkt:";
            // 
            // labelInfoExtractAirFilterAlarmLevel
            // 
            this.labelInfoExtractAirFilterAlarmLevel.AutoSize = true;
            this.labelInfoExtractAirFilterAlarmLevel.BackColor = System.Drawing.Color.White;
            this.labelInfoExtractAirFilterAlarmLevel.Location = new System.Drawing.Point(621, 107);
            this.labelInfoExtractAirFilterAlarmLevel.Name = "labelInfoExtractAirFilterAlarmLevel";
            this.labelInfoExtractAirFilterAlarmLevel.Size = new System.Drawing.Size(71, 13);
            this.labelInfoExtractAirFilterAlarmLevel.TabIndex = 62;
            this.labelInfoExtractAirFilterAlarmLevel.Text = "Alarm niveau:";
            // 
            // labelInfoExtractAirFilterWarningLevel
            // 
            this.labelInfoExtractAirFilterWarningLevel.AutoSize = true;
            this.labelInfoExtractAirFilterWarningLevel.BackColor = System.Drawing.Color.White;
            this.labelInfoExtractAirFilterWarningLevel.Location = new System.Drawing.Point(621, 88);
            this.labelInfoExtractAirFilterWarningLevel.Name = "labelInfoExtractAirFilterWarningLevel";
            this.labelInfoExtractAirFilterWarningLevel.Size = new System.Drawing.Size(91, 13);
            this.labelInfoExtractAirFilterWarningLevel.TabIndex = 61;
            this.labelInfoExtractAirFilterWarningLevel.Text = "Advarsels niveau:";
            // 
            // labelInfoExtractAirFilterPressureDrop
            // 
            this.labelInfoExtractAirFilterPressureDrop.AutoSize = true;
            this.labelInfoExtractAirFilterPressureDrop.BackColor = System.Drawing.Color.White;
            this.labelInfoExtractAirFilterPressureDrop.Location = new System.Drawing.Point(621, 69);
            this.labelInfoExtractAirFilterPressureDrop.Name = "labelInfoExtractAirFilterPressureDrop";
            this.labelInfoExtractAirFilterPressureDrop.Size = new System.Drawing.Size(69, 13);
            this.labelInfoExtractAirFilterPressureDrop.TabIndex = 60;
            this.labelInfoExtractAirFilterPressureDrop.Text = "Filter trykfald:";
            // 
            // labelInfoSupplyAirFilterAlarmLevel
            // 
            this.labelInfoSupplyAirFilterAlarmLevel.AutoSize = true;
            this.labelInfoSupplyAirFilterAlarmLevel.BackColor = System.Drawing.Color.White;
            this.labelInfoSupplyAirFilterAlarmLevel.Location = new System.Drawing.Point(275, 392);
            this.labelInfoSupplyAirFilterAlarmLevel.Name = "labelInfoSupplyAirFilterAlarmLevel";
            this.labelInfoSupplyAirFilterAlarmLevel.Size = new System.Drawing.Size(71, 13);
            this.labelInfoSupplyAirFilterAlarmLevel.TabIndex = 59;
            this.labelInfoSupplyAirFilterAlarmLevel.Text = "Alarm niveau:";
            // 
            // labelInfoSupplyAirFilterWarningLevel
            // 
            this.labelInfoSupplyAirFilterWarningLevel.AutoSize = true;
            this.labelInfoSupplyAirFilterWarningLevel.BackColor = System.Drawing.Color.White;
            this.labelInfoSupplyAirFilterWarningLevel.Location = new System.Drawing.Point(275, 373);
            this.labelInfoSupplyAirFilterWarningLevel.Name = "labelInfoSupplyAirFilterWarningLevel";
            this.labelInfoSupplyAirFilterWarningLevel.Size = new System.Drawing.Size(91, 13);
            this.labelInfoSupplyAirFilterWarningLevel.TabIndex = 58;
            this.labelInfoSupplyAirFilterWarningLevel.Text = "Advarsels niveau:";
            // 
            // labelInfoSupplyAirFilterPressureDrop
            // 
            this.labelInfoSupplyAirFilterPressureDrop.AutoSize = true;
            this.labelInfoSupplyAirFilterPressureDrop.BackColor = System.Drawing.Color.White;
            this.labelInfoSupplyAirFilterPressureDrop.Location = new System.Drawing.Point(275, 354);
            this.labelInfoSupplyAirFilterPressureDrop.Name = "labelInfoSupplyAirFilterPressureDrop";
            this.labelInfoSupplyAirFilterPressureDrop.Size = new System.Drawing.Size(69, 13);
            this.labelInfoSupplyAirFilterPressureDrop.TabIndex = 57;
            this.labelInfoSupplyAirFilterPressureDrop.Text = "Filter trykfald:";
            // 
            // labelInfoHeaterStatus
            // 
            this.labelInfoHeaterStatus.AutoSize = true;
            this.labelInfoHeaterStatus.BackColor = System.Drawing.Color.White;
            this.labelInfoHeaterStatus.Location = new System.Drawing.Point(880, 341);
            this.labelInfoHeaterStatus.Name = "labelInfoHeaterStatus";
            this.labelInfoHeaterStatus.Size = new System.Drawing.Size(40, 13);
            this.labelInfoHeaterStatus.TabIndex = 56;
            this.labelInfoHeaterStatus.Text = "Status:";
            // 
            // labelInfoHeaterSetpoint
            // 
            this.labelInfoHeaterSetpoint.AutoSize = true;
            this.labelInfoHeaterSetpoint.BackColor = System.Drawing.Color.White;
            this.labelInfoHeaterSetpoint.Location = new System.Drawing.Point(880, 322);
            this.labelInfoHeaterSetpoint.Name = "labelInfoHeaterSetpoint";
            this.labelInfoHeaterSetpoint.Size = new System.Drawing.Size(53, 13);
            this.labelInfoHeaterSetpoint.TabIndex = 55;
            this.labelInfoHeaterSetpoint.Text = "Setpunkt:";
            // 
            // labelDamperExhaustState
            // 
            this.labelDamperExhaustState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDamperExhaustState.AutoSize = true;
            this.labelDamperExhaustState.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelDamperExhaustState.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDamperExhaustState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDamperExhaustState.Location = new System.Drawing.Point(75, 90);
            this.labelDamperExhaustState.Name = "labelDamperExhaustState";
            this.labelDamperExhaustState.Size = new System.Drawing.Size(41, 17);
            this.labelDamperExhaustState.TabIndex = 54;
            this.labelDamperExhaustState.Text = "Åben";
            this.labelDamperExhaustState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDamperExhaustState.DoubleClick += new System.EventHandler(this.labelDamperExhaustState_DoubleClick);
            // 
            // labelDamperSupplyState
            // 
            this.labelDamperSupplyState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDamperSupplyState.AutoSize = true;
            this.labelDamperSupplyState.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelDamperSupplyState.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDamperSupplyState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDamperSupplyState.Location = new System.Drawing.Point(75, 373);
            this.labelDamperSupplyState.Name = "labelDamperSupplyState";
            this.labelDamperSupplyState.Size = new System.Drawing.Size(41, 17);
            this.labelDamperSupplyState.TabIndex = 53;
            this.labelDamperSupplyState.Text = "Åben";
            this.labelDamperSupplyState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDamperSupplyState.DoubleClick += new System.EventHandler(this.labelDamperSupplyState_DoubleClick);
            // 
            // labelHeaterSetpoint
            // 
            this.labelHeaterSetpoint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeaterSetpoint.AutoSize = true;
            this.labelHeaterSetpoint.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelHeaterSetpoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaterSetpoint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHeaterSetpoint.Location = new System.Drawing.Point(935, 318);
            this.labelHeaterSetpoint.Name = "labelHeaterSetpoint";
            this.labelHeaterSetpoint.Size = new System.Drawing.Size(36, 17);
            this.labelHeaterSetpoint.TabIndex = 52;
            this.labelHeaterSetpoint.Text = "45%";
            this.labelHeaterSetpoint.DoubleClick += new System.EventHandler(this.labelHeaterSetpoint_DoubleClick);
            // 
            // labelHeaterValveSetpoint
            // 
            this.labelHeaterValveSetpoint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeaterValveSetpoint.AutoSize = true;
            this.labelHeaterValveSetpoint.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelHeaterValveSetpoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaterValveSetpoint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHeaterValveSetpoint.Location = new System.Drawing.Point(866, 604);
            this.labelHeaterValveSetpoint.Name = "labelHeaterValveSetpoint";
            this.labelHeaterValveSetpoint.Size = new System.Drawing.Size(36, 17);
            this.labelHeaterValveSetpoint.TabIndex = 51;
            this.labelHeaterValveSetpoint.Text = "45%";
            this.labelHeaterValveSetpoint.DoubleClick += new System.EventHandler(this.labelHeaterPumpSpeed_DoubleClick);
            // 
            // labelHeatingPumpSpeed
            // 
            this.labelHeatingPumpSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeatingPumpSpeed.AutoSize = true;
            this.labelHeatingPumpSpeed.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelHeatingPumpSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeatingPumpSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHeatingPumpSpeed.Location = new System.Drawing.Point(1065, 525);
            this.labelHeatingPumpSpeed.Name = "labelHeatingPumpSpeed";
            this.labelHeatingPumpSpeed.Size = new System.Drawing.Size(36, 17);
            this.labelHeatingPumpSpeed.TabIndex = 46;
            this.labelHeatingPumpSpeed.Text = "12%";
            this.labelHeatingPumpSpeed.DoubleClick += new System.EventHandler(this.labelHeatingPumpSpeed_DoubleClick);
            // 
            // labelSupplyAirFanInletPresssure
            // 
            this.labelSupplyAirFanInletPresssure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSupplyAirFanInletPresssure.AutoSize = true;
            this.labelSupplyAirFanInletPresssure.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelSupplyAirFanInletPresssure.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSupplyAirFanInletPresssure.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSupplyAirFanInletPresssure.Location = new System.Drawing.Point(714, 395);
            this.labelSupplyAirFanInletPresssure.Name = "labelSupplyAirFanInletPresssure";
            this.labelSupplyAirFanInletPresssure.Size = new System.Drawing.Size(37, 17);
            this.labelSupplyAirFanInletPresssure.TabIndex = 45;
            this.labelSupplyAirFanInletPresssure.Text = "1 Pa";
            this.labelSupplyAirFanInletPresssure.DoubleClick += new System.EventHandler(this.labelSupplyAirFanInletPresssure_DoubleClick);
            // 
            // labelSupplyAirSetpoint
            // 
            this.labelSupplyAirSetpoint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSupplyAirSetpoint.AutoSize = true;
            this.labelSupplyAirSetpoint.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelSupplyAirSetpoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSupplyAirSetpoint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSupplyAirSetpoint.Location = new System.Drawing.Point(714, 357);
            this.labelSupplyAirSetpoint.Name = "labelSupplyAirSetpoint";
            this.labelSupplyAirSetpoint.Size = new System.Drawing.Size(28, 17);
            this.labelSupplyAirSetpoint.TabIndex = 44;
            this.labelSupplyAirSetpoint.Text = "1%";
            this.labelSupplyAirSetpoint.DoubleClick += new System.EventHandler(this.labelSupplyAirSetpoint_DoubleClick);
            // 
            // labelSupplyAirFrequency
            // 
            this.labelSupplyAirFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSupplyAirFrequency.AutoSize = true;
            this.labelSupplyAirFrequency.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelSupplyAirFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSupplyAirFrequency.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSupplyAirFrequency.Location = new System.Drawing.Point(714, 338);
            this.labelSupplyAirFrequency.Name = "labelSupplyAirFrequency";
            this.labelSupplyAirFrequency.Size = new System.Drawing.Size(45, 17);
            this.labelSupplyAirFrequency.TabIndex = 43;
            this.labelSupplyAirFrequency.Text = "12 Hz";
            this.labelSupplyAirFrequency.DoubleClick += new System.EventHandler(this.labelSupplyAirFrequency_DoubleClick);
            // 
            // labelSupplyAirPower
            // 
            this.labelSupplyAirPower.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSupplyAirPower.AutoSize = true;
            this.labelSupplyAirPower.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelSupplyAirPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSupplyAirPower.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSupplyAirPower.Location = new System.Drawing.Point(714, 376);
            this.labelSupplyAirPower.Name = "labelSupplyAirPower";
            this.labelSupplyAirPower.Size = new System.Drawing.Size(33, 17);
            this.labelSupplyAirPower.TabIndex = 42;
            this.labelSupplyAirPower.Text = "1 W";
            this.labelSupplyAirPower.DoubleClick += new System.EventHandler(this.labelSupplyAirPower_DoubleClick);
            // 
            // labelSupplyAirOperation
            // 
            this.labelSupplyAirOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSupplyAirOperation.AutoSize = true;
            this.labelSupplyAirOperation.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelSupplyAirOperation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSupplyAirOperation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSupplyAirOperation.Location = new System.Drawing.Point(714, 319);
            this.labelSupplyAirOperation.Name = "labelSupplyAirOperation";
            this.labelSupplyAirOperation.Size = new System.Drawing.Size(57, 17);
            this.labelSupplyAirOperation.TabIndex = 40;
            this.labelSupplyAirOperation.Text = "Stoppet";
            this.labelSupplyAirOperation.DoubleClick += new System.EventHandler(this.labelSupplyAirOperation_DoubleClick);
            // 
            // labelSupplyAirFilterAlarmLevel
            // 
            this.labelSupplyAirFilterAlarmLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSupplyAirFilterAlarmLevel.AutoSize = true;
            this.labelSupplyAirFilterAlarmLevel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelSupplyAirFilterAlarmLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSupplyAirFilterAlarmLevel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSupplyAirFilterAlarmLevel.Location = new System.Drawing.Point(368, 390);
            this.labelSupplyAirFilterAlarmLevel.Name = "labelSupplyAirFilterAlarmLevel";
            this.labelSupplyAirFilterAlarmLevel.Size = new System.Drawing.Size(45, 17);
            this.labelSupplyAirFilterAlarmLevel.TabIndex = 39;
            this.labelSupplyAirFilterAlarmLevel.Text = "45 Pa";
            // 
            // labelSupplyAirFilterWarningLevel
            // 
            this.labelSupplyAirFilterWarningLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSupplyAirFilterWarningLevel.AutoSize = true;
            this.labelSupplyAirFilterWarningLevel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelSupplyAirFilterWarningLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSupplyAirFilterWarningLevel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSupplyAirFilterWarningLevel.Location = new System.Drawing.Point(368, 371);
            this.labelSupplyAirFilterWarningLevel.Name = "labelSupplyAirFilterWarningLevel";
            this.labelSupplyAirFilterWarningLevel.Size = new System.Drawing.Size(45, 17);
            this.labelSupplyAirFilterWarningLevel.TabIndex = 38;
            this.labelSupplyAirFilterWarningLevel.Text = "45 Pa";
            // 
            // labelSupplyAirFilterPressureDrop
            // 
            this.labelSupplyAirFilterPressureDrop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSupplyAirFilterPressureDrop.AutoSize = true;
            this.labelSupplyAirFilterPressureDrop.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelSupplyAirFilterPressureDrop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSupplyAirFilterPressureDrop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSupplyAirFilterPressureDrop.Location = new System.Drawing.Point(368, 352);
            this.labelSupplyAirFilterPressureDrop.Name = "labelSupplyAirFilterPressureDrop";
            this.labelSupplyAirFilterPressureDrop.Size = new System.Drawing.Size(37, 17);
            this.labelSupplyAirFilterPressureDrop.TabIndex = 37;
            this.labelSupplyAirFilterPressureDrop.Text = "1 Pa";
            this.labelSupplyAirFilterPressureDrop.DoubleClick += new System.EventHandler(this.labelSupplyAirFilterPressureDrop_DoubleClick);
            // 
            // labelExtractAirFilterAlarmLevel
            // 
            this.labelExtractAirFilterAlarmLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtractAirFilterAlarmLevel.AutoSize = true;
            this.labelExtractAirFilterAlarmLevel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelExtractAirFilterAlarmLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExtractAirFilterAlarmLevel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtractAirFilterAlarmLevel.Location = new System.Drawing.Point(717, 103);
            this.labelExtractAirFilterAlarmLevel.Name = "labelExtractAirFilterAlarmLevel";
            this.labelExtractAirFilterAlarmLevel.Size = new System.Drawing.Size(45, 17);
            this.labelExtractAirFilterAlarmLevel.TabIndex = 36;
            this.labelExtractAirFilterAlarmLevel.Text = "45 Pa";
            // 
            // labelExtractAirFilterWarningLevel
            // 
            this.labelExtractAirFilterWarningLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtractAirFilterWarningLevel.AutoSize = true;
            this.labelExtractAirFilterWarningLevel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelExtractAirFilterWarningLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExtractAirFilterWarningLevel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtractAirFilterWarningLevel.Location = new System.Drawing.Point(717, 84);
            this.labelExtractAirFilterWarningLevel.Name = "labelExtractAirFilterWarningLevel";
            this.labelExtractAirFilterWarningLevel.Size = new System.Drawing.Size(45, 17);
            this.labelExtractAirFilterWarningLevel.TabIndex = 35;
            this.labelExtractAirFilterWarningLevel.Text = "45 Pa";
            // 
            // labelExtractAirFilterPressureDrop
            // 
            this.labelExtractAirFilterPressureDrop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtractAirFilterPressureDrop.AutoSize = true;
            this.labelExtractAirFilterPressureDrop.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelExtractAirFilterPressureDrop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExtractAirFilterPressureDrop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtractAirFilterPressureDrop.Location = new System.Drawing.Point(717, 65);
            this.labelExtractAirFilterPressureDrop.Name = "labelExtractAirFilterPressureDrop";
            this.labelExtractAirFilterPressureDrop.Size = new System.Drawing.Size(37, 17);
            this.labelExtractAirFilterPressureDrop.TabIndex = 34;
            this.labelExtractAirFilterPressureDrop.Text = "1 Pa";
            this.labelExtractAirFilterPressureDrop.DoubleClick += new System.EventHandler(this.labelExtractAirFilterPressureDrop_DoubleClick);
            // 
            // labelMotorRotorSetpoint
            // 
            this.labelMotorRotorSetpoint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMotorRotorSetpoint.AutoSize = true;
            this.labelMotorRotorSetpoint.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelMotorRotorSetpoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorRotorSetpoint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotorRotorSetpoint.Location = new System.Drawing.Point(536, 245);
            this.labelMotorRotorSetpoint.Name = "labelMotorRotorSetpoint";
            this.labelMotorRotorSetpoint.Size = new System.Drawing.Size(57, 17);
            this.labelMotorRotorSetpoint.TabIndex = 33;
            this.labelMotorRotorSetpoint.Text = "Stoppet";
            this.labelMotorRotorSetpoint.DoubleClick += new System.EventHandler(this.labelMotorRotorSetpoint_DoubleClick);
            // 
            // labelExtractAirFanInletPressure
            // 
            this.labelExtractAirFanInletPressure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtractAirFanInletPressure.AutoSize = true;
            this.labelExtractAirFanInletPressure.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelExtractAirFanInletPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExtractAirFanInletPressure.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtractAirFanInletPressure.Location = new System.Drawing.Point(384, 126);
            this.labelExtractAirFanInletPressure.Name = "labelExtractAirFanInletPressure";
            this.labelExtractAirFanInletPressure.Size = new System.Drawing.Size(37, 17);
            this.labelExtractAirFanInletPressure.TabIndex = 32;
            this.labelExtractAirFanInletPressure.Text = "1 Pa";
            this.labelExtractAirFanInletPressure.DoubleClick += new System.EventHandler(this.labelExtractAirFanInletPressure_DoubleClick);
            // 
            // labelExtractAirSetpoint
            // 
            this.labelExtractAirSetpoint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtractAirSetpoint.AutoSize = true;
            this.labelExtractAirSetpoint.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelExtractAirSetpoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExtractAirSetpoint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtractAirSetpoint.Location = new System.Drawing.Point(384, 88);
            this.labelExtractAirSetpoint.Name = "labelExtractAirSetpoint";
            this.labelExtractAirSetpoint.Size = new System.Drawing.Size(28, 17);
            this.labelExtractAirSetpoint.TabIndex = 31;
            this.labelExtractAirSetpoint.Text = "1%";
            this.labelExtractAirSetpoint.DoubleClick += new System.EventHandler(this.labelExtractAirSetpoint_DoubleClick);
            // 
            // labelExtractAirFrequency
            // 
            this.labelExtractAirFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtractAirFrequency.AutoSize = true;
            this.labelExtractAirFrequency.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelExtractAirFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExtractAirFrequency.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtractAirFrequency.Location = new System.Drawing.Point(384, 69);
            this.labelExtractAirFrequency.Name = "labelExtractAirFrequency";
            this.labelExtractAirFrequency.Size = new System.Drawing.Size(45, 17);
            this.labelExtractAirFrequency.TabIndex = 30;
            this.labelExtractAirFrequency.Text = "12 Hz";
            this.labelExtractAirFrequency.DoubleClick += new System.EventHandler(this.labelExtractAirFrequency_DoubleClick);
            // 
            // labelExtractAirPower
            // 
            this.labelExtractAirPower.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtractAirPower.AutoSize = true;
            this.labelExtractAirPower.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelExtractAirPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExtractAirPower.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtractAirPower.Location = new System.Drawing.Point(384, 107);
            this.labelExtractAirPower.Name = "labelExtractAirPower";
            this.labelExtractAirPower.Size = new System.Drawing.Size(33, 17);
            this.labelExtractAirPower.TabIndex = 29;
            this.labelExtractAirPower.Text = "1 W";
            this.labelExtractAirPower.DoubleClick += new System.EventHandler(this.labelExtractAirPower_DoubleClick);
            // 
            // labelHeaterForwardTemperature
            // 
            this.labelHeaterForwardTemperature.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeaterForwardTemperature.AutoSize = true;
            this.labelHeaterForwardTemperature.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelHeaterForwardTemperature.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelHeaterForwardTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaterForwardTemperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHeaterForwardTemperature.Location = new System.Drawing.Point(1105, 562);
            this.labelHeaterForwardTemperature.Name = "labelHeaterForwardTemperature";
            this.labelHeaterForwardTemperature.Size = new System.Drawing.Size(51, 17);
            this.labelHeaterForwardTemperature.TabIndex = 26;
            this.labelHeaterForwardTemperature.Text = "21.1°C";
            this.labelHeaterForwardTemperature.DoubleClick += new System.EventHandler(this.labelHeaterForwardTemperature_DoubleClick);
            // 
            // labelHeaterReturnTemperature
            // 
            this.labelHeaterReturnTemperature.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeaterReturnTemperature.AutoSize = true;
            this.labelHeaterReturnTemperature.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelHeaterReturnTemperature.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelHeaterReturnTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaterReturnTemperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHeaterReturnTemperature.Location = new System.Drawing.Point(784, 525);
            this.labelHeaterReturnTemperature.Name = "labelHeaterReturnTemperature";
            this.labelHeaterReturnTemperature.Size = new System.Drawing.Size(51, 17);
            this.labelHeaterReturnTemperature.TabIndex = 25;
            this.labelHeaterReturnTemperature.Text = "21.1°C";
            this.labelHeaterReturnTemperature.DoubleClick += new System.EventHandler(this.labelHeaterReturnTemperature_DoubleClick);
            // 
            // labelTemperatureSupplyBeforeHeater
            // 
            this.labelTemperatureSupplyBeforeHeater.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTemperatureSupplyBeforeHeater.AutoSize = true;
            this.labelTemperatureSupplyBeforeHeater.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelTemperatureSupplyBeforeHeater.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelTemperatureSupplyBeforeHeater.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTemperatureSupplyBeforeHeater.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTemperatureSupplyBeforeHeater.Location = new System.Drawing.Point(822, 376);
            this.labelTemperatureSupplyBeforeHeater.Name = "labelTemperatureSupplyBeforeHeater";
            this.labelTemperatureSupplyBeforeHeater.Size = new System.Drawing.Size(51, 17);
            this.labelTemperatureSupplyBeforeHeater.TabIndex = 24;
            this.labelTemperatureSupplyBeforeHeater.Text = "21.1°C";
            this.labelTemperatureSupplyBeforeHeater.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTemperatureSupplyBeforeHeater.DoubleClick += new System.EventHandler(this.labelTemperatureSupplyBeforeHeater_DoubleClick);
            // 
            // pictureBoxVentilates
            // 
            this.pictureBoxVentilates.Image = global::EnergyControl.Properties.Resources.ventilationStop;
            this.pictureBoxVentilates.Location = new System.Drawing.Point(498, 311);
            this.pictureBoxVentilates.Name = "pictureBoxVentilates";
            this.pictureBoxVentilates.Size = new System.Drawing.Size(86, 108);
            this.pictureBoxVentilates.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxVentilates.TabIndex = 22;
            this.pictureBoxVentilates.TabStop = false;
            // 
            // pictureBoxExhaustState
            // 
            this.pictureBoxExhaustState.Image = global::EnergyControl.Properties.Resources.damperOpen;
            this.pictureBoxExhaustState.Location = new System.Drawing.Point(78, 128);
            this.pictureBoxExhaustState.Name = "pictureBoxExhaustState";
            this.pictureBoxExhaustState.Size = new System.Drawing.Size(30, 91);
            this.pictureBoxExhaustState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxExhaustState.TabIndex = 21;
            this.pictureBoxExhaustState.TabStop = false;
            // 
            // pictureBoxSupplyState
            // 
            this.pictureBoxSupplyState.Image = global::EnergyControl.Properties.Resources.damperOpen;
            this.pictureBoxSupplyState.InitialImage = global::EnergyControl.Properties.Resources.damperClosed;
            this.pictureBoxSupplyState.Location = new System.Drawing.Point(78, 414);
            this.pictureBoxSupplyState.Name = "pictureBoxSupplyState";
            this.pictureBoxSupplyState.Size = new System.Drawing.Size(30, 91);
            this.pictureBoxSupplyState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSupplyState.TabIndex = 20;
            this.pictureBoxSupplyState.TabStop = false;
            // 
            // labelTempSupply
            // 
            this.labelTempSupply.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTempSupply.AutoSize = true;
            this.labelTempSupply.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelTempSupply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelTempSupply.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempSupply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTempSupply.Location = new System.Drawing.Point(1210, 371);
            this.labelTempSupply.Name = "labelTempSupply";
            this.labelTempSupply.Size = new System.Drawing.Size(96, 17);
            this.labelTempSupply.TabIndex = 17;
            this.labelTempSupply.Text = "21.1°C (22°C)";
            this.labelTempSupply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTempSupply.DoubleClick += new System.EventHandler(this.labelTempSupply_DoubleClick);
            // 
            // labelFlowSupply
            // 
            this.labelFlowSupply.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFlowSupply.AutoSize = true;
            this.labelFlowSupply.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelFlowSupply.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFlowSupply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFlowSupply.Location = new System.Drawing.Point(1120, 353);
            this.labelFlowSupply.Name = "labelFlowSupply";
            this.labelFlowSupply.Size = new System.Drawing.Size(60, 17);
            this.labelFlowSupply.TabIndex = 16;
            this.labelFlowSupply.Text = "123m³/h";
            this.labelFlowSupply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFlowSupply.DoubleClick += new System.EventHandler(this.labelFlowSupply_DoubleClick);
            // 
            // labelHeaterState
            // 
            this.labelHeaterState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeaterState.AutoSize = true;
            this.labelHeaterState.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelHeaterState.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeaterState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHeaterState.Location = new System.Drawing.Point(935, 339);
            this.labelHeaterState.Name = "labelHeaterState";
            this.labelHeaterState.Size = new System.Drawing.Size(117, 17);
            this.labelHeaterState.TabIndex = 15;
            this.labelHeaterState.Text = "Normal operation";
            this.labelHeaterState.DoubleClick += new System.EventHandler(this.labelHeaterState_DoubleClick);
            // 
            // labelTempExtract
            // 
            this.labelTempExtract.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTempExtract.AutoSize = true;
            this.labelTempExtract.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelTempExtract.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempExtract.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTempExtract.Location = new System.Drawing.Point(938, 83);
            this.labelTempExtract.Name = "labelTempExtract";
            this.labelTempExtract.Size = new System.Drawing.Size(51, 17);
            this.labelTempExtract.TabIndex = 13;
            this.labelTempExtract.Text = "21.1°C";
            this.labelTempExtract.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTempExtract.DoubleClick += new System.EventHandler(this.labelTempExtract_DoubleClick);
            // 
            // labelTempOutdoor
            // 
            this.labelTempOutdoor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTempOutdoor.AutoSize = true;
            this.labelTempOutdoor.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelTempOutdoor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempOutdoor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTempOutdoor.Location = new System.Drawing.Point(174, 373);
            this.labelTempOutdoor.Name = "labelTempOutdoor";
            this.labelTempOutdoor.Size = new System.Drawing.Size(51, 17);
            this.labelTempOutdoor.TabIndex = 10;
            this.labelTempOutdoor.Text = "21.1°C";
            this.labelTempOutdoor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTempOutdoor.DoubleClick += new System.EventHandler(this.labelTempOutdoor_DoubleClick);
            // 
            // labelMotorRotorSpeed
            // 
            this.labelMotorRotorSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMotorRotorSpeed.AutoSize = true;
            this.labelMotorRotorSpeed.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelMotorRotorSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMotorRotorSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotorRotorSpeed.Location = new System.Drawing.Point(536, 226);
            this.labelMotorRotorSpeed.Name = "labelMotorRotorSpeed";
            this.labelMotorRotorSpeed.Size = new System.Drawing.Size(28, 17);
            this.labelMotorRotorSpeed.TabIndex = 9;
            this.labelMotorRotorSpeed.Text = "1%";
            this.labelMotorRotorSpeed.DoubleClick += new System.EventHandler(this.labelMotorRotorSpeed_DoubleClick);
            // 
            // labelExhaustAirOperation
            // 
            this.labelExhaustAirOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExhaustAirOperation.AutoSize = true;
            this.labelExhaustAirOperation.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelExhaustAirOperation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExhaustAirOperation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExhaustAirOperation.Location = new System.Drawing.Point(384, 50);
            this.labelExhaustAirOperation.Name = "labelExhaustAirOperation";
            this.labelExhaustAirOperation.Size = new System.Drawing.Size(57, 17);
            this.labelExhaustAirOperation.TabIndex = 8;
            this.labelExhaustAirOperation.Text = "Stoppet";
            this.labelExhaustAirOperation.DoubleClick += new System.EventHandler(this.labelExhaustAirOperation_DoubleClick);
            // 
            // labelFlowExhaust
            // 
            this.labelFlowExhaust.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFlowExhaust.AutoSize = true;
            this.labelFlowExhaust.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelFlowExhaust.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFlowExhaust.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFlowExhaust.Location = new System.Drawing.Point(235, 69);
            this.labelFlowExhaust.Name = "labelFlowExhaust";
            this.labelFlowExhaust.Size = new System.Drawing.Size(60, 17);
            this.labelFlowExhaust.TabIndex = 6;
            this.labelFlowExhaust.Text = "123m³/h";
            this.labelFlowExhaust.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFlowExhaust.DoubleClick += new System.EventHandler(this.labelFlowExhaust_DoubleClick);
            // 
            // labelTempExhaust
            // 
            this.labelTempExhaust.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTempExhaust.AutoSize = true;
            this.labelTempExhaust.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelTempExhaust.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempExhaust.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTempExhaust.Location = new System.Drawing.Point(142, 90);
            this.labelTempExhaust.Name = "labelTempExhaust";
            this.labelTempExhaust.Size = new System.Drawing.Size(51, 17);
            this.labelTempExhaust.TabIndex = 7;
            this.labelTempExhaust.Text = "21.1°C";
            this.labelTempExhaust.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTempExhaust.DoubleClick += new System.EventHandler(this.labelTempExhaust_DoubleClick);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = true;
            this.refreshTimer.Interval = 1500;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // FormVentilationExhausto
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(1380, 708);
            this.Controls.Add(this.panelExhausto);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormVentilationExhausto";
            this.Text = "Ventilation - Fløj A";
            this.panelExhausto.ResumeLayout(false);
            this.panelExhausto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVentilates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExhaustState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSupplyState)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelExhausto;
        private System.Windows.Forms.Label labelFlowExhaust;
        private System.Windows.Forms.Label labelTempExhaust;
        private System.Windows.Forms.Label labelExhaustAirOperation;
        private System.Windows.Forms.Label labelMotorRotorSpeed;
        private System.Windows.Forms.Label labelTempOutdoor;
        private System.Windows.Forms.Label labelTempExtract;
        private System.Windows.Forms.Label labelHeaterState;
        private System.Windows.Forms.Label labelFlowSupply;
        private System.Windows.Forms.Label labelTempSupply;
        private System.Windows.Forms.PictureBox pictureBoxSupplyState;
        private System.Windows.Forms.PictureBox pictureBoxExhaustState;
        private System.Windows.Forms.Label labelHeaterForwardTemperature;
        private System.Windows.Forms.Label labelHeaterReturnTemperature;
        private System.Windows.Forms.Label labelTemperatureSupplyBeforeHeater;
        private System.Windows.Forms.PictureBox pictureBoxVentilates;
        private System.Windows.Forms.Label labelExtractAirFanInletPressure;
        private System.Windows.Forms.Label labelExtractAirSetpoint;
        private System.Windows.Forms.Label labelExtractAirFrequency;
        private System.Windows.Forms.Label labelExtractAirPower;
        private System.Windows.Forms.Label labelMotorRotorSetpoint;
        private System.Windows.Forms.Label labelSupplyAirFilterAlarmLevel;
        private System.Windows.Forms.Label labelSupplyAirFilterWarningLevel;
        private System.Windows.Forms.Label labelSupplyAirFilterPressureDrop;
        private System.Windows.Forms.Label labelExtractAirFilterAlarmLevel;
        private System.Windows.Forms.Label labelExtractAirFilterWarningLevel;
        private System.Windows.Forms.Label labelExtractAirFilterPressureDrop;
        private System.Windows.Forms.Label labelSupplyAirFanInletPresssure;
        private System.Windows.Forms.Label labelSupplyAirSetpoint;
        private System.Windows.Forms.Label labelSupplyAirFrequency;
        private System.Windows.Forms.Label labelSupplyAirPower;
        private System.Windows.Forms.Label labelSupplyAirOperation;
        private System.Windows.Forms.Label labelHeatingPumpSpeed;
        private System.Windows.Forms.Label labelHeaterSetpoint;
        private System.Windows.Forms.Label labelHeaterValveSetpoint;
        private System.Windows.Forms.Label labelDamperExhaustState;
        private System.Windows.Forms.Label labelDamperSupplyState;
        private System.Windows.Forms.Label labelInfoHeaterSetpoint;
        private System.Windows.Forms.Label labelInfoExtractAirFilterAlarmLevel;
        private System.Windows.Forms.Label labelInfoExtractAirFilterWarningLevel;
        private System.Windows.Forms.Label labelInfoExtractAirFilterPressureDrop;
        private System.Windows.Forms.Label labelInfoSupplyAirFilterAlarmLevel;
        private System.Windows.Forms.Label labelInfoSupplyAirFilterWarningLevel;
        private System.Windows.Forms.Label labelInfoSupplyAirFilterPressureDrop;
        private System.Windows.Forms.Label labelInfoHeaterStatus;
        private System.Windows.Forms.Label labelInfoSupplyAirSetpoint;
        private System.Windows.Forms.Label labelInfoSupplyAirOperation;
        private System.Windows.Forms.Label labelInfoSupplyAirPower;
        private System.Windows.Forms.Label labelInfoSupplyAirFanInletPresssure;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.Label labelMotorSupplySpeed;
        private System.Windows.Forms.Label labelMotorExhaustSpeed;
    }
}
