/*
 * Tests the tabs editor and the API key dialog opened from the main window's menus, checking both
 * what the server holds afterwards and what the main window shows once the editor has closed.
 * Steps drives a dialog by running one action per callback once a readiness check passes; EditTabs
 * builds on it and then waits for the main window to load again. KeepingLayout snapshots the tab
 * pages, the three kinds of element places and tab images 1 to 6, then writes them back, so a
 * test's layout changes do not reach later tests. Tab images are read and written directly over
 * HTTP with the logged-in user's token.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.FormDiv;
using EnergyControl.GuiComponents;
using EnergyControl.LoginForm;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EnergyControl.Tests
{
    /// <summary>
    /// The tabs editor and the API keys as the Filer menu opens them: what they send to the
    /// stand-in and what the main screen shows after the editor closes.
    /// </summary>
    public sealed partial class FormMainTests
    {
        /// <summary>
        /// The resources KeepingLayout saves and restores; a layout resource not listed here would
        /// keep a test's changes.
        /// </summary>
        private static readonly string[] LayoutResources = { "FeTabPage", "FEGUI", "FeDpGUI", "FeSpGUI" };

        /// <summary>
        /// Tab texts in display order, used to check the order after moves, additions and
        /// deletions.
        /// </summary>
        private List<string> MainTabs => Control<TabControl>("tabControlEnergyControl").TabPages.Cast<TabPage>().Select(t => t.Text).ToList();

        private List<JObject> Stored(string resource) => ecapi.Get<List<JObject>>($"api/{resource}?InstallationId=1");

        /// <summary>
        /// Looks a page up by database Id, not Idx, so after a move Page(1) is still the same
        /// record, now with a different Idx.
        /// </summary>
        private JObject Page(int id) => Stored("FeTabPage").Single(p => (int)p["Id"] == id);

        /// <summary>
        /// Rows are the TabConfigPanel children of the flow panel in display order; ElementAt
        /// throws if there are fewer than row + 1.
        /// </summary>
        private static TabConfigPanel TabPanel(FormTabs tabs, int row) => Ui.Get<FlowLayoutPanel>(tabs, "flowLayoutPanelTabs").Controls.OfType<TabConfigPanel>().ElementAt(row);

        private static void Select(FormTabs tabs, int row) => Ui.Call(tabs, "TabPanelMouseClick", TabPanel(tabs, row), EventArgs.Empty);

        /// <summary>
        /// The tab image as the stand-in holds it, null when there is none; set with null deletes it.
        /// </summary>
        private byte[] TabImage(int idx, byte[] set = null, bool write = false)
        {
            using (var client = new HttpClient())
            {
                // Sends the logged-in user's token as the Apikey header, or an empty value when
                // there is none.
                client.DefaultRequestHeaders.Add("Apikey", LoggedInUser.ZenvaZaTokenId ?? "");
                // Images are named by tab position (Tab1.jpg, Tab2.jpg and so on), not by page Id,
                // which is why a move or a deletion must shift them.
                var uri = new Uri(HandleSolrito.baseUrl, $"api/Image/1/Tab{idx}.jpg");
                if (write)
                    client.SendAsync(new HttpRequestMessage(set == null ? HttpMethod.Delete : HttpMethod.Put, uri) { Content = set == null ? null : new ByteArrayContent(set) }).Wait();
                HttpResponseMessage response = client.GetAsync(uri).Result;
                // Any unsuccessful status, such as a missing image, is returned as null.
                return response.IsSuccessStatusCode ? response.Content.ReadAsByteArrayAsync().Result : null;
            }
        }

        /// <summary>
        /// Runs the action on the stand-in's tab pages, screen elements and tab images, and puts
        /// them back afterwards: pages that were not there are deleted, the others written back.
        /// </summary>
        private void KeepingLayout(Action action)
        {
            // Snapshot of each layout resource keyed by its name, taken through the Stored method
            // group.
            var before = LayoutResources.ToDictionary(r => r, Stored);
            // Only positions 1 to 6 are saved; a missing image is stored as null, which the
            // restore turns into a delete.
            var images = Enumerable.Range(1, 6).ToDictionary(i => i, i => TabImage(i));
            try { action(); }
            finally
            {
                // Pages whose Id was not in the snapshot are deleted; then every snapshot record
                // is PUT back by Id, overwriting changes made during the action.
                foreach (JObject page in Stored("FeTabPage").Where(p => !before["FeTabPage"].Any(b => (int)b["Id"] == (int)p["Id"])))
                    ecapi.Send<JObject>(HttpMethod.Delete, "api/FeTabPage/" + page["Id"]);
                foreach (var resource in before)
                    foreach (JObject doc in resource.Value)
                        ecapi.Send<JObject>(HttpMethod.Put, $"api/{resource.Key}/{doc["Id"]}", doc);
                foreach (var image in images)
                    TabImage(image.Key, image.Value, true);
            }
        }

        /// <summary>
        /// Opens a dialog through its menu item and runs the steps on it one by one, each once ready
        /// holds; a step may run nested message loops, which are not let in again. After the last
        /// step the dialog is closed; a failed step closes it too and is the test's failure.
        /// </summary>
        private void Steps<T>(ToolStripMenuItem item, Func<T, bool> ready, Action<Form> other, params Action<T>[] steps) where T : Form
        {
            // The callback given to Do is entered again and again: step says which action is next,
            // and stepping stops a callback entered from a nested message loop from starting
            // another action while one is still running.
            int step = 0;
            bool stepping = false;
            Exception failure = null;
            Do(() => item.PerformClick(), dialog =>
            {
                // Other dialogs, such as file choosers or page selectors that a step opens, go to
                // other and are never treated as steps.
                if (!(dialog is T form))
                {
                    other?.Invoke(dialog);
                    return;
                }
                if (stepping || !ready(form))
                    return;
                stepping = true;
                try
                {
                    // After the last step the next ready callback closes the form; with two steps,
                    // for example, callbacks one and two run them and the third closes the dialog.
                    if (step < steps.Length)
                        steps[step++](form);
                    else
                        form.Close();
                }
                catch (Exception e)
                {
                    // The dialog is closed so the test does not hang, and the exception is
                    // rethrown after Do with its original stack trace.
                    failure = e;
                    form.Close();
                }
                finally { stepping = false; }
            });
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// The tabs editor from Filer → Faner, each step once its list has loaded and no change
        /// runs; closing it loads the main screen again.
        /// </summary>
        private void EditTabs(Action<Form> other, params Action<FormTabs>[] steps)
        {
            Factory before = Global.factory;
            Steps(Control<ToolStripMenuItem>("ToolStripMenuItemTabs"), tabs =>
            {
                Ui.Get<System.Windows.Forms.Timer>(tabs, "timer").Interval = 100;
                return Ui.Get<List<Task>>(tabs, "_tasksToRun") == null && Ui.Get<FlowLayoutPanel>(tabs, "flowLayoutPanelTabs").Controls.Count > 0;
            }, other, steps);
            // Closing the editor reloads the main screen, so the wait needs a new factory and a
            // finished load for the current user.
            Ui.PumpUntil(() => Global.factory != before && Loaded(Global.User.UserName));
        }

        [Fact]
        public void TabsMenu_AddsATabWithTextAndAccessLevelThatAGuestMayOpen()
        {
            LogInAdmin();
            KeepingLayout(() =>
            {
                // The first step adds a page; the second selects the new fourth row (index 3) and
                // sets its text and access level before applying.
                EditTabs(null, tabs => Click(tabs, "toolStripButtonAddPage"), tabs =>
                {
                    Select(tabs, 3);
                    Ui.Get<TextBox>(tabs, "textBoxText").Text = "Kælder";
                    Ui.Get<ComboBox>(tabs, "comboBoxModeAccess").SelectedIndex = 0;
                    Click(tabs, "toolStripButtonConfigUse");
                });

                JObject added = Stored("FeTabPage").Single(p => (string)p["Text"] == "Kælder");
                // The new page follows the three existing ones at Idx 4, with AccessLevel 0 from
                // combo index 0.
                Assert.Equal(new[] { 4, 0 }, new[] { (int)added["Idx"], (int)added["AccessLevel"] });
                Assert.Equal(new[] { "Stue", "1. sal", "Teknik", "Kælder" }, MainTabs);
                Assert.True(Control<ToolStripMenuItem>("ToolStripMenuItemTabs").Enabled);

                // A restricted user opens only the pages of access level 0 and has no administrator menus.
                Click(Control<ToolStripButton>("toolStripButtonChangeUser"), () => Loaded(EcapiFixture.RestrictedUser), Answer(EcapiFixture.RestrictedUser, EcapiFixture.RestrictedPassword));
                var pages = Control<TabControl>("tabControlEnergyControl").TabPages.Cast<TabPage>().Select(t => (CloudFeTabPage)t.Tag);
                // Only the pages with access level 0, Stue and the new Kælder, are enabled for the
                // restricted user.
                Assert.Equal(new[] { true, false, false, true }, pages.Select(p => p.IsEnabled));
                Assert.False(Control<ToolStripMenuItem>("ToolStripMenuItemTabs").Enabled);
                Assert.False(Control<ToolStripMenuItem>("ToolStripMenuItemApiKey").Enabled);
                Assert.False(Control<ToolStripMenuItem>("ToolStripMenuItemAdministration").Enabled);
            });
        }

        [Fact]
        public void TabsEditor_RefusesAnEmptyTextAndSendsNothing()
        {
            LogInAdmin();
            EditTabs(null, tabs =>
            {
                Select(tabs, 1);
                // A single space counts as empty text: applying must start no task list and show
                // exactly one message.
                Ui.Get<TextBox>(tabs, "textBoxText").Text = " ";
                Click(tabs, "toolStripButtonConfigUse");
                Assert.Null(Ui.Get<List<Task>>(tabs, "_tasksToRun"));
            });

            Assert.Equal(1, messages);
            // The page with Id 2 keeps its text "1. sal" on the server.
            Assert.Equal("1. sal", (string)Page(2)["Text"]);
        }

        /// <summary>
        /// Moving a tab swaps its Idx with its neighbour's; its image and the panels placed by
        /// TabPage (data points, special parameters) go with it. Moving it back restores both.
        /// </summary>
        [Fact]
        public void TabsEditor_MoveSwapsTheIdxAndTakesImageAndPanelsAlong()
        {
            LogInAdmin();
            KeepingLayout(() =>
            {
                byte[] image = TabImage(1), second = TabImage(2);
                // Moving row 0 (Stue) down swaps Idx 1 and 2 between the first two pages.
                EditTabs(null, tabs => { Select(tabs, 0); Click(tabs, "toolStripButtonMoveDown"); });

                Assert.Equal(new[] { 2, 1 }, new[] { (int)Page(1)["Idx"], (int)Page(2)["Idx"] });
                // Images follow the positions: Stue's image moves to Tab2.jpg and the former
                // second image to Tab1.jpg.
                Assert.Equal(image, TabImage(2));
                Assert.Equal(second, TabImage(1));
                // TabPage holds the zero-based position, that is Idx minus one: page Id 1, now at
                // Idx 2, gives TabPage 1.
                Assert.All(Stored("FeDpGUI").Where(g => (int)g["FeTabPage"]["Id"] == 1), g => Assert.Equal(1, (int)g["TabPage"]));
                Assert.Equal(new[] { "1. sal", "Stue", "Teknik" }, MainTabs);
                Assert.All(Panels.Where(p => p.FeDpGui?.FeTabPage.Id == 1), p => Assert.Equal(1, TabOf(p)));

                // Moving row 1 back up restores both the Idx values and the images.
                EditTabs(null, tabs => { Select(tabs, 1); Click(tabs, "toolStripButtonMoveUp"); });

                Assert.Equal(new[] { 1, 2 }, new[] { (int)Page(1)["Idx"], (int)Page(2)["Idx"] });
                Assert.Equal(image, TabImage(1));
                Assert.Equal(new[] { "Stue", "1. sal", "Teknik" }, MainTabs);
            });
        }

        [Fact]
        public void TabsEditor_SetsAndRemovesTheBackgroundImage()
        {
            LogInAdmin();
            // A unique temporary file holds a small 40 by 30 JPEG to upload as the second tab's
            // image.
            string file = Path.Combine(Path.GetTempPath(), "tab-" + Guid.NewGuid().ToString("N") + ".jpg");
            using (var plan = new Bitmap(40, 30))
                plan.Save(file, ImageFormat.Jpeg);
            // The second tab's plan is the first control on that page.
            PictureBox plan2() => (PictureBox)Control<TabControl>("tabControlEnergyControl").TabPages[1].Controls[0];
            KeepingLayout(() =>
            {
                // Mono's open-file dialog: the name typed into its box, then Open.
                EditTabs(dialog =>
                {
                    // Only the dialog whose type is named DialogForm is handled; its owner is the
                    // FileDialog, whose private name box and Open button are set through
                    // reflection.
                    if (dialog.GetType().Name != "DialogForm")
                        return;
                    object fileDialog = Ui.Get<object>(dialog, "owner");
                    FieldInfo field(string name) => typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                    ((ComboBox)field("fileNameComboBox").GetValue(fileDialog)).Text = file;
                    ((Button)field("openSaveButton").GetValue(fileDialog)).PerformClick();
                }, tabs => { Select(tabs, 1); Click(tabs, "toolStripButtonAddImage"); },
                tabs => { Select(tabs, 1); Assert.NotNull(Ui.Get<PictureBox>(tabs, "pictureBoxBackground").Image); });

                // Row 1 is the page at Idx 2, so the upload lands in Tab2.jpg, byte for byte equal
                // to the file.
                Assert.Equal(File.ReadAllBytes(file), TabImage(2));
                Assert.NotNull(plan2().Image);

                // Deleting the image must clear it both on the server and on the main screen.
                EditTabs(null, tabs => { Select(tabs, 1); Click(tabs, "toolStripButtonDeleteImage"); });

                Assert.Null(TabImage(2));
                Assert.Null(plan2().Image);
            });
            File.Delete(file);
        }

        /// <summary>
        /// A tab with panels is deleted after its panels are moved to the chosen tab, which may
        /// be one added after the log-in; the later tabs' images move one place down with them.
        /// </summary>
        /// <summary>
        /// Cancelling the choice of a page for the panels of a tab cancels its deletion: the tab,
        /// its panels and the images stay.
        /// </summary>
        [Fact]
        public void TabsEditor_KeepsATabWhosePanelsHaveNowhereToGo()
        {
            LogInAdmin();
            KeepingLayout(() =>
            {
                byte[] image = TabImage(3);
                // Closing the page chooser without a choice cancels the deletion, so no message
                // appears and page, image and order stay the same.
                EditTabs(dialog => (dialog as FormSelectTab)?.Close(), tabs => { Select(tabs, 2); Click(tabs, "toolStripButtonDeletePage"); });

                Assert.Equal(0, messages);
                Assert.Equal("Teknik", (string)Page(3)["Text"]);
                Assert.Equal(image, TabImage(3));
                Assert.Equal(new[] { "Stue", "1. sal", "Teknik" }, MainTabs);
            });
        }

        [Fact]
        public void TabsEditor_DeletesATabAfterMovingItsPanels()
        {
            LogInAdmin();
            KeepingLayout(() =>
            {
                // A page "Loft" at Idx 4 gets a data-point panel with TabPage 3, which is Idx
                // minus one; logging in again makes the client load it.
                var doomed = ecapi.Send<JObject>(HttpMethod.Post, "api/FeTabPage", new { Installation = new { Id = 1 }, Idx = 4, AccessLevel = 1, Text = "Loft", Url = "" });
                JObject dp = Stored("FeDpGUI").First();
                ecapi.Send<JObject>(HttpMethod.Put, "api/FeDpGUI/" + dp["Id"], new { TabPage = 3, FeTabPage = new { Id = doomed["Id"], Idx = 4 } });
                LogInAgain();
                // "Tag" is added after that log-in, and Tab1's image is copied into position 5, so
                // deleting Loft must shift both.
                var later = ecapi.Send<JObject>(HttpMethod.Post, "api/FeTabPage", new { Installation = new { Id = 1 }, Idx = 5, AccessLevel = 1, Text = "Tag", Url = "" });
                byte[] image = TabImage(5, TabImage(1), true);
                List<string> offered = null;

                EditTabs(dialog =>
                {
                    if (dialog is FormSelectTab select)
                    {
                        ComboBox pages = Ui.Get<ComboBox>(select, "comboBoxTabPages");
                        offered = pages.Items.Cast<CloudFeTabPage>().Select(p => p.Text).ToList();
                        // The offered pages are recorded, and "Tag" is chosen as the target for
                        // Loft's panels.
                        pages.SelectedIndex = offered.IndexOf("Tag");
                        Ui.Get<Button>(select, "buttonApply").PerformClick();
                    }
                }, tabs => { Select(tabs, 3); Click(tabs, "toolStripButtonDeletePage"); });

                // Loft, the page being deleted, is not offered, while Tag, added after the log-in,
                // is.
                Assert.Equal(new[] { "Stue", "1. sal", "Teknik", "Tag" }, offered);
                Assert.Equal(1, messages);
                Assert.DoesNotContain(Stored("FeTabPage"), p => (int)p["Id"] == (int)doomed["Id"]);
                // Tag moves down from Idx 5 to 4, taking its image from Tab5.jpg to Tab4.jpg, so
                // position 5 is left empty.
                Assert.Equal(4, (int)Page((int)later["Id"])["Idx"]);
                Assert.Equal(image, TabImage(4));
                Assert.Null(TabImage(5));
                JObject moved = Stored("FeDpGUI").Single(g => (int)g["Id"] == (int)dp["Id"]);
                // The moved panel belongs to Tag with TabPage 3 (Idx 4 minus one) and is reset to
                // (0, 0).
                Assert.Equal(new[] { (int)later["Id"], 3, 0, 0 }, new[] { (int)moved["FeTabPage"]["Id"], (int)moved["TabPage"], (int)moved["PosX"], (int)moved["PosY"] });
                Assert.Equal(new[] { "Stue", "1. sal", "Teknik", "Tag" }, MainTabs);
                Assert.Equal((int)later["Id"], TabOf(Panels.Single(p => p.FeDpGui?.Id == (int)dp["Id"])));
            });
        }

        [Fact]
        public void ApiKeyMenu_ListsCreatesAndDeletesTheInstallationsKeys()
        {
            LogInAdmin();
            ListView keys = null;
            Func<List<CloudApiKey>> stored = () => ecapi.Get<List<CloudApiKey>>("api/ApiKey?InstallationId=1");
            // count is the row count the readiness check waits for; each step changes it, so the
            // next step waits until the list shows the create or delete.
            int count = stored().Count;
            CloudApiKey created = null;

            Steps<FormApiKey>(Control<ToolStripMenuItem>("ToolStripMenuItemApiKey"), f => (keys = Ui.Get<ListView>(f, "listViewKeys")).Items.Count == count, null, f =>
            {
                // Deleting with nothing selected is expected to show a message and change nothing.
                Ui.Get<Button>(f, "buttonDelete").PerformClick();
                Assert.Equal(1, messages);
                Ui.Get<TextBox>(f, "textBoxNote").Text = "Varmepumpe-app";
                // The combo index is taken to equal the enum value of the chosen key type.
                Ui.Get<ComboBox>(f, "comboBoxType").SelectedIndex = (int)CloudApiKeyType.Global;
                Ui.Get<Button>(f, "buttonCreate").PerformClick();
                count++;
            }, f =>
            {
                created = stored().Single(k => k.note == "Varmepumpe-app");
                // The list row is found by the key record kept in its Tag, and its text must be
                // the key itself.
                ListViewItem item = keys.Items.Cast<ListViewItem>().Single(i => ((CloudApiKey)i.Tag).Id == created.Id);
                Assert.Equal(created.key, item.Text);
                item.Selected = true;
                Ui.Get<Button>(f, "buttonDelete").PerformClick();
                count--;
            });

            Assert.Equal((int)CloudApiKeyType.Global, created.type);
            Assert.Equal(1, created.installation.Id);
            Assert.Equal(32, created.key.Length);
            Assert.DoesNotContain(stored(), k => k.Id == created.Id);
            // Two messages in all: the one from the empty delete and one more while the dialog was
            // open.
            Assert.Equal(2, messages);
        }
    }
}
