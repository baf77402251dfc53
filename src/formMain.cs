/*
 * Main window of the program. It keeps the state of the device GUI in its fields: tree nodes,
 * panels, picture boxes, and queues of pending GUI, tab-page, dp and sp updates. IsBusy switches
 * the cursor and the login and logout controls between a busy state and a state that matches who
 * is logged on. DeleteGuiDevices empties the trees, lists and tabs. LoadGuiData rebuilds them by
 * creating a Factory for this form, awaiting its data load, caching Global.solrito and then
 * running CreateGuiDevicesAsync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using System.Timers;
using EnergyControl.SOLRITO;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Net.Http.Headers;
using EnergyControl.GuiComponents;
using EnergyControl.Log;
using EnergyControl.Tools;
using EnergyControl.Sys;
using EnergyControl.Util;

namespace EnergyControl
{
    public partial class FormMain : Form
    {
        private bool lastFlashState;
        /// <summary>
        /// Starts true, so the first tick of a timer can be told apart from later ticks.
        /// </summary>
        private bool timerFirstRun = true;

        private Tools.Macro _selectedMacro;
        private CloudMacrocmdCust _selectedCommand;
        private List<Button> _macroButtons;

        private List<EcTreeNode> tempTreeNodes = new List<EcTreeNode>();

        /// <summary>
        /// Starts at -1, a value no zero-based tab index takes, so it means no tab change is
        /// pending.
        /// </summary>
        private int changeTabPage = -1;
        private List<PictureBox> picBoxes = new List<PictureBox>();
        private List<EcTreeNode> treeNodes = new List<EcTreeNode>();
        private List<SpPanel> spPanels = new List<SpPanel>();
        private List<FePanel> fePanels = new List<FePanel>();

        private Form _componentForm;
        private Form _statisticForm;

        private bool _editMacro;
        private bool _deleteMacro;

        /// <summary>
        /// The four update queues hold pending changes by kind: whole GUI, tab page, dp and sp.
        /// They are plain Queue&lt;T&gt; instances, which have no synchronization of their own.
        /// </summary>
        private Queue<CloudFEGUI> guiUpdates = new Queue<CloudFEGUI>();
        private Queue<CloudFeTabPage> guiTabPageUpdates = new Queue<CloudFeTabPage>();
        private Queue<CloudFeDpGUI> guiDpUpdates = new Queue<CloudFeDpGUI>();
        private Queue<CloudFeSpGUI> guiSpUpdates = new Queue<CloudFeSpGUI>();

        private int flash_prescaler;
        private TabPage tabPageAct;
        private PictureBox pictureBoxAct;
        private CloudFeTabPage changeTabPageTag;

        private HandleSolrito solrito;
        private WsPanel wsPanel;
        private Factory factory;

        private int scrollStartX;
        private int scrollStartY;
        private Point mousePos;
        /// <summary>
        /// True only while a drag is in progress; it starts false because no drag has begun when
        /// the form opens.
        /// </summary>
        private bool moving = false;

        /// <summary>
        /// Backing field for IsBusy; the form starts out not busy.
        /// </summary>
        private bool isBusy = false;

        /// <summary>
        /// Setting this property changes the UI on every assignment, even when the value is
        /// unchanged, so setting false again still refreshes the login and logout controls.
        /// </summary>
        public bool IsBusy
        {
            get { return isBusy;  }
            set {
                // While busy, the wait cursor is shown and all four login and logout entries are
                // disabled, so neither action can be started from the toolbar or the menu.
                if (value)
                {
                    Cursor = Cursors.WaitCursor;
                    toolStripButtonLogIn.Enabled = false;
                    toolStripButtonLogOut.Enabled = false;
                    ToolStripMenuItemLogIn.Enabled = false;
                    ToolStripMenuItemLogOut.Enabled = false;
                }
                else
                {
                    Cursor = Cursors.Default;
                    // A null Global.User counts as logged out. For a logged-on user, state is
                    // true, which disables both login entries and enables both logout entries.
                    // With no user, the reverse happens.
                    bool state = Global.User?.IsUserLoggedOn ?? false;
                    toolStripButtonLogIn.Enabled = !state;
                    toolStripButtonLogOut.Enabled = state;
                    ToolStripMenuItemLogIn.Enabled = !state;
                    ToolStripMenuItemLogOut.Enabled = state;
                }
                // The field is stored only after the cursor and controls are updated, so the
                // getter reports the new value once the UI already reflects it.
                isBusy = value;
            }
        }

        private Point movingPanelLocation;
        private FePanel movingPanelCommon;

        /// <summary>
        /// Both start at -1, which no mouse coordinate inside the client area takes, so they mark
        /// that no mouse position has been recorded yet.
        /// </summary>
        private int lastMouseX = -1;
        private int lastMouseY = -1;

        private EnergyControl.Sys.FormIdle formIdle;

        private IContainer components;
        private ComboBox comboBoxEasyLogins;
        private StatusStrip statusStrip1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonAlarmLog;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem hjælpToolStripMenuItem;
        private ToolStripButton toolStripButtonSms;
        private ImageList imageListNodeImages;
        private ToolStripStatusLabel toolStripStatusLabelWsTemperature;
        private SplitContainer splitContainer1;
        private EcTreeView treeView1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private ToolStripMenuItem alarmToolStripMenuItem;
        private ToolStripMenuItem alarmlogToolStripMenuItem;
        private ToolStripMenuItem smsToolStripMenuItem;
        private ToolStripMenuItem omToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabelWsWind;
        private ToolStripStatusLabel toolStripStatusLabelWsLight;
        private TabControl tabControlEnergyControl;
        private TabPage tabPageMain;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButtonLogOut;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem ToolStripMenuItemLogIn;
        private ToolStripMenuItem ToolStripMenuItemLogOut;
        private Label labelUser;
        private BackgroundWorker BGWorkerUpdateUILocations;
        private System.Windows.Forms.Timer TMHandleGUIUpdates;
        private ToolStripMenuItem ToolStripMenuItemAdministration;
        private ToolStripMenuItem ToolStripMenuItemMyProfile;
        private ToolTip toolTip1;
        private ToolStripButton toolStripButtonNotifications;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem serverToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItemEasyLogin;
        private Label label1;
        private Label label2;
        private ToolStripMenuItem ToolStripMenuItemTabs;
        private System.Windows.Forms.Timer timer2;
        protected internal System.Windows.Forms.Timer timer1;
        private ToolStripMenuItem emailalarmToolStripMenuItem;
        private ToolStripMenuItem opdaterToolStripMenuItem;
        private ProgressBar mainprogressBar;
        private ToolStripMenuItem ToolStripMenuItemComponents;
        private Panel panelComponents;
        private Label labelComponents;
        private ToolStripMenuItem ToolStripMenuItemTools;
        private ToolStripMenuItem ToolStripMenuItemMacros;
        private PictureBox pictureBox1;
        private Panel panelMacros;
        private Label labelMacros;
        private ToolStripButton toolStripButtonLogIn;
        private PictureBox pictureBoxEditMacro;
        private PictureBox pictureBoxAddMacro;
        private PictureBox pictureBoxDeleteMacro;
        private Panel panelMacroCommands;
        private Label labelMacro;
        private Button buttonOwnIcon;
        private Button buttonGlobalIcon;
        private Label labelIcon;
        private TextBox textBoxPincode;
        private Label labelPincode;
        private Label labelName;
        private TextBox textBoxName;
        private PictureBox pictureBoxIcon;
        private CustomListView listViewCommands;
        private Button buttonAddCommand;
        private Panel panelCommandTitle;
        private Label labelCommands;
        private Button buttonDeleteCommand;
        private Button buttonEditCommand;
        private ToolStripButton toolStripButtonMacro;
        private CheckBox checkBoxUsePincode;
        private PictureBox pictureBoxReorderMacros;
        private ColumnHeader columnHeaderDeviceType;
        private ColumnHeader columnHeaderDevice;
        private ColumnHeader columnHeaderState;
        private ColumnHeader columnHeaderCurrentState;
        private PictureBox pictureBoxComponentsBack;
        private PictureBox pictureBoxMacroesBack;
        private PictureBox pictureBoxMacroBack;
        private EcTreeView treeViewComponents;
        private ToolStripButton toolStripButtonMap;
        private Panel panelComponent;
        private Button buttonComponentAdvancedEnter;
        private Panel panelStatistics;
        private Panel panelStatistic;
        private PictureBox pictureBoxStatisticsBack;
        private Label labelStatistics;
        private Label labelLoading;
        private ToolStripMenuItem ToolStripMenuItemStatistics;
        private EcTreeView treeViewStatistics;
        private ToolStripMenuItem ToolStripMenuItemApiKey;
        private Label labelLoadingChanges;
        private ToolStripButton toolStripButtonChangeUser;

        public FormMain()
        {
            // InitializeComponent must run first because it creates listViewCommands and every
            // other designer control used in the lines below.
            InitializeComponent();
            Application.EnableVisualStyles();
            listViewCommands.DoubleBuffer();
        }

        /// <summary>
        /// Clears the three tree views first and then the lists that back them, so no control keeps
        /// nodes that are no longer tracked. It also drops the weather-station panel, removes every
        /// tab page and hides the light status label before resetting the sub screens.
        /// </summary>
        public void DeleteGuiDevices()
        {
            treeView1.Nodes.Clear();
            treeViewComponents.Nodes.Clear();
            treeViewStatistics.Nodes.Clear();
            treeNodes.Clear();
            fePanels.Clear();
            picBoxes.Clear();
            wsPanel = null;
            tabControlEnergyControl.TabPages.Clear();
            toolStripStatusLabelWsLight.Visible = false;
            ResetSubScreens();
        }

        /// <summary>
        /// Each call replaces the factory with a new one bound to this form. Any exception from the
        /// load or from CreateGuiDevicesAsync reaches the caller through the awaited task. The bool
        /// returned is whatever CreateGuiDevicesAsync returns.
        /// </summary>
        public async Task<bool> LoadGuiData()
        {
            factory = new Factory(this);
            // The factory must finish loading before solrito is read, because Global.solrito is read right
            // after the load completes.
            await factory.LoadDataAsync();
            // The field takes the reference held by Global.solrito at this moment, so a later
            // reassignment of Global.solrito does not change it until LoadGuiData runs again.
            solrito = Global.solrito;
            return await CreateGuiDevicesAsync();
        }
    }
}
