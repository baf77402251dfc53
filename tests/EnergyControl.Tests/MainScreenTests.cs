/*
 * Drives the main window after an admin log-in and checks it against the installation's server
 * records: panel places and tabs from api/FEGUI and api/FeDpGUI, the tree's node count, live
 * values in panels and tree nodes, alarm and manual colours, and panels dragged to another tab.
 * Tests that change server data (a data point, an FEGUI place, TempSens5 availability) undo the
 * change in a finally block, so later tests start from the same installation. A second log-in
 * through the change-user button is how these tests make the form load its layout from the server
 * again after such a change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using EnergyControl.Devices;
using EnergyControl.GuiComponents;
using EnergyControl.Sys;
using EnergyControl.Util;
using Xunit;

namespace EnergyControl.Tests
{
    /// <summary>
    /// The main screen after a log-in: the devices' panels on the floor plans and their tree
    /// nodes, live values, and panels moved by an admin.
    /// </summary>
    public sealed partial class FormMainTests
    {
        /// <summary>
        /// Being an expression-bodied property, it is looked up again on every use, so a test that
        /// logs in again never holds a list taken before the reload.
        /// </summary>
        private List<FePanel> Panels => Ui.Get<List<FePanel>>(form, "fePanels");

        /// <summary>
        /// Expects exactly one Label per panel; Single throws, and so fails the test, if a panel
        /// has none or several.
        /// </summary>
        private static string Text(Control panel) => panel.Controls.OfType<Label>().Single().Text;

        /// <summary>
        /// The tab is read from the CloudFeTabPage kept in the parent's Tag and is compared by its
        /// database Id, not its Idx.
        /// </summary>
        private static int TabOf(Control panel) => ((CloudFeTabPage)panel.Parent.Tag).Id;

        private void LogInAdmin() => LogIn(EcapiFixture.AdminUser, EcapiFixture.AdminPassword);

        /// <summary>
        /// "Skift bruger" to the same admin, which loads the installation again.
        /// </summary>
        private void LogInAgain()
        {
            // The wait also requires Global.factory to be a different object than before, so a
            // Loaded state left over from the old factory does not count as the reload.
            Factory before = Global.factory;
            Click(Control<ToolStripButton>("toolStripButtonChangeUser"), () => Global.factory != before && Loaded(EcapiFixture.AdminUser), Answer(EcapiFixture.AdminUser, EcapiFixture.AdminPassword));
        }

        [Fact]
        public void LogIn_ShowsEachDeviceOnItsFloorPlanAndInTheTree()
        {
            LogInAdmin();

            // The weather station is left out of the FEGUI loop because it is shown by the single
            // wsPanel, which is expected on the page with Id 1.
            int weatherStation = Factory.weatherStation.deviceId;
            foreach (CloudFEGUI gui in ecapi.Get<List<CloudFEGUI>>("api/FEGUI?InstallationId=1").Where(g => g.Device.Id != weatherStation))
            {
                FePanel panel = Panels.Single(p => p.FeGui?.Id == gui.Id);
                Assert.Equal(new Point(gui.PosX, gui.PosY), panel.Location);
                Assert.Equal(gui.FeTabPage.Id, TabOf(panel));
            }
            foreach (CloudFeDpGUI gui in ecapi.Get<List<CloudFeDpGUI>>("api/FeDpGUI?InstallationId=1"))
                Assert.Equal(gui.FeTabPage.Id, TabOf(Panels.Single(p => p.FeDpGui?.Id == gui.Id)));
            Assert.Equal(1, TabOf(Ui.Get<WsPanel>(form, "wsPanel")));

            // One tree node per device in these thirteen factory lists, plus one more node, as the
            // assertion below requires.
            int devices = Factory.galdetroHouses.Count + Factory.heatCtrls.Count + Factory.heatPumps.Count + Factory.mixerPumps.Count
                + Factory.relays.Count + Factory.priceAwareEnergySwitches.Count + Factory.securityAlarms.Count + Factory.stageComponents.Count
                + Factory.keyLockCtrls.Count + Factory.ventilations.Count + Factory.bellCtrls.Count + Factory.waterMeters.Count + Factory.powerMeters.Count;
            TreeView tree = Control<TreeView>("treeView1");
            Assert.Equal(devices + 1, tree.Nodes.Count);

            HeatCtrl heatCtrl = Factory.heatCtrls[0];
            // One decimal and a °C suffix after Temp_1K_To_C; a converted 21.5, for example, gives
            // "21.5°C" in a culture with a dot separator. The panel shows the text alone, while
            // the TEMPERATURE tree node prefixes "Temperatur: ".
            string temperature = string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(heatCtrl.temperature.value));
            Ui.PumpUntil(() => Text(Panels.OfType<HeatCtrlPanel>().Single(p => p.hc == heatCtrl)) == temperature);
            Assert.Equal("Temperatur: " + temperature, tree.Nodes["HeatCtrl" + heatCtrl.deviceId].Nodes["TEMPERATURE"].Text);
        }

        [Fact]
        public void ValueChange_ReachesThePanelAndTheTree()
        {
            LogInAdmin();
            // A relay that is ON is picked so that writing 0 is a visible change from "Tændt" to
            // "Slukket".
            Relay relay = Factory.relays.First(r => r.State == OnOffMode.ON);
            RelayPanel panel = Panels.OfType<RelayPanel>().Single(p => p.r == relay);
            TreeNode state = Control<TreeView>("treeView1").Nodes["Relay" + relay.deviceId].Nodes["STATE"];
            Ui.PumpUntil(() => Text(panel) == "Tændt");

            // The change is made only on the server, so the panel and tree must pick it up without
            // any UI action; the finally block writes 1 back to leave the relay ON.
            ecapi.Send<CloudDataPoint>(HttpMethod.Put, "api/DataPoint/" + relay.state.DataPointId, new { Value = 0 });
            try
            {
                Ui.PumpUntil(() => Text(panel) == "Slukket" && state.Text == "Aktuelt: Slukket");
                Assert.Equal(Color.LightGray, panel.BackColor);
            }
            finally
            {
                ecapi.Send<CloudDataPoint>(HttpMethod.Put, "api/DataPoint/" + relay.state.DataPointId, new { Value = 1 });
            }
        }

        /// <summary>
        /// On the flash phase a device in alarm shows red and a manual one yellow; off the phase
        /// both are green again.
        /// </summary>
        [Fact]
        public void Panels_BlinkRedOnAlarmAndYellowWhenManual()
        {
            LogInAdmin();
            // Waits until at least one heat controller is in alarm and one house is manual,
            // because the First queries below throw if none matches.
            Ui.PumpUntil(() => Factory.heatCtrls.Any(h => h.alarm) && Factory.galdetroHouses.Any(h => h.manual));
            FePanel alarm = Panels.OfType<HeatCtrlPanel>().First(p => p.hc.alarm);
            // The manual panel must not also be in alarm, since alarm takes the red colour instead
            // of yellow.
            FePanel manual = Panels.OfType<GaldetroHousePanel>().First(p => p.house.manual && !p.house.alarm);
            FePanel normal = Panels.OfType<HeatCtrlPanel>().First(p => !p.hc.alarm && !p.hc.manual);

            // Colours are compared at two moments: while the alarm panel is red, the manual panel
            // must be yellow and the normal one Lime; once the alarm panel is Lime again, the
            // manual one must be Lime too.
            Ui.PumpUntil(() => alarm.BackColor == Color.Red);
            Assert.Equal(Color.Yellow, manual.BackColor);
            Assert.Equal(Color.Lime, normal.BackColor);
            Ui.PumpUntil(() => alarm.BackColor == Color.Lime);
            Assert.Equal(Color.Lime, manual.BackColor);
        }

        [Fact]
        public void MovedPanel_IsSavedAndStaysAfterANewLogIn()
        {
            LogInAdmin();
            var tabs = Control<TabControl>("tabControlEnergyControl");
            // On "1. sal": the tab drawn last gives the plan that a drag keeps to.
            tabs.SelectedIndex = 1;
            tabs.Refresh();
            FePanel panel = Panels.First(p => p.FeGui != null && p.tabPage.Idx == 2);
            // Server copy taken before the move; the finally block PUTs it back to undo the drag.
            CloudFEGUI stored = ecapi.Get<List<CloudFEGUI>>("api/FEGUI?InstallationId=1").Single(g => g.Id == panel.FeGui.Id);
            try
            {
                // Grabbed at (5, 5) as an admin does with Ctrl+Shift, dragged to (300, 200), then
                // up over the third tab and dropped.
                Ui.Set(form, "movingPanelCommon", panel);
                Ui.Set(form, "movingPanelLocation", new Point(5, 5));
                // X and Y are given relative to the panel so that, with the (5, 5) grab offset,
                // the asserted location is (300, 200) wherever the panel started.
                Ui.Call(form, "Common_PanelmouseMove", panel, new MouseEventArgs(MouseButtons.Left, 0, 305 - panel.Left, 205 - panel.Top, 0));
                Assert.Equal(new Point(300, 200), panel.Location);
                Rectangle teknik = tabs.GetTabRect(2);
                // The cursor is put at the centre of the third tab's header in screen coordinates;
                // the panel is then expected to end up in the first control of that tab page.
                Cursor.Position = tabs.PointToScreen(new Point(teknik.X + teknik.Width / 2, teknik.Y + teknik.Height / 2));
                Ui.Call(form, "Common_PanelmouseMove", panel, new MouseEventArgs(MouseButtons.Left, 0, 5, -10, 0));
                Ui.Call(form, "Common_PanelmouseUp", panel, new MouseEventArgs(MouseButtons.Left, 0, 5, -10, 0));
                Assert.Same(tabs.TabPages[2].Controls[0], panel.Parent);
                Point dropped = panel.Location;

                // Waits both for no GUI update in progress and for the server record to show
                // TabPage 2, so the next log-in reads the saved place.
                Ui.PumpUntil(() => !Factory.GuiUpdatesInProgress && ecapi.Get<List<CloudFEGUI>>("api/FEGUI?InstallationId=1").Single(g => g.Id == stored.Id).TabPage == 2);
                LogInAgain();

                FePanel reloaded = Panels.Single(p => p.FeGui?.Id == stored.Id);
                // TabOf compares page Ids, so 3 here is the page Id, while the stored TabPage
                // field of the same record holds 2.
                Assert.Equal(dropped, reloaded.Location);
                Assert.Equal(3, TabOf(reloaded));
            }
            finally
            {
                ecapi.Send<CloudFEGUI>(HttpMethod.Put, "api/FEGUI/" + stored.Id, stored);
            }
        }

        [Fact]
        public void PanelWithoutAStoredPlace_GetsOneOnTheServer()
        {
            LogInAdmin();
            CloudFEGUI stored = ecapi.Get<List<CloudFEGUI>>("api/FEGUI?InstallationId=1").First(g => g.Device.Id == Factory.bellCtrls[0].deviceId);
            // After the bell controller's FEGUI record is deleted, the next log-in is expected to
            // create a new one at (0, 0) on TabPage 0 and link the panel to its Id.
            ecapi.Send<CloudFEGUI>(HttpMethod.Delete, "api/FEGUI/" + stored.Id);
            CloudFEGUI created = null;
            try
            {
                LogInAgain();
                // Polls the server until a record for the same device appears; assigning inside
                // the lambda keeps it for the asserts and for the finally.
                Ui.PumpUntil(() => (created = ecapi.Get<List<CloudFEGUI>>("api/FEGUI?InstallationId=1").FirstOrDefault(g => g.Device.Id == stored.Device.Id)) != null);

                Assert.Equal(new[] { 0, 0, 0 }, new[] { created.PosX, created.PosY, created.TabPage });
                Assert.Equal(created.Id, Panels.Single(p => p.devId == stored.Device.Id).FeGui.Id);
            }
            finally
            {
                // The old contents are PUT onto the new record's Id, because the deleted Id no
                // longer exists; nothing is restored if no record was created.
                if (created != null)
                    ecapi.Send<CloudFEGUI>(HttpMethod.Put, "api/FEGUI/" + created.Id, stored);
            }
        }

        /// <summary>
        /// The stored data-point places follow the TempSens5 channels: a channel that became
        /// available gets a panel, one that is no longer available loses its place.
        /// </summary>
        [Fact]
        public void TempSens5Channels_GetOrLosePanelsByAvailability()
        {
            LogInAdmin();
            // The sensor must have channel 4 unavailable and channel 1 available, so that one PUT
            // makes one channel appear and the other vanish.
            TempSens5 sensor = Factory.tempSens5.First(t => !t.cts5.Temperature4Available && t.cts5.Temperature1Available);
            int added = sensor.cts5.Temperature4.Id, removed = sensor.cts5.Temperature1.Id;
            // The channel 1 place is kept so the finally block can POST it back after the client
            // removes it.
            CloudFeDpGUI kept = ecapi.Get<List<CloudFeDpGUI>>("api/FeDpGUI?InstallationId=1").Single(g => g.dp.Id == removed);
            ecapi.Send<object>(HttpMethod.Put, "api/TempSens5/" + sensor.cts5.Id, new { Temperature1Available = false, Temperature4Available = true });
            try
            {
                LogInAgain();

                List<CloudFeDpGUI> places = ecapi.Get<List<CloudFeDpGUI>>("api/FeDpGUI?InstallationId=1");
                Assert.DoesNotContain(places, g => g.dp.Id == removed);
                Assert.Single(places, g => g.dp.Id == added);
                Assert.DoesNotContain(Panels, p => p.dp?.DataPointId == removed);
                Assert.Single(Panels, p => p.dp?.DataPointId == added && p.dp is TempSens5MeasuredValue);
            }
            finally
            {
                ecapi.Send<object>(HttpMethod.Put, "api/TempSens5/" + sensor.cts5.Id, new { Temperature1Available = true, Temperature4Available = false });
                // Availability is restored first, then any place created for channel 4 is deleted,
                // and the saved channel 1 place is posted again.
                foreach (CloudFeDpGUI place in ecapi.Get<List<CloudFeDpGUI>>("api/FeDpGUI?InstallationId=1").Where(g => g.dp.Id == added))
                    ecapi.Send<object>(HttpMethod.Delete, "api/FeDpGUI/" + place.Id);
                ecapi.Send<object>(HttpMethod.Post, "api/FeDpGUI", kept);
            }
        }
    }
}
