/*
 * Builds the main window's device views once an installation has loaded. It creates one tab page
 * per stored tab definition, each holding a scrollable floor-plan picture. It also creates a tree
 * node for each device with value rows beneath it, and places device panels on the floor plans
 * whenever tab pages exist. It first checks the installation and the GUI-load flag held by
 * Factory, logging the user out and returning false if either is missing. It then awaits
 * LoadGuiModules before any device loop reads Factory's device lists. Temperature-sensor channels
 * are synced with the server's data-point layouts before their panels are made, and components are
 * sorted into category branches of a second tree. Top-level nodes collect in treeNodes and are
 * added in one batch, with the weather station after them; ResetSubScreens runs last and true is
 * returned.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

using EnergyControl.Devices;
using EnergyControl.Model;
using EnergyControl.Sys;
using EnergyControl.Util;

using EnergyControl.GuiComponents;
using EnergyControl.StatisticModules;


using EnergyControl.Model.Authorization;


namespace EnergyControl
{
    public partial class FormMain : Form
    {
        #region Public methods

        /// <summary>
        /// Create all GUI-components and associate them with devices
        /// </summary>
        public async Task<bool> CreateGuiDevicesAsync()
        {
            // loadTabPages becomes false when there are no tab definitions. Every block guarded by
            // it then skips building panels, while the tree nodes are still created, so an
            // installation without floor plans still lists its devices in the tree.
            bool loadTabPages = true;
            // Weather-station nodes go into their own list so they can be appended to treeView1
            // after all device nodes collected in treeNodes. This keeps the weather station below
            // every device in the tree.
            List<TreeNode> treeNodeWeather = new List<TreeNode>();

            // A missing installation ends the build before any tab, tree node or panel is created
            // here. The user sees an error box, is logged out, the loading state is cleared and
            // false is returned to the caller.
            if (Global.factory.installation == null)
            {
                MessageBox.Show("Der opstod en fejl under indlæsning af installationen", "Indlæsningsfejl", MessageBoxButtons.OK);

                // Logged at Info level, so this failure shows up in the log without any exception
                // detail.
                log.Info("[CreateGuiDevicesAsync] Installation was not found");

                // Perform Logout
                await LogOutAsync();

                // SetLoading(false) runs only after the awaited logout has completed, so the
                // loading state stays set until logout is done.
                SetLoading(false);
                return false;
            }

            // Read all variables
            List<CloudFeTabPage> feTabPages = Factory.feTabPages;
            // These locals take the layout lists from Factory: tab pages, device panel layouts,
            // data-point panel layouts and special-parameter panel layouts. dpguis may later be
            // replaced by a freshly fetched list, which changes only this local and leaves
            // Factory.feDpGuis as it was.
            List<CloudFEGUI> feguis = Factory.feGuis;
            List<CloudFeDpGUI> dpguis = Factory.feDpGuis;
            List<CloudFeSpGUI> spguis = Factory.feSpGuis;

            // This is the same failure path as a missing installation. When Factory reports that
            // loading the GUI layout failed, the user is logged out and false is returned before
            // any tab page is built.
            if (Factory.feUiSuccess == false)
            {
                MessageBox.Show("Der opstod en fejl under indlæsning af installationen", "Indlæsningsfejl", MessageBoxButtons.OK);

                log.Info("[CreateGuiDevicesAsync] Load gui-components failed, therefore, you are logged out");

                // Perform Logout
                await LogOutAsync();

                SetLoading(false);
                return false;
            }

            // Reaching this line means both checks passed, so an installation is present and the
            // layout lists are usable.
            log.Info("[CreateGuiDevicesAsync] Load gui-components succeeded");
            
            // With no tab definitions there is nothing to draw panels on. In that case
            // loadTabPages is cleared, and the defaults for the active tab and picture box below
            // are left untouched.
            if (feTabPages.Count == 0)
            {
                loadTabPages = false;
            }
            else
            {
                // Pages are created in ascending Idx order, so tab order and the order of picBoxes
                // follow Idx rather than the order the list came in. For example, pages with Idx
                // 3, 1 and 2 become the first, second and third tabs as Idx 1, 2 and 3.
                foreach (CloudFeTabPage feTabPage in feTabPages.OrderBy(o => o.Idx).ToList())
                {
                    // Each page pairs a TabPage with a PictureBox that shows that page's floor
                    // plan.
                    TabPage tp = new TabPage();

                    // With SizeMode AutoSize the box takes the size of its image once Image is
                    // assigned, so the fixed size here is only a starting value. The name embeds
                    // the page Id; a page with Id 7 gives "pictureBox7".
                    PictureBox pb = new PictureBox
                    {
                        Location = new Point(0, 0),
                        Margin = new System.Windows.Forms.Padding(0),
                        Name = string.Format("pictureBox{0}", feTabPage.Id),
                        Size = new Size(1689, 1378),
                        SizeMode = PictureBoxSizeMode.AutoSize,
                        TabIndex = 0,
                        TabStop = false

                    };

                    // Every floor-plan box shares these four handlers, so a change to any of them
                    // affects all pages at once.
                    pb.MouseDown += new MouseEventHandler(this.pictureBox1_MouseDown);
                    pb.MouseMove += new MouseEventHandler(this.pictureBox1_MouseMove);
                    pb.MouseUp += new MouseEventHandler(this.pictureBox1_MouseUp);
                    pb.PreviewKeyDown += new PreviewKeyDownEventHandler(this.pictureBox1_PreviewKeyDown);

                    // The floor-plan image is requested per installation and page Idx, not page
                    // Id, so the image belongs to the page's position in the order.
                    pb.Image = Global.solrito.GetImage(Global.User.InstallationID, feTabPage.Idx);
                    // Tag holds the page model. The weather-station step near the end casts each
                    // picBoxes entry's Tag to CloudFeTabPage to find the box of a given page, so
                    // this Tag must stay a CloudFeTabPage.
                    pb.Tag = feTabPage;

                    // picBoxes gains one entry per page in Idx order, in step with the tab pages.
                    // Its first entry serves as the default picture box and as the weather panel's
                    // fallback floor plan.
                    picBoxes.Add(pb);

                    // AutoScroll lets the tab scroll whenever the floor plan is larger than the
                    // tab's visible area.
                    tp.AutoScroll = true;
                    tp.Controls.Add(pb);
                    tp.Location = new Point(4, 22);
                    // The page name embeds the page Id in the same way as its picture box, for
                    // example "tabPage7".
                    tp.Name = string.Format("tabPage{0}", feTabPage.Id);
                    tp.Padding = new Padding(3);
                    tp.Size = new Size(898, 524);
                    tp.TabIndex = 1;
                    // The tab caption comes from the page model's Text.
                    tp.Text = feTabPage.Text;
                    // The tab page carries the same page model as its picture box, so either
                    // control leads back to the CloudFeTabPage.
                    tp.Tag = feTabPage;
                    tp.UseVisualStyleBackColor = true;

                    // The page is added to the tab control before its IsEnabled flag is decided
                    // below, so a disabled page still appears as a tab.
                    tabControlEnergyControl.TabPages.Add(tp);


                    // Admin enables every page. The User role enables pages with AccessLevel 1
                    // and 0 (IsUserAllowed includes the lower roles), RestrictedUser only pages
                    // with AccessLevel 0, and any other level (for example 2) is enabled for
                    // Admin alone. The tab is added either way; only the
                    // page model's IsEnabled flag changes.
                    if (Global.User.IsUserAllowed(ValmeRaRoles.Admin) || (Global.User.IsUserAllowed(ValmeRaRoles.User) && feTabPage.AccessLevel == 1) || (Global.User.IsUserAllowed(ValmeRaRoles.RestrictedUser) && feTabPage.AccessLevel == 0))
                        feTabPage.IsEnabled = true;
                    else
                        feTabPage.IsEnabled = false;
                }

                // Set default picturebox and tabpage
                tabPageAct = tabControlEnergyControl.TabPages[0];
                // This block runs only when at least one page was created above, so picBoxes[0]
                // exists here. Together with the tab-page line before it, it makes the first page
                // the active one.
                pictureBoxAct = picBoxes[0];
            }


            // LoadGuiModules is awaited here, and the device loops below start only after it
            // completes. It runs whether or not any tab pages exist.
            await factory.LoadGuiModules();


            // nImageIndex is reused by every loop for ImageList lookups. IndexOfKey returns -1
            // when the list has no image under the given key.
            int nImageIndex;

            // Each house gets a tree node whose child rows depend on houseType. For example, A18
            // gets HOUSE_STATE, TEMPERATURE_ROOM, POWER_IN, POWER_OUT, HEAT and POWER_METER_PRI,
            // six rows. F18 drops the room row but adds forward flow, five floor rows,
            // TEMPERATURE_1 to _10, both meters and HEAT_PUMP, 23 rows in total.
            foreach (GALDETRO_House house in Factory.galdetroHouses)
            {
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("House");

                // The node Name combines a prefix with the device id, for example
                // "GALDETRO_House12". The text shows the house name followed by its type in
                // parentheses, for example "Hus: Nord(B)".
                GaldetroTreeNode tnSr = new GaldetroTreeNode
                {
                    ImageKey = "House",
                    SelectedImageKey = "House",
                    Name = string.Format("GALDETRO_House{0}", house.deviceId),
                    Text = string.Format("Hus: " + house.name + "({0})", house.houseType)
                };

                // The tree node keeps a reference to its house through SetGaldetroHouse.
                tnSr.SetGaldetroHouse(house);

                // treeNodes collects the top-level device nodes; they reach treeView1 in one
                // AddRange after all device loops.
                treeNodes.Add(tnSr);

                string text = string.Format("Tilstand: ");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Home");
                // Child rows are added with a key, a label and an image index. Keys such as
                // HOUSE_STATE repeat under every house, so they are unique only within their
                // parent node. Each label ends in a colon and carries no value yet.
                tnSr.Nodes.Add(string.Format("HOUSE_STATE"), text, nImageIndex, nImageIndex);
                // Every type except F18 gets the living-room temperature row.
                if (house.houseType != HOUSE_TYPE.F18)
                {
                    text = string.Format("Temperatur->stue:");
                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_ROOM"), text, nImageIndex, nImageIndex);
                }
                // This test and the two after it are the same: every type except A18 gets the
                // forward-flow, living-room floor and bathroom floor rows.
                if (house.houseType != HOUSE_TYPE.A18)
                {
                    text = string.Format("Temperatur->Fremløb:");
                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_FORWARD"), text, nImageIndex, nImageIndex);
                }
                if (house.houseType != HOUSE_TYPE.A18)
                {
                    text = string.Format("Temperatur->Gulv->stue:");
                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_FLOOR_ROOM"), text, nImageIndex, nImageIndex);
                }
                if (house.houseType != HOUSE_TYPE.A18)
                {
                    text = string.Format("Temperatur->Gulv->bad:");
                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_FLOOR_BATH"), text, nImageIndex, nImageIndex);
                }
                // Only types B and F18 get the bedroom floor row.
                if (house.houseType == HOUSE_TYPE.B || house.houseType == HOUSE_TYPE.F18)
                {
                    text = string.Format("Temperatur->Gulv->sove:");
                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_FLOOR_BED"), text, nImageIndex, nImageIndex);
                }
                // Only F18 gets the second and third bathroom floor rows.
                if (house.houseType == HOUSE_TYPE.F18)
                {
                    text = string.Format("Temperatur->Gulv->bad2:");
                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_FLOOR_BATH2"), text, nImageIndex, nImageIndex);
                    text = string.Format("Temperatur->Gulv->bad3:");
                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_FLOOR_BATH3"), text, nImageIndex, nImageIndex);

                }
                // The ten F18 room rows, TEMPERATURE_1 to TEMPERATURE_10, share one image index
                // that is looked up once.
                if (house.houseType == HOUSE_TYPE.F18)
                {
                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                    text = string.Format("Temperatur->Køjerum v/stue:");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_1"), text, nImageIndex, nImageIndex);
                    text = string.Format("Temperatur->Soverum v /stue:");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_2"), text, nImageIndex, nImageIndex);
                    text = string.Format("Temperatur->Køjerum v/køkken:");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_3"), text, nImageIndex, nImageIndex);
                    text = string.Format("Temperatur->Soverum v/køkken:");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_4"), text, nImageIndex, nImageIndex);
                    text = string.Format("Temperatur->Køjerum v/spabad:");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_5"), text, nImageIndex, nImageIndex);
                    text = string.Format("Temperatur->Soverum v/spabad:");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_6"), text, nImageIndex, nImageIndex);
                    text = string.Format("Temperatur->Bad 1 (med spa):");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_7"), text, nImageIndex, nImageIndex);
                    text = string.Format("Temperatur->Bad 2 (v/køkken):");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_8"), text, nImageIndex, nImageIndex);
                    text = string.Format("Temperatur->Bad 3 (v/stue):");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_9"), text, nImageIndex, nImageIndex);
                    text = string.Format("Temperatur->Ophold:");
                    tnSr.Nodes.Add(string.Format("TEMPERATURE_10"), text, nImageIndex, nImageIndex);
                }
                // The inside and outside power rows, the heat row and the main-meter row are added
                // for every house type.
                text = string.Format("El inde:");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Power");
                tnSr.Nodes.Add(string.Format("POWER_IN"), text, nImageIndex, nImageIndex);
                text = string.Format("El ude:");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Power");
                tnSr.Nodes.Add(string.Format("POWER_OUT"), text, nImageIndex, nImageIndex);
                text = string.Format("Varme:");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Heat");
                tnSr.Nodes.Add(string.Format("HEAT"), text, nImageIndex, nImageIndex);
                text = string.Format("El, hovedmåler:");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Power");
                tnSr.Nodes.Add(string.Format("POWER_METER_PRI"), text, nImageIndex, nImageIndex);
                // The secondary-meter row, and the heat-pump row below it, are skipped for A18
                // only.
                if (house.houseType != HOUSE_TYPE.A18)
                {
                    text = string.Format("El, bimåler:");
                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Power");
                    tnSr.Nodes.Add(string.Format("POWER_METER_SEC"), text, nImageIndex, nImageIndex);
                }
                if (house.houseType != HOUSE_TYPE.A18)
                {
                    text = string.Format("Varmepumpe:");
                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Heat");
                    tnSr.Nodes.Add(string.Format("HEAT_PUMP"), text, nImageIndex, nImageIndex);
                }

                // A house panel is built only when tab pages exist. It receives the house name
                // through its constructor.
                if (loadTabPages)
                {
                    var galdetroHousePanel = new GaldetroHousePanel(house.name);
                    // devId is set before FePanelCommonInit receives the panel, and the device
                    // object is attached only afterwards. Every loop below that calls
                    // FePanelCommonInit keeps this same order.
                    galdetroHousePanel.devId = house.deviceId;

                    FePanelCommonInit(feTabPages, feguis, galdetroHousePanel);

                    // Double-clicking a house panel goes to the house-specific handler.
                    galdetroHousePanel.DoubleClick += new EventHandler(SK_PanelmouseDBL_DoubleClick);
                    galdetroHousePanel.SetGaldetroHouse(house);
                }
            }

            // Heat meters get a panel only and no tree node, so nothing at all is built for them
            // when tab pages are missing.
            foreach (HeatMeter heatMeter in Factory.heatMeters)
            {
                if (loadTabPages)
                {
                    var heatMeterPanel = new HeatMeterPanel();
                    heatMeterPanel.devId = heatMeter.deviceId;

                    FePanelCommonInit(feTabPages, feguis, heatMeterPanel);

                    heatMeterPanel.DoubleClick += new EventHandler(HM_PanelmouseDBL_DoubleClick);
                    heatMeterPanel.SetHeatMeter(heatMeter);
                }
            }

            // Auxiliary measured values also get a panel only and no tree node.
            foreach (AuxMeasuredValue dp in Factory.auxMeasuredValues)
            {

                if (loadTabPages)
                {
                    var dpPanel = new DpPanel();
                    dpPanel.devId = dp.deviceId;

                    FePanelCommonInit(feTabPages, feguis, dpPanel);

                    dpPanel.DoubleClick += new EventHandler(DP_PanelmouseDBL_DoubleClick);
                    // The panel receives dp.value, the measured value held by the auxiliary entry,
                    // rather than the entry itself.
                    dpPanel.SetDp(dp.value); // Aux measured points has devices
                }
            }

            // For every five-channel temperature sensor, each channel's availability is compared
            // with the stored data-point layouts. An available channel without a layout gets a new
            // one on the lowest-Idx page. An unavailable channel that still has a layout is queued
            // for deletion. For example, with channels 1 and 3 available and layouts for 1 and 2,
            // channel 2's layout is deleted, channel 3 gets one, and the rest stay untouched.
            if (loadTabPages)
            {
                // These lists collect changes during the scan; the server is called only after
                // every sensor has been checked.
                List<CloudFeDpGUI> addNewDpGUIs = new List<CloudFeDpGUI>();
                List<CloudFeDpGUI> deleteDpGUIs = new List<CloudFeDpGUI>();
                // dpGUI holds the layout found for an unavailable channel. dpPanel is reused for
                // each data point in the panel loop further down.
                CloudFeDpGUI dpGUI = null;
                DpPanel dpPanel;

                foreach (TempSens5 ts5 in Factory.tempSens5)
                {
                    // This handles channel 1. The four blocks that follow apply the same rules to
                    // channels 2 to 5.
                    if (ts5.cts5.Temperature1Available)
                    {
                        // Add 
                        if (!dpguis.Exists(d => d.dp.Id == ts5.cts5.Temperature1.Id))
                        {
                            // The new layout carries only the data-point id and the page with the
                            // smallest Idx. Its position is left at whatever default the layout
                            // type has.
                            addNewDpGUIs.Add(new CloudFeDpGUI() { 
                                dp = new CloudDataPoint() { Id = ts5.cts5.Temperature1.Id }, 
                                FeTabPage = feTabPages.OrderBy(x => x.Idx).FirstOrDefault() });
                        }
                    }
                    else
                    {
                        // Delete
                        dpGUI = dpguis.Where(d => d.dp.Id == ts5.cts5.Temperature1.Id).FirstOrDefault();
                        // Only a channel that actually has a stored layout is queued for deletion;
                        // one without a layout is ignored.
                        if (dpGUI != null)
                            deleteDpGUIs.Add(dpGUI);
                    }

                    // Channel 2 follows the same add-or-delete rule as channel 1.
                    if (ts5.cts5.Temperature2Available)
                    {
                        // Add 
                        if (!dpguis.Exists(d => d.dp.Id == ts5.cts5.Temperature2.Id))
                        {
                            addNewDpGUIs.Add(new CloudFeDpGUI() { 
                                dp = new CloudDataPoint() { Id = ts5.cts5.Temperature2.Id }, 
                                FeTabPage = feTabPages.OrderBy(x => x.Idx).FirstOrDefault() });
                        }
                    }
                    else
                    {
                        // Delete
                        dpGUI = dpguis.Where(d => d.dp.Id == ts5.cts5.Temperature2.Id).FirstOrDefault();
                        if (dpGUI != null)
                            deleteDpGUIs.Add(dpGUI);
                    }

                    // Channel 3 follows the same add-or-delete rule.
                    if (ts5.cts5.Temperature3Available)
                    {
                        // Add 
                        if (!dpguis.Exists(d => d.dp.Id == ts5.cts5.Temperature3.Id))
                        {
                            addNewDpGUIs.Add(new CloudFeDpGUI() { 
                                dp = new CloudDataPoint() { Id = ts5.cts5.Temperature3.Id }, 
                                FeTabPage = feTabPages.OrderBy(x => x.Idx).FirstOrDefault() });
                        }
                    }
                    else
                    {
                        // Delete
                        dpGUI = dpguis.Where(d => d.dp.Id == ts5.cts5.Temperature3.Id).FirstOrDefault();
                        if (dpGUI != null)
                            deleteDpGUIs.Add(dpGUI);
                    }

                    // Channel 4 follows the same add-or-delete rule.
                    if (ts5.cts5.Temperature4Available)
                    {
                        // Add 
                        if (!dpguis.Exists(d => d.dp.Id == ts5.cts5.Temperature4.Id))
                        {
                            addNewDpGUIs.Add(new CloudFeDpGUI() { 
                                dp = new CloudDataPoint() { Id = ts5.cts5.Temperature4.Id }, 
                                FeTabPage = feTabPages.OrderBy(x => x.Idx).FirstOrDefault() });
                        }
                    }
                    else
                    {
                        // Delete
                        dpGUI = dpguis.Where(d => d.dp.Id == ts5.cts5.Temperature4.Id).FirstOrDefault();
                        if (dpGUI != null)
                            deleteDpGUIs.Add(dpGUI);
                    }

                    // Channel 5 is the last; it also follows the same add-or-delete rule.
                    if (ts5.cts5.Temperature5Available)
                    {
                        // Add 
                        if (!dpguis.Exists(d => d.dp.Id == ts5.cts5.Temperature5.Id))
                        {
                            addNewDpGUIs.Add(new CloudFeDpGUI() { 
                                dp = new CloudDataPoint() { Id = ts5.cts5.Temperature5.Id }, 
                                FeTabPage = feTabPages.OrderBy(x => x.Idx).FirstOrDefault() });
                        }
                    }
                    else
                    {
                        // Delete
                        dpGUI = dpguis.Where(d => d.dp.Id == ts5.cts5.Temperature5.Id).FirstOrDefault();
                        if (dpGUI != null)
                            deleteDpGUIs.Add(dpGUI);
                    }
                }

                // The server is called only when something changed. Each deletion is awaited in
                // turn, then each creation, and finally the layout list is fetched again so the
                // panels below use the server's current layouts.
                if (addNewDpGUIs.Count > 0 || deleteDpGUIs.Count > 0)
                {
                    // Delete old DpGUI's
                    foreach (CloudFeDpGUI deleted in deleteDpGUIs)
                    {
                        // Deletions are sent one at a time and finish before any creation starts.
                        await solrito.DeleteDpGuiAsync(deleted);
                    }

                    // Save new DPs
                    foreach (CloudFeDpGUI added in addNewDpGUIs)
                    {
                        // Each new layout is sent on its own; the loop waits for one before
                        // sending the next.
                        await solrito.CreateNewDpGuiAsync(added);
                    }

                    // The fresh list replaces only the local dpguis used by the panel loop below.
                    dpguis = await solrito.GetFEDpGuiLocationsListAsync(Global.User.InstallationID);
                }

                // Each stored layout becomes a panel only when a measured value with the same
                // data-point id exists. A layout without one is skipped and draws nothing.
                foreach (CloudFeDpGUI dpgui in dpguis)
                {
                    // FirstOrDefault takes the first measured value whose DataPointId matches, so
                    // only one panel is made per layout.
                    var measuredvalue = Factory.measuredValues.FirstOrDefault(o => o.DataPointId == dpgui.dp.Id);
                    if (measuredvalue != null)
                    {
                        dpPanel = new DpPanel();

                        // The panel starts at the coordinates stored in its layout.
                        dpPanel.SetPos(new Point(dpgui.PosX, dpgui.PosY));
                        dpPanel.SetDp(measuredvalue);
                        // The panel keeps its layout object in FeDpGui.
                        dpPanel.FeDpGui = dpgui;
                        // The stored TabPage number is one below the page Idx: TabPage 0 maps to
                        // Idx 1, and TabPage 2 maps to Idx 3. When no page matches, for example
                        // TabPage 7 with only three pages, the panel falls back to the first entry
                        // of feTabPages as Factory listed it, which need not be the lowest Idx.
                        dpPanel.tabPage = feTabPages.FirstOrDefault(x => x.Idx == dpgui.TabPage + 1);
                        if (dpPanel.tabPage == null)
                            dpPanel.tabPage = feTabPages.FirstOrDefault();

                        // AddPanelToUI places the panel in the window. The tooltip then shows the
                        // measured value's name on hover.
                        AddPanelToUI(dpPanel);
                        toolTip1.SetToolTip(dpPanel, measuredvalue.name);

                        // The type test is exact. Only a value whose runtime type is
                        // TempSens5MeasuredValue itself gets the sensor's double-click handler;
                        // every other type, subclasses included, gets the generic data-point
                        // handler.
                        if (measuredvalue.GetType() == typeof(TempSens5MeasuredValue))
                        {
                            TempSens5MeasuredValue _measuredvalue = (TempSens5MeasuredValue)measuredvalue;
                            dpPanel.DoubleClick += new EventHandler(DP_TempSens5_DoubleClick);
                        }
                        else
                        {
                            dpPanel.DoubleClick += new EventHandler(DP_PanelmouseDBL_DoubleClick);
                        }

                        // The mouse-down and mouse-move handlers are shared with special-parameter
                        // panels; only the mouse-up handler differs by panel kind.
                        dpPanel.MouseDown += new MouseEventHandler(Common_PanelmouseDown);
                        dpPanel.MouseUp += new MouseEventHandler(DP_PanelmouseUp);
                        dpPanel.MouseMove += new MouseEventHandler(Common_PanelmouseMove);
                    }
                }
            }

            // Create specialpar panels
            if (loadTabPages)
            {

                // Special-parameter panels are built from the stored layouts in spguis, each
                // matched by parameter id against Factory.specialpars.
                foreach (CloudFeSpGUI fespgui in spguis)
                {
                    SpecialPar sp = null;

                    // Any exception thrown during the lookup is swallowed and leaves sp null. That
                    // layout is then skipped instead of ending the whole build.
                    try
                    {
                        sp = Factory.specialpars.FirstOrDefault(o => o.sp.Id == fespgui.sp.Id);
                    }
                    catch
                    {
                    }

                    // A layout whose parameter is not found produces no panel.
                    if (sp != null)
                    {

                        // The parameter is passed to the constructor here and again to SetSp
                        // below.
                        SpPanel spPanel = new SpPanel(sp);

                        spPanel.SetPos(new Point(fespgui.PosX, fespgui.PosY));
                        spPanel.FeSpGui = fespgui;
                        // This uses the same page mapping as data-point panels: TabPage + 1 is
                        // matched against Idx, falling back to the first listed page when nothing
                        // matches.
                        spPanel.tabPage = feTabPages.FirstOrDefault(x => x.Idx == fespgui.TabPage + 1);
                        if (spPanel.tabPage == null)
                        {
                            spPanel.tabPage = feTabPages.FirstOrDefault();
                        }

                        spPanel.SetSp(sp);

                        // The panel is added through AddPanelToUI like data-point panels, and its
                        // tooltip shows the parameter's Texte.
                        AddPanelToUI(spPanel);

                        toolTip1.SetToolTip(spPanel, sp.sp.Texte);


                        spPanel.MouseDown += new MouseEventHandler(this.Common_PanelmouseDown);
                        // Special-parameter panels use their own mouse-up handler; mouse down and
                        // move are shared.
                        spPanel.MouseUp += new MouseEventHandler(this.SP_PanelmouseUp);
                        spPanel.MouseMove += new MouseEventHandler(this.Common_PanelmouseMove);
                    }
                }
            }




            // Each heat controller gets a tree node with temperature and reference rows, plus a
            // panel when pages exist.
            foreach (HeatCtrl hc in Factory.heatCtrls)
            {
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Heat2");
                // The node Name embeds the device id, for example "HeatCtrl4", and the text is the
                // controller's name.
                HcTreeNode tnHc = new HcTreeNode
                {
                    ImageKey = "Heat2",
                    SelectedImageKey = "Heat2",
                    Name = string.Format("HeatCtrl{0}", hc.deviceId),
                    Text = string.Format("{0}", hc.name)
                };

                tnHc.SetHc(hc);

                treeNodes.Add(tnHc);


                string text = string.Format("Temperatur: ");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                // The format string has no placeholder, so the key is simply TEMPERATURE and the
                // deviceId argument does not appear in it. The same holds for the child keys in
                // the later loops, so rows are told apart only through their parent node.
                tnHc.Nodes.Add(string.Format("TEMPERATURE", hc.deviceId), text, nImageIndex, nImageIndex);
                text = string.Format("Reference: ");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                tnHc.Nodes.Add(string.Format("REFERENCE", hc.deviceId), text, nImageIndex, nImageIndex);

                // The controller's panel is created, initialised and wired only when tab pages
                // exist.
                if (loadTabPages)
                {
                    var hcPanel = new HeatCtrlPanel();
                    hcPanel.devId = hc.deviceId;

                    FePanelCommonInit(feTabPages, feguis, hcPanel);

                    hcPanel.DoubleClick += new EventHandler(HC_PanelmouseDBL_DoubleClick);
                    hcPanel.SetHeatCtrl(hc);
                }
            }

            // Each heat pump gets a node that shows the HeatPump image and has one temperature
            // row.
            foreach (HeatPump hp in Factory.heatPumps)
            {
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Bell");
                HpTreeNode tnHp = new HpTreeNode
                {
                    ImageKey = "HeatPump",
                    SelectedImageKey = "HeatPump",
                    Name = string.Format("HeatPump{0}", hp.deviceId),
                    Text = string.Format("{0}", hp.name)
                };

                // The node keeps a reference to its heat pump through SetHp.
                tnHp.SetHp(hp);

                treeNodes.Add(tnHp);


                string text = string.Format("Temperatur: ");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                tnHp.Nodes.Add(string.Format("TEMPERATURE", hp.deviceId), text, nImageIndex, nImageIndex);

                if (loadTabPages)
                {
                    var hpPanel = new HeatPumpPanel();
                    hpPanel.devId = hp.deviceId;

                    FePanelCommonInit(feTabPages, feguis, hpPanel);

                    hpPanel.DoubleClick += new EventHandler(HP_PanelmouseDBL_DoubleClick);
                    hpPanel.SetHeatPump(hp);
                }
            }

            // Each mixer pump gets forward-flow and return rows, keyed TEMP_FOR and TEMP_REF, with
            // the Heat2 image on the node.
            foreach (MixerPump mp in Factory.mixerPumps)
            {
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Pump");
                MpTreeNode tnMp = new MpTreeNode
                {
                    ImageKey = "Heat2",
                    SelectedImageKey = "Heat2",
                    Name = string.Format("MixerPump{0}", mp.deviceId),
                    Text = string.Format("{0}", mp.name)
                };

                tnMp.SetMp(mp);

                treeNodes.Add(tnMp);

                string text = string.Format("Fremløb: ");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                tnMp.Nodes.Add(string.Format("TEMP_FOR", mp.deviceId), text, nImageIndex, nImageIndex);
                text = string.Format("Retur: ");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                tnMp.Nodes.Add(string.Format("TEMP_REF", mp.deviceId), text, nImageIndex, nImageIndex);

                if (loadTabPages)
                {
                    var mpPanel = new MixerPumpPanel();
                    mpPanel.devId = mp.deviceId;

                    FePanelCommonInit(feTabPages, feguis, mpPanel);

                    mpPanel.DoubleClick += new EventHandler(MP_PanelmouseDBL_DoubleClick);
                    mpPanel.SetMixerPump(mp);
                }

            }

            // Each relay gets a node with a single STATE row that uses the Relay image.
            foreach (Relay r in Factory.relays)
            {
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Relay");
                RelayTreeNode tnR = new RelayTreeNode
                {
                    ImageKey = "Relay",
                    SelectedImageKey = "Relay",
                    Name = string.Format("Relay{0}", r.deviceId),
                    Text = string.Format("{0}", r.name)
                };

                tnR.SetRelay(r);

                treeNodes.Add(tnR);

                string text = string.Format("Aktuelt: ");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Relay");
                tnR.Nodes.Add(string.Format("STATE", r.deviceId), text, nImageIndex, nImageIndex);

                if (loadTabPages)
                {
                    var rPanel = new RelayPanel();
                    rPanel.devId = r.deviceId;

                    FePanelCommonInit(feTabPages, feguis, rPanel);

                    rPanel.DoubleClick += new EventHandler(R_PanelmouseDBL_DoubleClick);
                    rPanel.SetRelay(r);
                }
            }


            // Each price-aware switch gets a node showing the PriceAware image, and its STATE row
            // uses the Relay image.
            foreach (PriceAwareEnergySwitch paes in Factory.priceAwareEnergySwitches)
            {
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Relay");
                PriceAwareEnergySwitchTreeNode tnPAES = new PriceAwareEnergySwitchTreeNode
                {
                    ImageKey = "PriceAware",
                    SelectedImageKey = "PriceAware",
                    Name = string.Format("PriceAware{0}", paes.deviceId),
                    Text = string.Format("{0}", paes.name)
                };

                tnPAES.SetPriceAwareEnergySwitch(paes);

                treeNodes.Add(tnPAES);

                string text = string.Format("Aktuelt: ");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Relay");
                tnPAES.Nodes.Add(string.Format("STATE", paes.deviceId), text, nImageIndex, nImageIndex);

                if (loadTabPages)
                {
                    var rPanel = new PriceAwareEnergySwitchPanel();
                    rPanel.devId = paes.deviceId;

                    FePanelCommonInit(feTabPages, feguis, rPanel);

                    rPanel.DoubleClick += new EventHandler(PriceAwareEnergySwitch_PanelmouseDBL_DoubleClick);
                    rPanel.SetPriceAwareEnergySwitch(paes);
                }
            }


            // Each security alarm gets a node with a single STATE row.
            foreach (SecurityAlarm sa in Factory.securityAlarms)
            {
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("SecurityAlarm");
                SecurityAlarmTreeNode tnSa = new SecurityAlarmTreeNode
                {
                    ImageKey = "SecurityAlarm",
                    SelectedImageKey = "SecurityAlarm",
                    Name = string.Format("SecurityAlarm{0}", sa.deviceId),
                    Text = string.Format("{0}", sa.name)
                };

                tnSa.SetSecurityAlarm(sa);

                treeNodes.Add(tnSa);

                string text = string.Format("Aktuelt: ");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("SecurityAlarm");
                tnSa.Nodes.Add(string.Format("STATE", sa.deviceId), text, nImageIndex, nImageIndex);

                if (loadTabPages)
                {
                    var saPanel = new SecurityAlarmPanel();
                    saPanel.devId = sa.deviceId;

                    FePanelCommonInit(feTabPages, feguis, saPanel);

                    saPanel.DoubleClick += new EventHandler(SA_PanelmouseDBL_DoubleClick);
                    saPanel.SetSecurityAlarm(sa);
                }
            }

            // Each stage component gets a node with a single STATE row, followed by a panel.
            foreach (StageComponent sc in Factory.stageComponents)
            {
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("StageComponent");
                StageComponentTreeNode tnSc = new StageComponentTreeNode
                {
                    ImageKey = "StageComponent",
                    SelectedImageKey = "StageComponent",
                    Name = string.Format("StageComponent{0}", sc.deviceId),
                    Text = string.Format("{0}", sc.name)
                };

                tnSc.SetStageComponent(sc);

                treeNodes.Add(tnSc);

                string text = string.Format("Aktuelt: ");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("StageComponent");
                tnSc.Nodes.Add(string.Format("STATE", sc.deviceId), text, nImageIndex, nImageIndex);

                // The panel receives devId, goes through FePanelCommonInit and gets its
                // double-click handler, then its component is attached.
                var scPanel = new StageComponentPanel();
                scPanel.devId = sc.deviceId;

                FePanelCommonInit(feTabPages, feguis, scPanel);

                scPanel.DoubleClick += new EventHandler(StageComponent_PanelmouseDBL_DoubleClick);
                scPanel.SetStageComponent(sc);
            }

            // Each key lock gets a node with a single STATE row. Its ImageKey and SelectedImageKey
            // name different images, DoorLock and lock_locked_icon.
            foreach (keyLockCtrl kl in Factory.keyLockCtrls)
            {
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("lock_locked_icon.ico");
                KeyLockCtrlTreeNode tnKl = new KeyLockCtrlTreeNode
                {
                    ImageKey = "DoorLock",
                    SelectedImageKey = "lock_locked_icon",
                    Name = string.Format("Doorlock{0}", kl.deviceId),
                    Text = string.Format("{0}", kl.name)
                };

                tnKl.SetKeyLockCtrl(kl);

                treeNodes.Add(tnKl);

                string text = string.Format("Aktuelt: ");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("lock_locked_icon.ico");
                tnKl.Nodes.Add(string.Format("STATE", kl.deviceId), text, nImageIndex, nImageIndex);

                if (loadTabPages)
                {
                    var klPanel = new KeyLockCtrlPanel();
                    klPanel.devId = kl.deviceId;

                    FePanelCommonInit(feTabPages, feguis, klPanel);

                    klPanel.DoubleClick += new EventHandler(KL_PanelmouseDBL_DoubleClick);
                    klPanel.SetKeyLockCtrl(kl);
                }
            }

            // Each ventilation unit gets a STATE row with the Relay image and a supply-air row
            // keyed TEMP_SUPPLY.
            foreach (Ventilation v in Factory.ventilations)
            {
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Vent");
                VentilationTreeNode tnVent = new VentilationTreeNode
                {
                    ImageKey = "Vent",
                    SelectedImageKey = "Vent",
                    Name = string.Format("Ventilation{0}", v.deviceId),
                    Text = string.Format("{0}", v.name)
                };

                tnVent.SetVentilation(v);

                treeNodes.Add(tnVent);

                string text = string.Format("Aktuelt: ");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Relay");
                tnVent.Nodes.Add(string.Format("STATE", v.deviceId), text, nImageIndex, nImageIndex);

                text = string.Format("Indblæsning: ");
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("temperature");
                tnVent.Nodes.Add(string.Format("TEMP_SUPPLY", v.deviceId), text, nImageIndex, nImageIndex);

                if (loadTabPages)
                {
                    var vPanel = new VentilationPanel();
                    vPanel.devId = v.deviceId;

                    FePanelCommonInit(feTabPages, feguis, vPanel);

                    vPanel.DoubleClick += new EventHandler(V_PanelmouseDBL_DoubleClick);
                    vPanel.SetVentilation(v);
                }
            }

            // Bells get a tree node with no child rows, plus a panel when pages exist.
            foreach (Bell bl in Factory.bellCtrls)
            {
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("Bell");
                BellTreeNode tnB = new BellTreeNode
                {
                    ImageKey = "Bell",
                    SelectedImageKey = "Bell",
                    Name = string.Format("Bell{0}", bl.deviceId),
                    Text = string.Format("{0}", bl.name)
                };

                tnB.SetBell(bl);

                treeNodes.Add(tnB);


                if (loadTabPages)
                {
                    var bellPanel = new BellPanel();
                    bellPanel.devId = bl.deviceId;

                    FePanelCommonInit(feTabPages, feguis, bellPanel);

                    bellPanel.DoubleClick += new EventHandler(B_PanelmouseDBL_DoubleClick);
                    bellPanel.SetBell(bl);
                }
            }


            // Water meters get a tree node with no child rows.
            foreach (WaterMeter wm in Factory.waterMeters)
            {
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("WaterMeter");
                WaterMeterTreeNode tnWm = new WaterMeterTreeNode
                {
                    ImageKey = "WaterMeter",
                    SelectedImageKey = "WaterMeter",
                    Name = string.Format("WaterMeter{0}", wm.deviceId),
                    Text = string.Format("{0}", wm.name)
                };

                tnWm.SetWaterMeter(wm);

                treeNodes.Add(tnWm);

                if (loadTabPages)
                {
                    var wmPanel = new WaterMeterPanel();
                    wmPanel.devId = wm.deviceId;

                    FePanelCommonInit(feTabPages, feguis, wmPanel);

                    wmPanel.DoubleClick += new EventHandler(WM_PanelmouseDBL_DoubleClick);
                    wmPanel.SetWaterMeter(wm);
                }

            }


            // Power meters get a tree node with no child rows.
            foreach (PowerMeter pm in Factory.powerMeters)
            {
                nImageIndex = treeView1.ImageList.Images.IndexOfKey("PowerMeter");
                PowerMeterTreeNode tnPm = new PowerMeterTreeNode
                {
                    ImageKey = "PowerMeter",
                    SelectedImageKey = "PowerMeter",
                    Name = string.Format("PowerMeter{0}", pm.deviceId),
                    Text = string.Format("{0}", pm.name)
                };

                tnPm.SetPowerMeter(pm);

                treeNodes.Add(tnPm);


                if (loadTabPages)
                {
                    var pmPanel = new PowerMeterPanel();
                    pmPanel.devId = pm.deviceId;

                    FePanelCommonInit(feTabPages, feguis, pmPanel);

                    pmPanel.DoubleClick += new EventHandler(PM_PanelmouseDBL_DoubleClick);
                    pmPanel.SetPowerMeter(pm);
                }
            }

            // Only the value 1 turns a channel on. A value of 0, or any other value, disables both
            // the toolbar button and the menu item for that channel.
            bool isSmsEnabled = Factory.notificationCnf.SmsEnabled == 1;
            bool isEmailEnabled = Factory.notificationCnf.EmailEnabled == 1;

            // The SMS toolbar button and its menu item are switched together.
            toolStripButtonSms.Enabled = isSmsEnabled;
            smsToolStripMenuItem.Enabled = isSmsEnabled;

            // The email setting controls both the notifications toolbar button and the email-alarm
            // menu item.
            toolStripButtonNotifications.Enabled = isEmailEnabled;
            emailalarmToolStripMenuItem.Enabled = isEmailEnabled;


            // A weather station object alone is not enough: a tree node is made only when
            // HasWeatherStation is true, and the panel also needs loadTabPages.
            WeatherStation ws = Factory.weatherStation;
            if (ws != null)
            {
                if (ws.HasWeatherStation)
                {

                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Sun");
                    // This node is a plain TreeNode with image indexes, not a device-specific node
                    // type.
                    TreeNode tnWs = new TreeNode
                    {
                        Name = "Weatherstation",
                        Text = "Vejrstation",
                        ImageIndex = nImageIndex,
                        SelectedImageIndex = nImageIndex
                    };

                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Temperature");
                    // The temperature, wind and light rows are keyed TEMPERATURE, WIND_SPEED and
                    // LIGHT.
                    tnWs.Nodes.Add(new TreeNode
                    {
                        Name = "TEMPERATURE",
                        Text = "Temperatur:",
                        ImageIndex = nImageIndex,
                        SelectedImageIndex = nImageIndex
                    });
                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Wind");
                    tnWs.Nodes.Add(new TreeNode
                    {
                        Name = "WIND_SPEED",
                        Text = "Vind:",
                        ImageIndex = nImageIndex,
                        SelectedImageIndex = nImageIndex
                    });
                    nImageIndex = treeView1.ImageList.Images.IndexOfKey("Sun");
                    tnWs.Nodes.Add(new TreeNode
                    {
                        Name = "LIGHT",
                        Text = "Lys:",
                        ImageIndex = nImageIndex,
                        SelectedImageIndex = nImageIndex
                    });

                    // The node waits in treeNodeWeather so it can be added after the device nodes.
                    treeNodeWeather.Add(tnWs);

                    if (loadTabPages)
                    {
                        // The weather station's layout is found by matching its device id.
                        CloudFEGUI gui = feguis.Where(c => c.Device.Id == Factory.weatherStation.deviceId).FirstOrDefault();

                        gui = feguis.Where(c => c.Device.Id == Factory.weatherStation.deviceId).FirstOrDefault();

                        // Not found in DB - set defaults
                        if (gui == null)
                        {
                            // Without a stored layout, the panel is placed at (100, 100) on the
                            // lowest-Idx page.
                            gui = new CloudFEGUI() { PosX = 100, PosY = 100, TabPage = 0, FeTabPage = feTabPages.OrderBy(x => x.Idx).FirstOrDefault() };
                        } 

                        // guiPosition on the weather-station model gets the same point the panel
                        // starts at.
                        Factory.weatherStation.guiPosition = new Point(gui.PosX, gui.PosY);

                        // wsPanel is a form field, so the panel can be attached to a floor plan
                        // further down, after the tree nodes are in place.
                        wsPanel = new WsPanel(new Point(gui.PosX, gui.PosY));
                        wsPanel.DoubleClick += new EventHandler(WS_PanelmouseDBL_DoubleClick);
                        wsPanel.SetWeatherStation(Factory.weatherStation);
                    }
                }
            }

            // set tree view linked to pages
            treeView1.Nodes.AddRange(treeNodes.ToArray());
            // Weather nodes are appended after the device nodes, so they come last in treeView1.
            treeView1.Nodes.AddRange(treeNodeWeather.ToArray());

            // The weather station is checked again because its panel is attached only after both
            // trees' top-level nodes have been added.
            ws = Factory.weatherStation;
            if (ws != null)
            {
                if (ws.HasWeatherStation)
                {
                    // The panel exists only if tab pages were loaded. It is added to the floor
                    // plan of its stored tab page (else the first) directly, not through
                    // AddPanelToUI.
                    if (wsPanel != null)
                    {
                        // Add weather station panel
                        CloudFEGUI wsGui = feguis.FirstOrDefault(c => c.Device.Id == ws.deviceId);
                        (picBoxes.FirstOrDefault(p => ((CloudFeTabPage)p.Tag).Id == wsGui?.FeTabPage?.Id) ?? picBoxes[0]).Controls.Add(wsPanel);
                    }
                }
            }

            #region Components

            // There is one list per component category. A component lands in a list only when its
            // concrete class matches one of the classes checked for its ComponentType. For
            // example, a Relay-type component that is not an EnOcean component gets no node.
            var actuators = new List<TreeNode>();
            var contacts = new List<TreeNode>();
            var energyMeters = new List<TreeNode>();
            var keyLocks = new List<TreeNode>();
            var lampSensors = new List<TreeNode>();
            var magnetContacts = new List<TreeNode>();
            var pirs = new List<TreeNode>();
            var relays = new List<TreeNode>();
            var rocker4 = new List<TreeNode>();
            var routers = new List<TreeNode>();
            var sc_cc_01 = new List<TreeNode>();
            var sc_cc_03 = new List<TreeNode>();
            var squidLinks = new List<TreeNode>();
            var temperatures = new List<TreeNode>();
            var temperaturesHumidity = new List<TreeNode>();
            var smokeDetectorList = new List<TreeNode>();
            var co2GaldetroList = new List<TreeNode>();

            foreach (var component in Factory.components)
            {
                TreeNode tn = null;

                // Within a case, the class checks run in order and the first match wins, so the
                // order decides which name prefix a component gets.
                switch (component.ComponentType)
                {
                    case Components.ComponentTypes.Actuator:
                        {
                            // tn is reset at the start of each case, so an unmatched component
                            // adds nothing.
                            tn = null;
                            // For actuators, the Danfoss Ally check comes before the EnOcean
                            // check. A null Name shows as an empty label, and Tag holds the
                            // component object itself.
                            if (component is EnergyControl.Components.SldDanfossAlly danfossAlly)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"DanfossAlly{danfossAlly.DeviceId}",
                                    Text = danfossAlly.Name ?? "",
                                    Tag = danfossAlly
                                };
                            }
                            else if (component is EnergyControl.Components.EnOceanComponent enOcean)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"Enocean{enOcean.DeviceId}",
                                    Text = enOcean.Name ?? "",
                                    Tag = enOcean
                                };
                            }

                            // The node is added only when one of the class checks matched.
                            if (tn != null)
                                actuators.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.Contact:
                        {
                            tn = null;
                            // Contacts are accepted only as generic buttons; every other class is
                            // skipped.
                            if (component is EnergyControl.Components.SldButtonGeneric buttonGeneric)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"ButtonGeneric{buttonGeneric.DeviceId}",
                                    Text = buttonGeneric.Name ?? "",
                                    Tag = buttonGeneric
                                };
                            }
                            if (tn != null)
                                contacts.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.EnergyMeter:
                        {
                            tn = null;
                            // Energy meters are accepted only as EnOcean components.
                            if (component is EnergyControl.Components.EnOceanComponent enOcean)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"EnOcean{enOcean.DeviceId}",
                                    Text = enOcean.Name ?? "",
                                    Tag = enOcean
                                };
                            }
                            if (tn != null)
                                energyMeters.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.KeyLock:
                        {
                            tn = null;
                            if (component is EnergyControl.Components.SldDanalock danalock)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"DanfossAlly{danalock.DeviceId}",
                                    Text = danalock.Name ?? "",
                                    Tag = danalock
                                };
                            }
                            if (tn != null)
                                keyLocks.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.LampSensor:
                        {
                            tn = null;
                            // Lamp sensors are checked as EasyAir SNS210, then motion sensor, then
                            // EnOcean, in that order.
                            if (component is EnergyControl.Components.SldEasyAirSns210 easyAir)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"EasyAirSns210{easyAir.DeviceId}",
                                    Text = easyAir.Name ?? "",
                                    Tag = easyAir
                                };
                            }
                            else if (component is EnergyControl.Components.SldMotionSensor motionSensor)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"MotionSensor{motionSensor.DeviceId}",
                                    Text = motionSensor.Name ?? "",
                                    Tag = motionSensor
                                };
                            }
                            else if (component is EnergyControl.Components.EnOceanComponent enOcean)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"Enocean{enOcean.DeviceId}",
                                    Text = enOcean.Name ?? "",
                                    Tag = enOcean
                                };
                            }
                            if (tn != null)
                                lampSensors.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.MagnetContact:
                        {
                            tn = null;
                            // Magnet contacts are checked as Aqara window sensor, then Develco
                            // window sensor, then EnOcean.
                            if (component is EnergyControl.Components.SldAqaraWindowSensor aqaraWindowSensor)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"AqaraWindowSensor{aqaraWindowSensor.DeviceId}",
                                    Text = aqaraWindowSensor.Name ?? "",
                                    Tag = aqaraWindowSensor
                                };
                            }
                            else if (component is EnergyControl.Components.SldDevelcoWindowSensor develcoWindowSensor)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"DevelcoWindowSensor{develcoWindowSensor.DeviceId}",
                                    Text = develcoWindowSensor.Name ?? "",
                                    Tag = develcoWindowSensor
                                };
                            }
                            else if (component is EnergyControl.Components.EnOceanComponent enOcean)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"Enocean{enOcean.DeviceId}",
                                    Text = enOcean.Name ?? "",
                                    Tag = enOcean
                                };
                            }
                            if (tn != null)
                                magnetContacts.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.PIR:
                        {
                            tn = null;
                            // PIR, relay, rocker, humidity, smoke and CO2 categories accept
                            // EnOcean components only.
                            if (component is EnergyControl.Components.EnOceanComponent enOcean)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"Enocean{enOcean.DeviceId}",
                                    Text = enOcean.Name ?? "",
                                    Tag = enOcean
                                };
                            }
                            if (tn != null)
                                pirs.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.Relay:
                        {
                            tn = null;
                            if (component is EnergyControl.Components.EnOceanComponent enOcean)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"Enocean{enOcean.DeviceId}",
                                    Text = enOcean.Name ?? "",
                                    Tag = enOcean
                                };
                            }
                            if (tn != null)
                                relays.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.Rocker4:
                        {
                            tn = null;
                            if (component is EnergyControl.Components.EnOceanComponent enOcean)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"Enocean{enOcean.DeviceId}",
                                    Text = enOcean.Name ?? "",
                                    Tag = enOcean
                                };
                            }
                            if (tn != null)
                                rocker4.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.Router:
                        {
                            tn = null;
                            // Routers are accepted only as generic routers.
                            if (component is EnergyControl.Components.SldGenericRouter genericRouter)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"GenericRouter{genericRouter.DeviceId}",
                                    Text = genericRouter.Name ?? "",
                                    Tag = genericRouter
                                };
                            }
                            if (tn != null)
                                routers.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.SC_CC_01:
                        {
                            tn = null;
                            // SC_CC_01 and SC_CC_03 both take SccG120 components, and only
                            // ComponentType decides the branch. Their key prefixes differ: a
                            // device with id 5 becomes "SC_CC_01_5" or "SC_CC_03_5".
                            if (component is EnergyControl.Components.SccG120 sccG120_01)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"SC_CC_01_{sccG120_01.DeviceId}",
                                    Text = sccG120_01.Name ?? "",
                                    Tag = sccG120_01
                                };
                            }
                            if (tn != null)
                                sc_cc_01.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.SC_CC_03:
                        {
                            tn = null;
                            if (component is EnergyControl.Components.SccG120 sccG120_03)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"SC_CC_03_{sccG120_03.DeviceId}",
                                    Text = sccG120_03.Name ?? "",
                                    Tag = sccG120_03
                                };
                            }
                            if (tn != null)
                                sc_cc_03.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.SquidLink:
                        {
                            tn = null;
                            // SquidLink components get their own category.
                            if (component is EnergyControl.Components.SquidLink squid)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"SquidLink{squid.DeviceId}",
                                    Text = squid.Name ?? "",
                                    Tag = squid
                                };
                            }
                            if (tn != null)
                                squidLinks.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.Temperature:
                        {
                            tn = null;
                            // Temperature sensors are checked as Aqara weather first, then
                            // EnOcean.
                            if (component is EnergyControl.Components.SldAqaraWeather aqaraWeather)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"AqaraWeather{aqaraWeather.DeviceId}",
                                    Text = aqaraWeather.Name ?? "",
                                    Tag = aqaraWeather
                                };
                            }
                            else if (component is EnergyControl.Components.EnOceanComponent enOcean)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"Enocean{enOcean.DeviceId}",
                                    Text = enOcean.Name ?? "",
                                    Tag = enOcean
                                };
                            }
                            if (tn != null)
                                temperatures.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.TemperatureAndHumidity:
                        {
                            tn = null;
                            if (component is EnergyControl.Components.EnOceanComponent enOcean)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"Enocean{enOcean.DeviceId}",
                                    Text = enOcean.Name ?? "",
                                    Tag = enOcean
                                };
                            }
                            if (tn != null)
                                temperaturesHumidity.Add(tn);
                        }
                        break;
                    case Components.ComponentTypes.SmokeDetector:
                        {
                            tn = null;
                            if (component is EnergyControl.Components.EnOceanComponent enOcean)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"Enocean{enOcean.DeviceId}",
                                    Text = enOcean.Name ?? "",
                                    Tag = enOcean
                                };
                            }
                            if (tn != null)
                                smokeDetectorList.Add(tn);
                        }
                        break;

                    case Components.ComponentTypes.CO2:
                        {
                            tn = null;
                            if (component is EnergyControl.Components.EnOceanComponent enOcean)
                            {
                                tn = new ComponentTreeNode()
                                {
                                    Name = $"Enocean{enOcean.DeviceId}",
                                    Text = enOcean.Name ?? "",
                                    Tag = enOcean
                                };
                            }
                            if (tn != null)
                                co2GaldetroList.Add(tn);
                        }
                        break;
                }
            }

            // Category branches appear in this fixed order, and only when they have at least one
            // node. Each branch is looked up by the key just passed to Add, so the key and the
            // lookup string must match.
            if (actuators.Count > 0)
            {
                treeViewComponents.Nodes.Add("Actuators", "Aktuatorer");
                treeViewComponents.Nodes["Actuators"].Nodes.AddRange(actuators.ToArray());
            }
            if (contacts.Count > 0)
            {
                treeViewComponents.Nodes.Add("Contacts", "Kontakter");
                treeViewComponents.Nodes["Contacts"].Nodes.AddRange(contacts.ToArray());
            }
            if (energyMeters.Count > 0)
            {
                treeViewComponents.Nodes.Add("EnergyMeter", "Energimåler");
                treeViewComponents.Nodes["EnergyMeter"].Nodes.AddRange(energyMeters.ToArray());
            }
            if (keyLocks.Count > 0)
            {
                treeViewComponents.Nodes.Add("KeyLocks", "Dørlåse");
                treeViewComponents.Nodes["KeyLocks"].Nodes.AddRange(keyLocks.ToArray());
            }
            if (lampSensors.Count > 0)
            {
                treeViewComponents.Nodes.Add("LampSensors", "Sensorer");
                treeViewComponents.Nodes["LampSensors"].Nodes.AddRange(lampSensors.ToArray());
            }
            if (magnetContacts.Count > 0)
            {
                treeViewComponents.Nodes.Add("MagnetContacts", "Magnetkontakter");
                treeViewComponents.Nodes["MagnetContacts"].Nodes.AddRange(magnetContacts.ToArray());
            }
            if (pirs.Count > 0)
            {
                treeViewComponents.Nodes.Add("PIRs", "PIR");
                treeViewComponents.Nodes["PIRs"].Nodes.AddRange(pirs.ToArray());
            }
            if (relays.Count > 0)
            {
                treeViewComponents.Nodes.Add("Relays", "Relæer");
                treeViewComponents.Nodes["Relays"].Nodes.AddRange(relays.ToArray());
            }
            if (rocker4.Count > 0)
            {
                treeViewComponents.Nodes.Add("Rocker4", "Rocker4");
                treeViewComponents.Nodes["Rocker4"].Nodes.AddRange(rocker4.ToArray());
            }
            if (routers.Count > 0)
            {
                treeViewComponents.Nodes.Add("Routers", "Routerer");
                treeViewComponents.Nodes["Routers"].Nodes.AddRange(routers.ToArray());
            }
            if (sc_cc_01.Count > 0)
            {
                treeViewComponents.Nodes.Add("SC_CC_01", "SC.CC.01");
                treeViewComponents.Nodes["SC_CC_01"].Nodes.AddRange(sc_cc_01.ToArray());
            }
            if (sc_cc_03.Count > 0)
            {
                treeViewComponents.Nodes.Add("SC_CC_03", "SC.CC.03");
                treeViewComponents.Nodes["SC_CC_03"].Nodes.AddRange(sc_cc_03.ToArray());
            }
            if (squidLinks.Count > 0)
            {
                // The SquidLinks branch is labelled SC.GH.04.
                treeViewComponents.Nodes.Add("SquidLinks", "SC.GH.04");
                treeViewComponents.Nodes["SquidLinks"].Nodes.AddRange(squidLinks.ToArray());
            }
            if (temperatures.Count > 0)
            {
                treeViewComponents.Nodes.Add("TemperatureSensors", "Temperatursensor");
                treeViewComponents.Nodes["TemperatureSensors"].Nodes.AddRange(temperatures.ToArray());
            }
            if (temperaturesHumidity.Count > 0)
            {
                treeViewComponents.Nodes.Add("TemperatureAndHumiditySensors", "Temperatur- og luftfugtighedssensor");
                treeViewComponents.Nodes["TemperatureAndHumiditySensors"].Nodes.AddRange(temperaturesHumidity.ToArray());
            }
            if (smokeDetectorList.Count > 0)
            {
                treeViewComponents.Nodes.Add("SmokeDetectorSensors", "Røgalarmer");
                treeViewComponents.Nodes["SmokeDetectorSensors"].Nodes.AddRange(smokeDetectorList.ToArray());
            }
            if (co2GaldetroList.Count > 0)
            {
                treeViewComponents.Nodes.Add("CO2Sensors", "CO2 sensor");
                treeViewComponents.Nodes["CO2Sensors"].Nodes.AddRange(co2GaldetroList.ToArray());
            }

            // The components menu item is hidden when no category branch has any nodes.
            if (treeViewComponents.Nodes.Count == 0)
                ToolStripMenuItemComponents.Visible = false;
            else
                ToolStripMenuItemComponents.Visible = true;

            #endregion

            #region Statistics


            // set tree view linked to statistics
            treeViewStatistics.Nodes.Add("PowerPrices", "El-priser").Tag = typeof(FormStatisticPowerPrices);
            // Each statistics node stores a form Type in its Tag rather than a form instance.
            treeViewStatistics.Nodes.Add("DegreeDays", "Graddage").Tag = typeof(FormStatisticDegreeDays);

            #endregion

            // ResetSubScreens runs only after every tree and panel has been built.
            ResetSubScreens();

            // True is returned only when the installation and the layout data were both present.
            return true;
        }

        #endregion
    }
}
