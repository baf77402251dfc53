namespace EnergyControl
{
    partial class FormMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemLogIn = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemLogOut = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemEasyLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTabs = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemApiKey = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAdministration = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemMyProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmlogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailalarmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTools = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemComponents = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemMacros = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemStatistics = new System.Windows.Forms.ToolStripMenuItem();
            this.hjælpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opdaterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.omToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLogIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLogOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonChangeUser = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAlarmLog = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSms = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNotifications = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMacro = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMap = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.comboBoxEasyLogins = new System.Windows.Forms.ComboBox();
            this.labelUser = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelWsTemperature = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelWsWind = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelWsLight = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new EnergyControl.GuiComponents.EcTreeView();
            this.imageListNodeImages = new System.Windows.Forms.ImageList(this.components);
            this.treeViewComponents = new EnergyControl.GuiComponents.EcTreeView();
            this.treeViewStatistics = new EnergyControl.GuiComponents.EcTreeView();
            this.tabControlEnergyControl = new System.Windows.Forms.TabControl();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelComponents = new System.Windows.Forms.Panel();
            this.pictureBoxComponentsBack = new System.Windows.Forms.PictureBox();
            this.labelComponents = new System.Windows.Forms.Label();
            this.buttonComponentAdvancedEnter = new System.Windows.Forms.Button();
            this.panelComponent = new System.Windows.Forms.Panel();
            this.panelStatistics = new System.Windows.Forms.Panel();
            this.pictureBoxStatisticsBack = new System.Windows.Forms.PictureBox();
            this.labelStatistics = new System.Windows.Forms.Label();
            this.panelStatistic = new System.Windows.Forms.Panel();
            this.panelMacros = new System.Windows.Forms.Panel();
            this.pictureBoxMacroesBack = new System.Windows.Forms.PictureBox();
            this.labelMacros = new System.Windows.Forms.Label();
            this.pictureBoxAddMacro = new System.Windows.Forms.PictureBox();
            this.pictureBoxEditMacro = new System.Windows.Forms.PictureBox();
            this.pictureBoxDeleteMacro = new System.Windows.Forms.PictureBox();
            this.pictureBoxReorderMacros = new System.Windows.Forms.PictureBox();
            this.panelMacroCommands = new System.Windows.Forms.Panel();
            this.pictureBoxMacroBack = new System.Windows.Forms.PictureBox();
            this.labelMacro = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelPincode = new System.Windows.Forms.Label();
            this.checkBoxUsePincode = new System.Windows.Forms.CheckBox();
            this.textBoxPincode = new System.Windows.Forms.TextBox();
            this.labelIcon = new System.Windows.Forms.Label();
            this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.buttonGlobalIcon = new System.Windows.Forms.Button();
            this.buttonOwnIcon = new System.Windows.Forms.Button();
            this.panelCommandTitle = new System.Windows.Forms.Panel();
            this.labelCommands = new System.Windows.Forms.Label();
            this.buttonAddCommand = new System.Windows.Forms.Button();
            this.buttonEditCommand = new System.Windows.Forms.Button();
            this.buttonDeleteCommand = new System.Windows.Forms.Button();
            this.listViewCommands = new EnergyControl.GuiComponents.CustomListView();
            this.columnHeaderDeviceType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderDevice = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderState = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderCurrentState = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.labelLoading = new System.Windows.Forms.Label();
            this.labelLoadingChanges = new System.Windows.Forms.Label();
            this.mainprogressBar = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.TMHandleGUIUpdates = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BGWorkerUpdateUILocations = new System.ComponentModel.BackgroundWorker();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControlEnergyControl.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelComponents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComponentsBack)).BeginInit();
            this.panelStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatisticsBack)).BeginInit();
            this.panelMacros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMacroesBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddMacro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEditMacro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeleteMacro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReorderMacros)).BeginInit();
            this.panelMacroCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMacroBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            this.panelCommandTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.alarmToolStripMenuItem,
            this.ToolStripMenuItemTools,
            this.hjælpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1200, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemLogIn,
            this.ToolStripMenuItemLogOut,
            this.settingsToolStripMenuItem,
            this.serverToolStripMenuItem,
            this.ToolStripMenuItemEasyLogin,
            this.ToolStripMenuItemTabs,
            this.ToolStripMenuItemApiKey,
            this.ToolStripMenuItemAdministration,
            this.ToolStripMenuItemMyProfile});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(42, 20);
            this.toolStripMenuItem1.Text = "Filer";
            // 
            // ToolStripMenuItemLogIn
            // 
            this.ToolStripMenuItemLogIn.Name = "ToolStripMenuItemLogIn";
            this.ToolStripMenuItemLogIn.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemLogIn.Text = "Log ind";
            this.ToolStripMenuItemLogIn.Click += new System.EventHandler(this.toolStripButtonLogIn_Click);
            // 
            // ToolStripMenuItemLogOut
            // 
            this.ToolStripMenuItemLogOut.Enabled = false;
            this.ToolStripMenuItemLogOut.Name = "ToolStripMenuItemLogOut";
            this.ToolStripMenuItemLogOut.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemLogOut.Text = "Log ud";
            this.ToolStripMenuItemLogOut.Click += new System.EventHandler(this.logUdToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.settingsToolStripMenuItem.Text = "Indstillinger";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingToolStripMenuItem_Click);
            // 
            // serverToolStripMenuItem
            // 
            this.serverToolStripMenuItem.Name = "serverToolStripMenuItem";
            this.serverToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.serverToolStripMenuItem.Text = "Server";
            this.serverToolStripMenuItem.Click += new System.EventHandler(this.serverToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemEasyLogin
            // 
            this.ToolStripMenuItemEasyLogin.Name = "ToolStripMenuItemEasyLogin";
            this.ToolStripMenuItemEasyLogin.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemEasyLogin.Text = "Nemt login";
            this.ToolStripMenuItemEasyLogin.Click += new System.EventHandler(this.ToolStripMenuItemEasyLogin_Click);
            // 
            // ToolStripMenuItemTabs
            // 
            this.ToolStripMenuItemTabs.Name = "ToolStripMenuItemTabs";
            this.ToolStripMenuItemTabs.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemTabs.Text = "Faner";
            this.ToolStripMenuItemTabs.Click += new System.EventHandler(this.ToolStripMenuItemTabs_Click);
            // 
            // ToolStripMenuItemApiKey
            // 
            this.ToolStripMenuItemApiKey.Name = "ToolStripMenuItemApiKey";
            this.ToolStripMenuItemApiKey.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemApiKey.Text = "API-nøgle";
            this.ToolStripMenuItemApiKey.Click += new System.EventHandler(this.ToolStripMenuItemApiKey_Click);
            // 
            // ToolStripMenuItemAdministration
            // 
            this.ToolStripMenuItemAdministration.Name = "ToolStripMenuItemAdministration";
            this.ToolStripMenuItemAdministration.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemAdministration.Text = "Administration";
            this.ToolStripMenuItemAdministration.Click += new System.EventHandler(this.administrationToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemMyProfile
            // 
            this.ToolStripMenuItemMyProfile.Name = "ToolStripMenuItemMyProfile";
            this.ToolStripMenuItemMyProfile.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemMyProfile.Text = "Min profil";
            this.ToolStripMenuItemMyProfile.Click += new System.EventHandler(this.brugerToolStripMenuItem_Click);
            // 
            // alarmToolStripMenuItem
            // 
            this.alarmToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alarmlogToolStripMenuItem,
            this.smsToolStripMenuItem,
            this.emailalarmToolStripMenuItem});
            this.alarmToolStripMenuItem.Name = "alarmToolStripMenuItem";
            this.alarmToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.alarmToolStripMenuItem.Text = "Alarm";
            // 
            // alarmlogToolStripMenuItem
            // 
            this.alarmlogToolStripMenuItem.Name = "alarmlogToolStripMenuItem";
            this.alarmlogToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.alarmlogToolStripMenuItem.Text = "Alarmlog";
            this.alarmlogToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonAlarmLog_Click);
            // 
            // smsToolStripMenuItem
            // 
            this.smsToolStripMenuItem.Name = "smsToolStripMenuItem";
            this.smsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.smsToolStripMenuItem.Text = "SMS";
            this.smsToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonSmsNotifications_Click);
            // 
            // emailalarmToolStripMenuItem
            // 
            this.emailalarmToolStripMenuItem.Name = "emailalarmToolStripMenuItem";
            this.emailalarmToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.emailalarmToolStripMenuItem.Text = "E-mail alarmer";
            this.emailalarmToolStripMenuItem.Click += new System.EventHandler(this.emailalarmToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemTools
            // 
            this.ToolStripMenuItemTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemComponents,
            this.ToolStripMenuItemMacros,
            this.ToolStripMenuItemStatistics});
            this.ToolStripMenuItemTools.Name = "ToolStripMenuItemTools";
            this.ToolStripMenuItemTools.Size = new System.Drawing.Size(70, 20);
            this.ToolStripMenuItemTools.Text = "Værktøjer";
            // 
            // ToolStripMenuItemComponents
            // 
            this.ToolStripMenuItemComponents.Name = "ToolStripMenuItemComponents";
            this.ToolStripMenuItemComponents.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemComponents.Text = "Komponenter";
            this.ToolStripMenuItemComponents.Click += new System.EventHandler(this.ToolStripMenuItemComponents_Click);
            // 
            // ToolStripMenuItemMacros
            // 
            this.ToolStripMenuItemMacros.Name = "ToolStripMenuItemMacros";
            this.ToolStripMenuItemMacros.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemMacros.Text = "Makroer";
            this.ToolStripMenuItemMacros.Click += new System.EventHandler(this.ToolStripMenuItemMacros_Click);
            // 
            // ToolStripMenuItemStatistics
            // 
            this.ToolStripMenuItemStatistics.Name = "ToolStripMenuItemStatistics";
            this.ToolStripMenuItemStatistics.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItemStatistics.Text = "Statistik";
            this.ToolStripMenuItemStatistics.Click += new System.EventHandler(this.ToolStripMenuItemStatistics_Click);
            // 
            // hjælpToolStripMenuItem
            // 
            this.hjælpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.opdaterToolStripMenuItem,
            this.omToolStripMenuItem});
            this.hjælpToolStripMenuItem.Name = "hjælpToolStripMenuItem";
            this.hjælpToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.hjælpToolStripMenuItem.Text = "Hjælp";
            // 
            // opdaterToolStripMenuItem
            // 
            this.opdaterToolStripMenuItem.Name = "opdaterToolStripMenuItem";
            this.opdaterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.opdaterToolStripMenuItem.Text = "Opdater";
            this.opdaterToolStripMenuItem.Click += new System.EventHandler(this.opdaterToolStripMenuItem_Click);
            // 
            // omToolStripMenuItem
            // 
            this.omToolStripMenuItem.Name = "omToolStripMenuItem";
            this.omToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.omToolStripMenuItem.Text = "Om";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLogIn,
            this.toolStripButtonLogOut,
            this.toolStripButtonChangeUser,
            this.toolStripButtonAlarmLog,
            this.toolStripButtonSms,
            this.toolStripButtonNotifications,
            this.toolStripButtonMacro,
            this.toolStripButtonMap,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1200, 39);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.DoubleClick += new System.EventHandler(this.toolStrip1_DoubleClick);
            // 
            // toolStripButtonLogIn
            // 
            this.toolStripButtonLogIn.Name = "toolStripButtonLogIn";
            this.toolStripButtonLogIn.Size = new System.Drawing.Size(48, 36);
            this.toolStripButtonLogIn.Text = "Log ind";
            this.toolStripButtonLogIn.ToolTipText = "Log ind";
            this.toolStripButtonLogIn.Click += new System.EventHandler(this.toolStripButtonLogIn_Click);
            // 
            // toolStripButtonLogOut
            // 
            this.toolStripButtonLogOut.Enabled = false;
            this.toolStripButtonLogOut.Name = "toolStripButtonLogOut";
            this.toolStripButtonLogOut.Size = new System.Drawing.Size(46, 36);
            this.toolStripButtonLogOut.Text = "Log ud";
            this.toolStripButtonLogOut.ToolTipText = "Log ud";
            this.toolStripButtonLogOut.Click += new System.EventHandler(this.logUdToolStripMenuItem_Click);
            // 
            // toolStripButtonChangeUser
            // 
            this.toolStripButtonChangeUser.Name = "toolStripButtonChangeUser";
            this.toolStripButtonChangeUser.Size = new System.Drawing.Size(74, 36);
            this.toolStripButtonChangeUser.Text = "Skift bruger";
            this.toolStripButtonChangeUser.ToolTipText = "Skift bruger";
            this.toolStripButtonChangeUser.Click += new System.EventHandler(this.toolStripButtonChangeUser_Click);
            // 
            // toolStripButtonAlarmLog
            // 
            this.toolStripButtonAlarmLog.Name = "toolStripButtonAlarmLog";
            this.toolStripButtonAlarmLog.Size = new System.Drawing.Size(60, 36);
            this.toolStripButtonAlarmLog.Text = "Alarmlog";
            this.toolStripButtonAlarmLog.ToolTipText = "Alarmlog";
            this.toolStripButtonAlarmLog.Click += new System.EventHandler(this.toolStripButtonAlarmLog_Click);
            // 
            // toolStripButtonSms
            // 
            this.toolStripButtonSms.Name = "toolStripButtonSms";
            this.toolStripButtonSms.Size = new System.Drawing.Size(34, 36);
            this.toolStripButtonSms.Text = "SMS";
            this.toolStripButtonSms.ToolTipText = "SMS";
            this.toolStripButtonSms.Click += new System.EventHandler(this.toolStripButtonSmsNotifications_Click);
            // 
            // toolStripButtonNotifications
            // 
            this.toolStripButtonNotifications.Name = "toolStripButtonNotifications";
            this.toolStripButtonNotifications.Size = new System.Drawing.Size(88, 36);
            this.toolStripButtonNotifications.Text = "E-mail alarmer";
            this.toolStripButtonNotifications.ToolTipText = "E-mail alarmer";
            this.toolStripButtonNotifications.Click += new System.EventHandler(this.toolStripButtonEmailNotifications_Click);
            // 
            // toolStripButtonMacro
            // 
            this.toolStripButtonMacro.Name = "toolStripButtonMacro";
            this.toolStripButtonMacro.Size = new System.Drawing.Size(56, 36);
            this.toolStripButtonMacro.Text = "Makroer";
            this.toolStripButtonMacro.ToolTipText = "Makroer";
            this.toolStripButtonMacro.Click += new System.EventHandler(this.toolStripButtonMacro_Click);
            // 
            // toolStripButtonMap
            // 
            this.toolStripButtonMap.Name = "toolStripButtonMap";
            this.toolStripButtonMap.Size = new System.Drawing.Size(56, 36);
            this.toolStripButtonMap.Text = "Oversigt";
            this.toolStripButtonMap.ToolTipText = "Tilbage til oversigten";
            this.toolStripButtonMap.Click += new System.EventHandler(this.toolStripButtonMap_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 36);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Visible = false;
            // 
            // comboBoxEasyLogins
            // 
            this.comboBoxEasyLogins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEasyLogins.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEasyLogins.FormattingEnabled = true;
            this.comboBoxEasyLogins.Location = new System.Drawing.Point(820, 33);
            this.comboBoxEasyLogins.Name = "comboBoxEasyLogins";
            this.comboBoxEasyLogins.Size = new System.Drawing.Size(192, 21);
            this.comboBoxEasyLogins.TabIndex = 3;
            this.toolTip1.SetToolTip(this.comboBoxEasyLogins, "Nemt login");
            this.comboBoxEasyLogins.SelectedIndexChanged += new System.EventHandler(this.comboBoxEasyLogins_SelectedIndexChanged);
            // 
            // labelUser
            // 
            this.labelUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUser.Location = new System.Drawing.Point(614, 33);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(200, 21);
            this.labelUser.TabIndex = 2;
            this.labelUser.Text = "Ikke logget på";
            this.labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1188, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1188, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 11;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelWsTemperature,
            this.toolStripStatusLabelWsWind,
            this.toolStripStatusLabelWsLight});
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1200, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelWsTemperature
            // 
            this.toolStripStatusLabelWsTemperature.Name = "toolStripStatusLabelWsTemperature";
            this.toolStripStatusLabelWsTemperature.Size = new System.Drawing.Size(17, 17);
            this.toolStripStatusLabelWsTemperature.Text = "--";
            this.toolStripStatusLabelWsTemperature.ToolTipText = "Udetemperatur";
            // 
            // toolStripStatusLabelWsWind
            // 
            this.toolStripStatusLabelWsWind.Name = "toolStripStatusLabelWsWind";
            this.toolStripStatusLabelWsWind.Size = new System.Drawing.Size(17, 17);
            this.toolStripStatusLabelWsWind.Text = "--";
            this.toolStripStatusLabelWsWind.ToolTipText = "Vind";
            // 
            // toolStripStatusLabelWsLight
            // 
            this.toolStripStatusLabelWsLight.Name = "toolStripStatusLabelWsLight";
            this.toolStripStatusLabelWsLight.Size = new System.Drawing.Size(37, 17);
            this.toolStripStatusLabelWsLight.Text = "--Lux";
            this.toolStripStatusLabelWsLight.ToolTipText = "Lys";
            this.toolStripStatusLabelWsLight.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 63);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel1.Controls.Add(this.treeViewComponents);
            this.splitContainer1.Panel1.Controls.Add(this.treeViewStatistics);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControlEnergyControl);
            this.splitContainer1.Panel2.Controls.Add(this.panelComponents);
            this.splitContainer1.Panel2.Controls.Add(this.panelStatistics);
            this.splitContainer1.Panel2.Controls.Add(this.panelMacros);
            this.splitContainer1.Panel2.Controls.Add(this.panelMacroCommands);
            this.splitContainer1.Size = new System.Drawing.Size(1200, 615);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 4;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageList = this.imageListNodeImages;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(250, 615);
            this.treeView1.TabIndex = 0;
            // 
            // imageListNodeImages
            // 
            this.imageListNodeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNodeImages.ImageStream")));
            this.imageListNodeImages.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListNodeImages.Images.SetKeyName(0, "House");
            this.imageListNodeImages.Images.SetKeyName(1, "Home");
            this.imageListNodeImages.Images.SetKeyName(2, "Temperature");
            this.imageListNodeImages.Images.SetKeyName(3, "Relay");
            this.imageListNodeImages.Images.SetKeyName(4, "Heat");
            this.imageListNodeImages.Images.SetKeyName(5, "Heat2");
            this.imageListNodeImages.Images.SetKeyName(6, "StageComponent");
            this.imageListNodeImages.Images.SetKeyName(7, "SecurityAlarm");
            this.imageListNodeImages.Images.SetKeyName(8, "Power");
            this.imageListNodeImages.Images.SetKeyName(9, "PowerMeter");
            this.imageListNodeImages.Images.SetKeyName(10, "Bell");
            this.imageListNodeImages.Images.SetKeyName(11, "WaterMeter");
            this.imageListNodeImages.Images.SetKeyName(12, "Vent");
            this.imageListNodeImages.Images.SetKeyName(13, "Sun");
            this.imageListNodeImages.Images.SetKeyName(14, "Wind");
            this.imageListNodeImages.Images.SetKeyName(15, "Pump");
            this.imageListNodeImages.Images.SetKeyName(16, "PriceAware");
            this.imageListNodeImages.Images.SetKeyName(17, "HeatPump");
            this.imageListNodeImages.Images.SetKeyName(18, "DoorLock");
            this.imageListNodeImages.Images.SetKeyName(19, "lock_locked_icon.ico");
            // 
            // treeViewComponents
            // 
            this.treeViewComponents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewComponents.HideSelection = false;
            this.treeViewComponents.Location = new System.Drawing.Point(0, 0);
            this.treeViewComponents.Name = "treeViewComponents";
            this.treeViewComponents.Size = new System.Drawing.Size(250, 615);
            this.treeViewComponents.TabIndex = 1;
            this.treeViewComponents.Visible = false;
            this.treeViewComponents.DoubleClick += new System.EventHandler(this.treeViewComponents_DoubleClick);
            // 
            // treeViewStatistics
            // 
            this.treeViewStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewStatistics.HideSelection = false;
            this.treeViewStatistics.Location = new System.Drawing.Point(0, 0);
            this.treeViewStatistics.Name = "treeViewStatistics";
            this.treeViewStatistics.Size = new System.Drawing.Size(250, 615);
            this.treeViewStatistics.TabIndex = 2;
            this.treeViewStatistics.Visible = false;
            this.treeViewStatistics.DoubleClick += new System.EventHandler(this.treeViewStatistics_DoubleClick);
            // 
            // tabControlEnergyControl
            // 
            this.tabControlEnergyControl.Controls.Add(this.tabPageMain);
            this.tabControlEnergyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEnergyControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlEnergyControl.Location = new System.Drawing.Point(0, 0);
            this.tabControlEnergyControl.Name = "tabControlEnergyControl";
            this.tabControlEnergyControl.SelectedIndex = 0;
            this.tabControlEnergyControl.Size = new System.Drawing.Size(946, 615);
            this.tabControlEnergyControl.TabIndex = 0;
            this.tabControlEnergyControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControlEnergyControl_DrawItem);
            this.tabControlEnergyControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlEnergyControl_Selecting);
            // 
            // tabPageMain
            // 
            this.tabPageMain.AutoScroll = true;
            this.tabPageMain.Controls.Add(this.pictureBox1);
            this.tabPageMain.Location = new System.Drawing.Point(4, 22);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(938, 589);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = "Oversigt";
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panelComponents
            // 
            this.panelComponents.Controls.Add(this.pictureBoxComponentsBack);
            this.panelComponents.Controls.Add(this.labelComponents);
            this.panelComponents.Controls.Add(this.buttonComponentAdvancedEnter);
            this.panelComponents.Controls.Add(this.panelComponent);
            this.panelComponents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComponents.Location = new System.Drawing.Point(0, 0);
            this.panelComponents.Name = "panelComponents";
            this.panelComponents.Size = new System.Drawing.Size(946, 615);
            this.panelComponents.TabIndex = 1;
            this.panelComponents.Visible = false;
            // 
            // pictureBoxComponentsBack
            // 
            this.pictureBoxComponentsBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxComponentsBack.Location = new System.Drawing.Point(8, 8);
            this.pictureBoxComponentsBack.Name = "pictureBoxComponentsBack";
            this.pictureBoxComponentsBack.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxComponentsBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxComponentsBack.TabIndex = 0;
            this.pictureBoxComponentsBack.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxComponentsBack, "Tilbage");
            this.pictureBoxComponentsBack.Visible = false;
            this.pictureBoxComponentsBack.Click += new System.EventHandler(this.pictureBoxComponentsBack_Click);
            // 
            // labelComponents
            // 
            this.labelComponents.AutoSize = true;
            this.labelComponents.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelComponents.Location = new System.Drawing.Point(46, 12);
            this.labelComponents.Name = "labelComponents";
            this.labelComponents.Size = new System.Drawing.Size(127, 24);
            this.labelComponents.TabIndex = 1;
            this.labelComponents.Text = "Komponenter";
            // 
            // buttonComponentAdvancedEnter
            // 
            this.buttonComponentAdvancedEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonComponentAdvancedEnter.Location = new System.Drawing.Point(838, 10);
            this.buttonComponentAdvancedEnter.Name = "buttonComponentAdvancedEnter";
            this.buttonComponentAdvancedEnter.Size = new System.Drawing.Size(100, 28);
            this.buttonComponentAdvancedEnter.TabIndex = 2;
            this.buttonComponentAdvancedEnter.Text = "Avanceret";
            this.buttonComponentAdvancedEnter.UseVisualStyleBackColor = true;
            this.buttonComponentAdvancedEnter.Visible = false;
            this.buttonComponentAdvancedEnter.Click += new System.EventHandler(this.buttonComponentAdvancedEnter_Click);
            // 
            // panelComponent
            // 
            this.panelComponent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelComponent.Location = new System.Drawing.Point(8, 48);
            this.panelComponent.Name = "panelComponent";
            this.panelComponent.Size = new System.Drawing.Size(930, 559);
            this.panelComponent.TabIndex = 3;
            // 
            // panelStatistics
            // 
            this.panelStatistics.Controls.Add(this.pictureBoxStatisticsBack);
            this.panelStatistics.Controls.Add(this.labelStatistics);
            this.panelStatistics.Controls.Add(this.panelStatistic);
            this.panelStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStatistics.Location = new System.Drawing.Point(0, 0);
            this.panelStatistics.Name = "panelStatistics";
            this.panelStatistics.Size = new System.Drawing.Size(946, 615);
            this.panelStatistics.TabIndex = 2;
            this.panelStatistics.Visible = false;
            // 
            // pictureBoxStatisticsBack
            // 
            this.pictureBoxStatisticsBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxStatisticsBack.Location = new System.Drawing.Point(8, 8);
            this.pictureBoxStatisticsBack.Name = "pictureBoxStatisticsBack";
            this.pictureBoxStatisticsBack.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxStatisticsBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxStatisticsBack.TabIndex = 0;
            this.pictureBoxStatisticsBack.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxStatisticsBack, "Tilbage");
            this.pictureBoxStatisticsBack.Click += new System.EventHandler(this.pictureBoxStatisticsBack_Click);
            // 
            // labelStatistics
            // 
            this.labelStatistics.AutoSize = true;
            this.labelStatistics.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatistics.Location = new System.Drawing.Point(46, 12);
            this.labelStatistics.Name = "labelStatistics";
            this.labelStatistics.Size = new System.Drawing.Size(86, 24);
            this.labelStatistics.TabIndex = 1;
            this.labelStatistics.Text = "Statistik";
            // 
            // panelStatistic
            // 
            this.panelStatistic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelStatistic.Location = new System.Drawing.Point(8, 48);
            this.panelStatistic.Name = "panelStatistic";
            this.panelStatistic.Size = new System.Drawing.Size(930, 559);
            this.panelStatistic.TabIndex = 2;
            // 
            // panelMacros
            // 
            this.panelMacros.AutoScroll = true;
            this.panelMacros.Controls.Add(this.pictureBoxMacroesBack);
            this.panelMacros.Controls.Add(this.labelMacros);
            this.panelMacros.Controls.Add(this.pictureBoxAddMacro);
            this.panelMacros.Controls.Add(this.pictureBoxEditMacro);
            this.panelMacros.Controls.Add(this.pictureBoxDeleteMacro);
            this.panelMacros.Controls.Add(this.pictureBoxReorderMacros);
            this.panelMacros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMacros.Location = new System.Drawing.Point(0, 0);
            this.panelMacros.Name = "panelMacros";
            this.panelMacros.Size = new System.Drawing.Size(946, 615);
            this.panelMacros.TabIndex = 3;
            this.panelMacros.Visible = false;
            // 
            // pictureBoxMacroesBack
            // 
            this.pictureBoxMacroesBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxMacroesBack.Location = new System.Drawing.Point(8, 12);
            this.pictureBoxMacroesBack.Name = "pictureBoxMacroesBack";
            this.pictureBoxMacroesBack.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxMacroesBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxMacroesBack.TabIndex = 0;
            this.pictureBoxMacroesBack.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxMacroesBack, "Tilbage");
            this.pictureBoxMacroesBack.Click += new System.EventHandler(this.pictureBoxMacroesBack_Click);
            // 
            // labelMacros
            // 
            this.labelMacros.AutoSize = true;
            this.labelMacros.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMacros.Location = new System.Drawing.Point(46, 16);
            this.labelMacros.Name = "labelMacros";
            this.labelMacros.Size = new System.Drawing.Size(88, 24);
            this.labelMacros.TabIndex = 1;
            this.labelMacros.Text = "Makroer";
            // 
            // pictureBoxAddMacro
            // 
            this.pictureBoxAddMacro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxAddMacro.Location = new System.Drawing.Point(166, 12);
            this.pictureBoxAddMacro.Name = "pictureBoxAddMacro";
            this.pictureBoxAddMacro.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxAddMacro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAddMacro.TabIndex = 2;
            this.pictureBoxAddMacro.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxAddMacro, "Tilføj makro");
            this.pictureBoxAddMacro.Click += new System.EventHandler(this.pictureBoxAddMacro_Click);
            // 
            // pictureBoxEditMacro
            // 
            this.pictureBoxEditMacro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxEditMacro.Location = new System.Drawing.Point(204, 12);
            this.pictureBoxEditMacro.Name = "pictureBoxEditMacro";
            this.pictureBoxEditMacro.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxEditMacro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxEditMacro.TabIndex = 3;
            this.pictureBoxEditMacro.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxEditMacro, "Rediger makro");
            this.pictureBoxEditMacro.Click += new System.EventHandler(this.pictureBoxEditMacro_Click);
            // 
            // pictureBoxDeleteMacro
            // 
            this.pictureBoxDeleteMacro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxDeleteMacro.Location = new System.Drawing.Point(242, 12);
            this.pictureBoxDeleteMacro.Name = "pictureBoxDeleteMacro";
            this.pictureBoxDeleteMacro.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxDeleteMacro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxDeleteMacro.TabIndex = 4;
            this.pictureBoxDeleteMacro.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxDeleteMacro, "Slet makro");
            this.pictureBoxDeleteMacro.Click += new System.EventHandler(this.pictureBoxDeleteMacro_Click);
            // 
            // pictureBoxReorderMacros
            // 
            this.pictureBoxReorderMacros.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxReorderMacros.Location = new System.Drawing.Point(280, 12);
            this.pictureBoxReorderMacros.Name = "pictureBoxReorderMacros";
            this.pictureBoxReorderMacros.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxReorderMacros.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxReorderMacros.TabIndex = 5;
            this.pictureBoxReorderMacros.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxReorderMacros, "Skift rækkefølge");
            this.pictureBoxReorderMacros.Click += new System.EventHandler(this.pictureBoxReorderMacros_Click);
            // 
            // panelMacroCommands
            // 
            this.panelMacroCommands.Controls.Add(this.pictureBoxMacroBack);
            this.panelMacroCommands.Controls.Add(this.labelMacro);
            this.panelMacroCommands.Controls.Add(this.labelName);
            this.panelMacroCommands.Controls.Add(this.textBoxName);
            this.panelMacroCommands.Controls.Add(this.labelPincode);
            this.panelMacroCommands.Controls.Add(this.checkBoxUsePincode);
            this.panelMacroCommands.Controls.Add(this.textBoxPincode);
            this.panelMacroCommands.Controls.Add(this.labelIcon);
            this.panelMacroCommands.Controls.Add(this.pictureBoxIcon);
            this.panelMacroCommands.Controls.Add(this.buttonGlobalIcon);
            this.panelMacroCommands.Controls.Add(this.buttonOwnIcon);
            this.panelMacroCommands.Controls.Add(this.panelCommandTitle);
            this.panelMacroCommands.Controls.Add(this.listViewCommands);
            this.panelMacroCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMacroCommands.Location = new System.Drawing.Point(0, 0);
            this.panelMacroCommands.Name = "panelMacroCommands";
            this.panelMacroCommands.Size = new System.Drawing.Size(946, 615);
            this.panelMacroCommands.TabIndex = 4;
            this.panelMacroCommands.Visible = false;
            // 
            // pictureBoxMacroBack
            // 
            this.pictureBoxMacroBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxMacroBack.Location = new System.Drawing.Point(8, 12);
            this.pictureBoxMacroBack.Name = "pictureBoxMacroBack";
            this.pictureBoxMacroBack.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxMacroBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxMacroBack.TabIndex = 0;
            this.pictureBoxMacroBack.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxMacroBack, "Tilbage");
            this.pictureBoxMacroBack.Click += new System.EventHandler(this.pictureBoxMacroBack_Click);
            // 
            // labelMacro
            // 
            this.labelMacro.AutoSize = true;
            this.labelMacro.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMacro.Location = new System.Drawing.Point(46, 16);
            this.labelMacro.Name = "labelMacro";
            this.labelMacro.Size = new System.Drawing.Size(67, 24);
            this.labelMacro.TabIndex = 1;
            this.labelMacro.Text = "Makro";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(8, 64);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(33, 13);
            this.labelName.TabIndex = 2;
            this.labelName.Text = "Navn";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(100, 61);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(250, 20);
            this.textBoxName.TabIndex = 3;
            // 
            // labelPincode
            // 
            this.labelPincode.AutoSize = true;
            this.labelPincode.Location = new System.Drawing.Point(8, 92);
            this.labelPincode.Name = "labelPincode";
            this.labelPincode.Size = new System.Drawing.Size(45, 13);
            this.labelPincode.TabIndex = 4;
            this.labelPincode.Text = "Pinkode";
            // 
            // checkBoxUsePincode
            // 
            this.checkBoxUsePincode.AutoSize = true;
            this.checkBoxUsePincode.Location = new System.Drawing.Point(100, 91);
            this.checkBoxUsePincode.Name = "checkBoxUsePincode";
            this.checkBoxUsePincode.Size = new System.Drawing.Size(87, 17);
            this.checkBoxUsePincode.TabIndex = 5;
            this.checkBoxUsePincode.Text = "Brug pinkode";
            this.checkBoxUsePincode.UseVisualStyleBackColor = true;
            // 
            // textBoxPincode
            // 
            this.textBoxPincode.Location = new System.Drawing.Point(200, 89);
            this.textBoxPincode.Name = "textBoxPincode";
            this.textBoxPincode.Size = new System.Drawing.Size(150, 20);
            this.textBoxPincode.TabIndex = 6;
            // 
            // labelIcon
            // 
            this.labelIcon.AutoSize = true;
            this.labelIcon.Location = new System.Drawing.Point(8, 124);
            this.labelIcon.Name = "labelIcon";
            this.labelIcon.Size = new System.Drawing.Size(27, 13);
            this.labelIcon.TabIndex = 7;
            this.labelIcon.Text = "Ikon";
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxIcon.Location = new System.Drawing.Point(100, 120);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxIcon.TabIndex = 8;
            this.pictureBoxIcon.TabStop = false;
            // 
            // buttonGlobalIcon
            // 
            this.buttonGlobalIcon.Location = new System.Drawing.Point(176, 120);
            this.buttonGlobalIcon.Name = "buttonGlobalIcon";
            this.buttonGlobalIcon.Size = new System.Drawing.Size(100, 28);
            this.buttonGlobalIcon.TabIndex = 9;
            this.buttonGlobalIcon.Text = "Globalt ikon";
            this.buttonGlobalIcon.UseVisualStyleBackColor = true;
            // 
            // buttonOwnIcon
            // 
            this.buttonOwnIcon.Location = new System.Drawing.Point(176, 156);
            this.buttonOwnIcon.Name = "buttonOwnIcon";
            this.buttonOwnIcon.Size = new System.Drawing.Size(100, 28);
            this.buttonOwnIcon.TabIndex = 10;
            this.buttonOwnIcon.Text = "Eget ikon";
            this.buttonOwnIcon.UseVisualStyleBackColor = true;
            // 
            // panelCommandTitle
            // 
            this.panelCommandTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCommandTitle.Controls.Add(this.labelCommands);
            this.panelCommandTitle.Controls.Add(this.buttonAddCommand);
            this.panelCommandTitle.Controls.Add(this.buttonEditCommand);
            this.panelCommandTitle.Controls.Add(this.buttonDeleteCommand);
            this.panelCommandTitle.Location = new System.Drawing.Point(8, 196);
            this.panelCommandTitle.Name = "panelCommandTitle";
            this.panelCommandTitle.Size = new System.Drawing.Size(930, 34);
            this.panelCommandTitle.TabIndex = 11;
            // 
            // labelCommands
            // 
            this.labelCommands.AutoSize = true;
            this.labelCommands.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCommands.Location = new System.Drawing.Point(0, 9);
            this.labelCommands.Name = "labelCommands";
            this.labelCommands.Size = new System.Drawing.Size(87, 16);
            this.labelCommands.TabIndex = 0;
            this.labelCommands.Text = "Kommandoer";
            // 
            // buttonAddCommand
            // 
            this.buttonAddCommand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddCommand.Location = new System.Drawing.Point(826, 3);
            this.buttonAddCommand.Name = "buttonAddCommand";
            this.buttonAddCommand.Size = new System.Drawing.Size(32, 28);
            this.buttonAddCommand.TabIndex = 1;
            this.toolTip1.SetToolTip(this.buttonAddCommand, "Tilføj kommando");
            this.buttonAddCommand.UseVisualStyleBackColor = true;
            this.buttonAddCommand.Click += new System.EventHandler(this.buttonAddCommand_Click);
            // 
            // buttonEditCommand
            // 
            this.buttonEditCommand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditCommand.Enabled = false;
            this.buttonEditCommand.Location = new System.Drawing.Point(862, 3);
            this.buttonEditCommand.Name = "buttonEditCommand";
            this.buttonEditCommand.Size = new System.Drawing.Size(32, 28);
            this.buttonEditCommand.TabIndex = 2;
            this.toolTip1.SetToolTip(this.buttonEditCommand, "Rediger kommando");
            this.buttonEditCommand.UseVisualStyleBackColor = true;
            this.buttonEditCommand.Click += new System.EventHandler(this.buttonEditCommand_Click);
            // 
            // buttonDeleteCommand
            // 
            this.buttonDeleteCommand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeleteCommand.Enabled = false;
            this.buttonDeleteCommand.Location = new System.Drawing.Point(898, 3);
            this.buttonDeleteCommand.Name = "buttonDeleteCommand";
            this.buttonDeleteCommand.Size = new System.Drawing.Size(32, 28);
            this.buttonDeleteCommand.TabIndex = 3;
            this.toolTip1.SetToolTip(this.buttonDeleteCommand, "Slet kommando");
            this.buttonDeleteCommand.UseVisualStyleBackColor = true;
            this.buttonDeleteCommand.Click += new System.EventHandler(this.buttonDeleteCommand_Click);
            // 
            // listViewCommands
            // 
            this.listViewCommands.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewCommands.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDeviceType,
            this.columnHeaderDevice,
            this.columnHeaderState,
            this.columnHeaderCurrentState});
            this.listViewCommands.FullRowSelect = true;
            this.listViewCommands.HideSelection = false;
            this.listViewCommands.Location = new System.Drawing.Point(8, 232);
            this.listViewCommands.MinimumColumnWidth = new System.Collections.Generic.List<int>(new int[] {
            80,
            60,
            70,
            120});
            this.listViewCommands.MultiSelect = false;
            this.listViewCommands.Name = "listViewCommands";
            this.listViewCommands.Size = new System.Drawing.Size(930, 375);
            this.listViewCommands.TabIndex = 12;
            this.listViewCommands.UseCompatibleStateImageBehavior = false;
            this.listViewCommands.View = System.Windows.Forms.View.Details;
            this.listViewCommands.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.listViewCommands_ColumnWidthChanged);
            this.listViewCommands.SelectedIndexChanged += new System.EventHandler(this.listViewCommands_SelectedIndexChanged);
            // 
            // columnHeaderDeviceType
            // 
            this.columnHeaderDeviceType.Text = "Enhedstype";
            this.columnHeaderDeviceType.Width = 120;
            // 
            // columnHeaderDevice
            // 
            this.columnHeaderDevice.Text = "Enhed";
            this.columnHeaderDevice.Width = 200;
            // 
            // columnHeaderState
            // 
            this.columnHeaderState.Text = "Tilstand";
            this.columnHeaderState.Width = 120;
            // 
            // columnHeaderCurrentState
            // 
            this.columnHeaderCurrentState.Text = "Nuværende tilstand";
            this.columnHeaderCurrentState.Width = 150;
            // 
            // labelLoading
            // 
            this.labelLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelLoading.AutoSize = true;
            this.labelLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoading.Location = new System.Drawing.Point(543, 330);
            this.labelLoading.Name = "labelLoading";
            this.labelLoading.Size = new System.Drawing.Size(114, 24);
            this.labelLoading.TabIndex = 6;
            this.labelLoading.Text = "Indlæser...";
            this.labelLoading.Visible = false;
            // 
            // labelLoadingChanges
            // 
            this.labelLoadingChanges.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelLoadingChanges.AutoSize = true;
            this.labelLoadingChanges.Location = new System.Drawing.Point(545, 360);
            this.labelLoadingChanges.Name = "labelLoadingChanges";
            this.labelLoadingChanges.Size = new System.Drawing.Size(110, 13);
            this.labelLoadingChanges.TabIndex = 7;
            this.labelLoadingChanges.Text = "Indlæser ændringer...";
            this.labelLoadingChanges.Visible = false;
            // 
            // mainprogressBar
            // 
            this.mainprogressBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mainprogressBar.Location = new System.Drawing.Point(450, 384);
            this.mainprogressBar.Name = "mainprogressBar";
            this.mainprogressBar.Size = new System.Drawing.Size(300, 23);
            this.mainprogressBar.TabIndex = 8;
            this.mainprogressBar.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TMHandleGUIUpdates
            // 
            this.TMHandleGUIUpdates.Enabled = true;
            this.TMHandleGUIUpdates.Interval = 1000;
            this.TMHandleGUIUpdates.Tick += new System.EventHandler(this.TMHandleGUIUpdates_Tick);
            // 
            // BGWorkerUpdateUILocations
            // 
            this.BGWorkerUpdateUILocations.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGWorkerUpdateUILocations_DoWork);
            this.BGWorkerUpdateUILocations.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGWorkerUpdateUILocations_RunWorkerCompleted);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 640);
            this.Controls.Add(this.labelLoading);
            this.Controls.Add(this.labelLoadingChanges);
            this.Controls.Add(this.mainprogressBar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.comboBoxEasyLogins);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EnergyControl";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControlEnergyControl.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.tabPageMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelComponents.ResumeLayout(false);
            this.panelComponents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComponentsBack)).EndInit();
            this.panelStatistics.ResumeLayout(false);
            this.panelStatistics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatisticsBack)).EndInit();
            this.panelMacros.ResumeLayout(false);
            this.panelMacros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMacroesBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAddMacro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEditMacro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeleteMacro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReorderMacros)).EndInit();
            this.panelMacroCommands.ResumeLayout(false);
            this.panelMacroCommands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMacroBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            this.panelCommandTitle.ResumeLayout(false);
            this.panelCommandTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
