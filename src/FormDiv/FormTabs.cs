/*
 * Edits the tab pages of the current installation. It loads them through Global.solrito, lists
 * each one as a TabConfigPanel in page order, and shows the selected page's text, access level and
 * background image. Each change (add, delete, rename, access level, image, reorder) runs as a task
 * handed to AddTask, which records it in _tasksToRun and then blocks behind a modal progress form.
 * The timer checks that list, closes the progress form once the tasks are done and reloads the
 * pages. Images are stored under a page's Idx, and Factory's GUI elements record their page as Idx
 * minus one, so reordering or deleting a page must move elements and images with it.
 */
using EnergyControl.DeviceForms;
using EnergyControl.GuiComponents;
using EnergyControl.Sys;
using log4net;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;

namespace EnergyControl.FormDiv
{
    public partial class FormTabs : Form
    {
        /// <summary>
        /// One progress form is reused for every operation. AddTask shows it modally, and
        /// timer_Tick ends that modal loop by setting its DialogResult.
        /// </summary>
        MyProgressBarForm _progressBarForm = new MyProgressBarForm();
        /// <summary>
        /// The highest Idx among the loaded pages, recomputed by each LoadPagesAsync. A new page
        /// gets one more: pages 1, 2 and 4 give a new page Idx 5, and an empty list gives 1.
        /// </summary>
        int idxMax = 0;
        /// <summary>
        /// The installation's pages sorted by Idx, replaced on each reload. Its first and last
        /// entries decide whether moving up or down is allowed.
        /// </summary>
        List<CloudFeTabPage> _feTabPages;
        /// <summary>
        /// The page whose settings and image are shown, or null when there are no pages. It is
        /// taken from _feTabPages, so MoveUp and MoveDown can find it there with IndexOf.
        /// </summary>
        CloudFeTabPage _tpSelected = null;
        /// <summary>
        /// Set by the per-element move methods when a position update is rejected. MoveAsync clears
        /// it before moving and checks it afterwards.
        /// </summary>
        bool _moveGuiComponentError = false;
        /// <summary>
        /// Null means no operation is pending. AddTask only records a task while it is null, and
        /// timer_Tick sets it back to null once the tasks are complete.
        /// </summary>
        List<Task> _tasksToRun = null;

        public FormTabs()
        {
            InitializeComponent();
        }
        private async void FormTabs_Load(object sender, EventArgs e)
        {
            // The pages must be loaded before the checks below run; until then the buttons keep
            // their designer state.
            await LoadPagesAsync();
                        
            bool manageTabs = true;

            //Hvis ikke alle guis er underlagt faserne, skal der ikke kunne slettes eller flyttes

            List<CloudFEGUI> guiFails = Factory.feGuis.Where(x => x.FeTabPage == null).ToList();
            List<CloudFeDpGUI> dpGuiFails = Factory.feDpGuis.Where(x => x.FeTabPage == null).ToList();
            List<CloudFeSpGUI> spGuiFails = Factory.feSpGuis.Where(x => x.FeTabPage == null).ToList();

            // Deleting and moving both read FeTabPage.Id of every element in these three lists.
            // Any element without a page therefore hides those buttons, while adding, renaming and
            // image changes stay available.
            if (guiFails.Any() ||
                dpGuiFails.Any() ||
                spGuiFails.Any())
            {
                manageTabs = false;
            }

            toolStripButtonDeletePage.Visible = manageTabs;
            toolStripButtonMoveUp.Visible = manageTabs;
            toolStripButtonMoveDown.Visible = manageTabs;
        }

        /// <summary>
        /// Every panel is deselected first so only the clicked one shows as selected. The cast
        /// holds because LoadPagesAsync adds only TabConfigPanel controls.
        /// </summary>
        private void TabPanelMouseClick(object sender, EventArgs e)
        {
            foreach (object obj in flowLayoutPanelTabs.Controls)
            {
                TabConfigPanel p1 = (TabConfigPanel)obj;
                p1.SetSelected(false);
            }

            TabConfigPanel p = (TabConfigPanel)sender;
            p.SetSelected(true);

            // If no page matches the panel's PageId, the null result disables the editing
            // controls.
            CloudFeTabPage page3 = _feTabPages.Where(c => c.Id.Equals(p.PageId)).FirstOrDefault();
            SetSelectedTabPage(page3);

            // Any unsaved text or access-level edit of the previously selected page is replaced by
            // the new page's values.
            SetConfigVars();
        }
        private void toolStripButtonAddPage_Click(object sender, EventArgs e)
        {
            // The new page goes after the last one. The server call is already running when
            // AddTask receives it, and the page only appears in the list after the timer's reload.
            CloudFeTabPage page = new CloudFeTabPage();
            page.Url = "Test";
            page.AccessLevel = 1;
            page.Text = "Oversigt";
            page.Idx = idxMax + 1;
            AddTask(Global.solrito.CreateFeTabPagesAsync(page));
        }

        /// <summary>
        /// The task is already running when it arrives, because the caller's async method starts
        /// before AddTask is entered. Any dialog that method opens before its first await, such as
        /// a file choice or a target page, therefore appears before the progress form. When
        /// _tasksToRun is already set, the task is neither recorded nor followed by a reload.
        /// </summary>
        void AddTask(Task task)
        {
            if (_tasksToRun == null) //Mod dobbelt udført 
            {
                if (Factory.GuiUpdatesInProgress == true)
                {
                    MessageBox.Show("De seneste ændringer er ved at blive gemt, inden ændringerne på fanerne udføres", "Ændringer på faner");

                    DateTime start = DateTime.UtcNow;

                    // Waits on the UI thread in 5-second sleeps while Factory is saving. Once 30
                    // seconds have passed, the user is asked each round whether to keep waiting,
                    // and No goes ahead anyway.
                    while (Factory.GuiUpdatesInProgress == true)
                    {
                        if (DateTime.UtcNow - start > new TimeSpan(0, 0, 30))
                        {
                            if (MessageBox.Show("Vil du fortsat afvente, at ændringerne bliver gemt, inden ændringerne på fanerne udføres?", "Ændringer på faner", MessageBoxButtons.YesNo) == DialogResult.No)
                                break;
                        }
                        System.Threading.Thread.Sleep(5000);
                    }
                }

                _tasksToRun = new List<Task>();//mod: Markerer at der er tasks igang hvis ikke null
                _tasksToRun.Add(task);
                // Blocks here until timer_Tick sets the form's DialogResult; the timer keeps
                // ticking inside this modal loop.
                _progressBarForm.ShowDialog();
            }
        }

        /// <summary>
        /// Editing is enabled only while a page is selected. Move up is disabled for the first page
        /// of the sorted list and move down for the last, compared by Id, which keeps MoveUp and
        /// MoveDown within the list bounds.
        /// </summary>
        void SetSelectedTabPage(CloudFeTabPage tabpage)
        {
            bool enabled = (tabpage != null);
            _tpSelected = tabpage;
            toolStripButtonConfigCancel.Enabled = enabled;
            toolStripButtonConfigUse.Enabled = enabled;
            toolStripButtonMoveUp.Enabled = enabled ? _feTabPages.FirstOrDefault()?.Id != tabpage?.Id : false;
            toolStripButtonMoveDown.Enabled = enabled ? _feTabPages.LastOrDefault()?.Id != tabpage?.Id : false;
            toolStripButtonDeletePage.Enabled = enabled;
            toolStripButtonAddImage.Enabled = enabled;
            toolStripButtonDeleteImage.Enabled = enabled;

            textBoxText.Enabled = enabled;
            comboBoxModeAccess.Enabled = enabled;
        }

        /// <summary>
        /// Rebuilds the panel list from the server: clears it, fetches the pages and sorts them by
        /// Idx, adds one panel per page with the first one marked, then selects that first page.
        /// With no pages the selection is null and editing is disabled.
        /// </summary>
        async Task LoadPagesAsync()
        {
            idxMax = 0;
            CloudFeTabPage cloudTabPageToSelect = null;
            flowLayoutPanelTabs.Controls.Clear();

            _feTabPages = await Global.solrito.GetFeTabPageListAsync(Global.User.InstallationID);
            // The panel order and the move limits both follow this list, so it must be sorted by
            // Idx.
            _feTabPages = _feTabPages.OrderBy(o => o.Idx).ToList();

            bool selected = true;
            foreach (CloudFeTabPage dbTabPage in this._feTabPages)
            {
                TabConfigPanel p = new TabConfigPanel();

                p.SetText(dbTabPage.Text);
                p.accessLevel = dbTabPage.AccessLevel;
                p.Click += TabPanelMouseClick;
                p.PageId = dbTabPage.Id;
                flowLayoutPanelTabs.Controls.Add(p);
                p.SetSelected(selected);

                if (selected == true)
                {
                    cloudTabPageToSelect = dbTabPage;
                    selected = false;
                }

                if (dbTabPage.Idx > idxMax)
                {
                    idxMax = Math.Max(idxMax, dbTabPage.Idx);
                }
            }

            SetSelectedTabPage(cloudTabPageToSelect);
            SetConfigVars();
        }
        /// <summary>
        /// Copies the selected page into the editors and fetches its image by Idx. Writing the text
        /// and combo box fires their change handlers, which enable Use and Cancel. The two buttons
        /// are therefore disabled after the values are written; doing it in the other order would
        /// leave them enabled with nothing changed.
        /// </summary>
        private void SetConfigVars()
        {
            if (this._feTabPages.Count > 0)
            {
                this.textBoxText.Text = _tpSelected?.Text;
                // The combo box index is the access level, 0 to 2 for its three entries. A level
                // above 2 makes this assignment throw.
                this.comboBoxModeAccess.SelectedIndex = _tpSelected == null ? 0 : _tpSelected.AccessLevel;
                this.toolStripButtonConfigUse.Enabled = false;
                this.toolStripButtonConfigCancel.Enabled = false;
            }

            if (_tpSelected != null)
            {
                this.pictureBoxBackground.Image = Global.solrito.GetImage(Global.User.InstallationID, this._tpSelected.Idx);
            }
            else
            {
                // Without a selection the picture is cleared. When the list is empty, the text and
                // combo box keep their last values.
                this.pictureBoxBackground.Image = null;
            }
        }

        private void toolStripButtonDeletePage_Click(object sender, EventArgs e)
        {
            // Refuses to remove the only listed page.
            if (this.flowLayoutPanelTabs.Controls.Count == 1)
            {
                MessageBox.Show("Den sidste fane kan ikke slettes");
            }
            else
            {
                AddTask(DeleteTab());
            }
        }

        async Task DeleteTab()
        {
            // Order matters: delete the page, and only when that succeeded drop its image and
            // shift the higher images down, then reload the list.
            if (await DeletePageAsync())
            {
                // The deleted page is still held in _tpSelected here, so DeleteImage uses its Idx;
                // the reload comes afterwards.
                await DeleteImage();
                await MoveImages();
            }
            await this.LoadPagesAsync();
        }

        /// <summary>
        /// Pages ordered above the deleted one have their images renamed from Idx to Idx minus one.
        /// The list is in ascending Idx order, so with pages 1 to 4 and page 2 deleted, 3 becomes 2
        /// before 4 becomes 3, and no image is overwritten.
        /// </summary>
        async Task MoveImages()
        {
            // Rokkeflytningen der skal til for at slette et faneblad flytter evt. billedet

            foreach (CloudFeTabPage page in this._feTabPages)
            {
                int newIdx = page.Idx - 1;
                if (page.Idx > this._tpSelected.Idx)
                {
                    await Global.solrito.RenameImageAsync(page.Installation.Id, page.Idx.ToString(), newIdx.ToString());
                }
            }
        }

        /// <summary>
        /// Returns true only when the page was deleted on the server. Elements on the page are
        /// first moved to a page the user picks, and cancelling that choice returns false with
        /// nothing changed. A failed element update stops the deletion, but elements sent before
        /// the failure stay on the new page.
        /// </summary>
        async Task<bool> DeletePageAsync()
        {
            int dbIdToDelete = this._tpSelected.Id;
            List<CloudFEGUI> feGuis = Factory.feGuis.Where(x => x.FeTabPage.Id == dbIdToDelete).ToList();
            List<CloudFeDpGUI> dpGuis = Factory.feDpGuis.Where(x => x.FeTabPage.Id == dbIdToDelete).ToList();
            List<CloudFeSpGUI> spGuis = Factory.feSpGuis.Where(x => x.FeTabPage.Id == dbIdToDelete).ToList();

            bool guisToDelete = false;
            bool moveSuccess = true;
            bool deleted = false;

            if(feGuis.Count() > 0) { guisToDelete = true; }
            if(dpGuis.Count() > 0) { guisToDelete = true; }
            if(spGuis.Count() > 0) { guisToDelete = true; }

            if (guisToDelete)
            {
                // Only pages other than the one being deleted are offered as targets, from this
                // form's list: Factory's was read at log-in and lacks pages added or moved since.
                List<CloudFeTabPage> tabPages = _feTabPages.Where(x => x.Id != dbIdToDelete).ToList();

                FormSelectTab ft = new FormSelectTab(tabPages);

                if (ft.ShowDialog() == DialogResult.OK)
                {
                    CloudFeTabPage page = ft.SelectedTabPage;

                    foreach(CloudFEGUI gui in feGuis)
                    {
                        // Moved elements start at the top-left of the target page. TabPage is Idx
                        // minus one, so a target with Idx 3 gives 2.
                        gui.PosX = 0;
                        gui.PosY = 0;
                        gui.TabPage = page.Idx - 1;
                        gui.FeTabPage = page;
                        gui.Installation = new CloudInstallation { Id = Global.User.InstallationID };

                        if(! await Global.solrito.SendNewGUICoordsAsync(gui))
                        {
                            moveSuccess = false;
                        }
                    }

                    foreach (CloudFeDpGUI gui in dpGuis)
                    {
                        gui.PosX = 0;
                        gui.PosY = 0;
                        gui.TabPage = page.Idx - 1;
                        gui.FeTabPage = page;

                        if (!await Global.solrito.SendNewGuiDpCoordsAsync(gui))
                        {
                            moveSuccess = false;
                        }
                    }

                    foreach (CloudFeSpGUI gui in spGuis)
                    {
                        gui.PosX = 0;
                        gui.PosY = 0;
                        gui.TabPage = page.Idx - 1;
                        gui.FeTabPage = page;

                        if (!await Global.solrito.SendNewGuiSpCoordsAsync(gui))
                        {
                            moveSuccess = false;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }

            if (moveSuccess)
            {
                if (await Global.solrito.DeleteCloudFeTabPageAsync(dbIdToDelete))
                {
                    deleted = true;
                    if (guisToDelete)
                    {
                        MessageBox.Show("Enhederne er nu flyttet, og fanen er slettet");
                    }
                    else
                    {
                        MessageBox.Show("Fanen er nu slettet");
                    }
                }
                else
                {
                    MessageBox.Show("Der opstod en fejl under sletningen");
                }
            }
            else
            {
                MessageBox.Show("Der opstod en fejl under sletningen");
            }
            return deleted;
        }

        /// <summary>
        /// Discards the edits by reloading from the server, which also moves the selection back to
        /// the first page.
        /// </summary>
        private async void toolStripButtonConfigCancel_Click(object sender, EventArgs e)
        {
            await this.LoadPagesAsync();
        }

        private void textBoxText_TextChanged(object sender, EventArgs e)
        {
            // Any edit of a selected page enables saving and undoing; SetConfigVars disables both
            // again after filling the fields.
            if (_tpSelected != null)
            {
                this.toolStripButtonConfigCancel.Enabled = true;
                this.toolStripButtonConfigUse.Enabled = true;
            }
        }
        private void comboBoxModeAccess_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_tpSelected != null)
            {
                this.toolStripButtonConfigCancel.Enabled = true;
                this.toolStripButtonConfigUse.Enabled = true;
            }
        }

        private void toolStripButtonConfigUse_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is refused before any task starts.
            if (_tpSelected != null && string.IsNullOrWhiteSpace(this.textBoxText.Text))
            {
                MessageBox.Show("Fanen skal have en tekst");
            }
            else if (_tpSelected != null)
            {
                AddTask(UpdateConfig());
            }
            else
            {
                MessageBox.Show("Vælg en fane for at lave ændringer");
            }
        }

        private void toolStripButtonAddImage_Click(object sender, EventArgs e)
        {
            AddTask(AddImage());
        }
        private void toolStripButtonDeleteImage_Click(object sender, EventArgs e)
        {
            AddTask(DeleteImage());
        }
        private void toolStripButtonMoveUp_Click(object sender, EventArgs e)
        {
            AddTask(MoveUp());
        }

        private void toolStripButtonMoveDown_Click(object sender, EventArgs e)
        {
            AddTask(MoveDown());
        }
        /// <summary>
        /// Writes the edits into the selected page object and sends it; the list shows the result
        /// after the timer's reload.
        /// </summary>
        async Task UpdateConfig()
        {
            this._tpSelected.Text = this.textBoxText.Text;
            this._tpSelected.AccessLevel = this.comboBoxModeAccess.SelectedIndex;
            await Global.solrito.UpdateFeTabPageAsync(this._tpSelected);
        }
        /// <summary>
        /// Runs as far as the file dialog before AddTask is entered, so the dialog opens ahead of
        /// the progress form. The chosen file is stored under the page's Idx and the picture is
        /// fetched again. If the dialog is cancelled, the task ends at once and the progress form
        /// closes on the next tick.
        /// </summary>
        async Task AddImage()
        {
            using (var openFileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                openFileDialog.InitialDirectory = @"C:\";
                openFileDialog.Title = "Find billede";

                openFileDialog.CheckFileExists = true;
                openFileDialog.CheckPathExists = true;

                openFileDialog.DefaultExt = "png";
                openFileDialog.Filter = "jpg billedfiler (*.jpg) | *.jpg";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    await Global.solrito.UploadImageAsync(Global.User.InstallationID, _tpSelected.Idx, openFileDialog.FileName);
                    SetConfigVars();
                }
            }
        }
        async Task DeleteImage()
        {
            await Global.solrito.DeleteImageAsync(Global.User.InstallationID, _tpSelected.Idx);
            SetConfigVars();
        }
        /// <summary>
        /// Swaps Idx with the previous page in the sorted list: a selected Idx 3 and neighbour Idx
        /// 2 become 2 and 3. The swap exists only in memory until MoveAsync sends it, and the
        /// button is disabled on the first page, so idx - 1 is never below zero.
        /// </summary>
        async Task MoveUp()
        {
            if (_tpSelected != null)
            {
                int idx = _feTabPages.IndexOf(_tpSelected);
                CloudFeTabPage neighbour = _feTabPages[idx - 1];
                int selectedIdx = _tpSelected.Idx;
                int neighbourIdx = neighbour.Idx;
                _tpSelected.Idx = neighbourIdx;
                neighbour.Idx = selectedIdx;

                await MoveAsync(_tpSelected, neighbour);
            }
        }
        /// <summary>
        /// Mirror of MoveUp with the next page; the button is disabled on the last page, so idx + 1
        /// stays inside the list.
        /// </summary>
        async Task MoveDown()
        {
            if (_tpSelected != null)
            {
                int idx = _feTabPages.IndexOf(_tpSelected);
                CloudFeTabPage neighbour = _feTabPages[idx + 1];
                int neighbourIdx = neighbour.Idx;
                int selectedIdx = _tpSelected.Idx;
                _tpSelected.Idx = neighbourIdx;
                neighbour.Idx = selectedIdx;

                await MoveAsync(_tpSelected, neighbour);
            }
        }
        /// <summary>
        /// Moves the elements of both pages first. Only if every element update succeeds are the
        /// two pages saved, together, and their images swapped.
        /// </summary>
        async Task MoveAsync(CloudFeTabPage tabPage1, CloudFeTabPage tabPage2)
        {
            try
            {
                _moveGuiComponentError = false;
                await MoveComponentsAsync(tabPage1, tabPage2);

                if (!_moveGuiComponentError)
                {
                    await Task.WhenAll(new List<Task>()
                {
                    Global.solrito.UpdateFeTabPageAsync(tabPage1),
                    Global.solrito.UpdateFeTabPageAsync(tabPage2),
                });

                    // Three renames swap the images through a spare name so neither overwrites the
                    // other. With the selected page moved from Idx 3 to 2 and its neighbour from 2
                    // to 3, the image at 2 (the neighbour's) goes to temp, the image at 3 (the
                    // selected page's) goes to 2, and temp goes to 3.
                    await Global.solrito.RenameImageAsync(tabPage1.Installation.Id, tabPage1.Idx.ToString(), "temp");
                    await Global.solrito.RenameImageAsync(tabPage2.Installation.Id, tabPage2.Idx.ToString(), tabPage1.Idx.ToString());
                    await Global.solrito.RenameImageAsync(tabPage1.Installation.Id, "temp", tabPage2.Idx.ToString());
                }
                else
                {
                    MessageBox.Show("Der opstod en fejl under flytningen af fanerne");
                }
            }
            catch (Exception)
            {
                // Exceptions from the moves or the server calls end here with a message; the
                // timer's reload then fetches the pages again.
                MessageBox.Show("Der opstod en fejl under flytningen af fanerne");
            }
        }

        /// <summary>
        /// Ticks every 3 seconds while the form is open. A faulted task also counts as completed,
        /// so the progress form closes and the pages reload either way.
        /// </summary>
        private async void timer_Tick(object sender, EventArgs e)
        {
            if (_tasksToRun != null && Task.WhenAll(_tasksToRun).IsCompleted)
            {
                // Under Mono hiding a modal form does not end its ShowDialog; the dialog result
                // does, here as on Windows.
                _progressBarForm.DialogResult = DialogResult.OK;
                _progressBarForm.Hide();
                // Cleared before the reload, so a new operation can be accepted.
                _tasksToRun = null;
                await this.LoadPagesAsync();
            }
        }

        //Vigtigt at TabPage og dbTabpage har latest Idx!!!!
        async Task MoveFeGuis(CloudFEGUI gui)
        {
                // TabPage is derived from FeTabPage.Idx, so FeTabPage must already point at the
                // page with the swapped Idx. A failed send only sets the flag, and the remaining
                // elements are still sent.
                gui.TabPage = gui.FeTabPage.Idx - 1;
                if (!await Global.solrito.SendNewGUICoordsAsync(gui))
                {
                    _moveGuiComponentError = true;
                }
        }

        async Task MoveDpGuis(CloudFeDpGUI gui)
        {
                // Same as MoveFeGuis for this element type, using its own position call.
                gui.TabPage = gui.FeTabPage.Idx - 1;
                if (!await Global.solrito.SendNewGuiDpCoordsAsync(gui))
                {
                    _moveGuiComponentError = true;
                }
        }

        async Task MoveSpGuis(CloudFeSpGUI gui)
        {
                // Same as MoveFeGuis for this element type, using its own position call.
                gui.TabPage = gui.FeTabPage.Idx - 1;
                if (!await Global.solrito.SendNewGuiSpCoordsAsync(gui))
                {
                    _moveGuiComponentError = true;
                }
        }

        /// <summary>
        /// Collects the elements on either swapped page from Factory's three lists and sends them
        /// one at a time. Elements on other pages are left alone because those pages' Idx does not
        /// change.
        /// </summary>
        async Task MoveComponentsAsync(CloudFeTabPage tabPage1, CloudFeTabPage tabPage2)
        {
            //Hent gui komponenter
            // Each element's FeTabPage is its own copy of the page from the layout list, so it is
            // pointed at the moved page, whose Idx is already swapped, before TabPage is set from it.
            List<CloudFEGUI> feGuisToMove = Factory.feGuis.Where(x => x.FeTabPage.Id == tabPage1.Id || x.FeTabPage.Id == tabPage2.Id).ToList();
            List<CloudFeDpGUI> dpGuisToMove = Factory.feDpGuis.Where(x => x.FeTabPage.Id == tabPage1.Id || x.FeTabPage.Id == tabPage2.Id).ToList();
            List<CloudFeSpGUI> spGuisToMove = Factory.feSpGuis.Where(x => x.FeTabPage.Id == tabPage1.Id || x.FeTabPage.Id == tabPage2.Id).ToList();

            foreach (CloudFEGUI gui in feGuisToMove)
            {
                gui.FeTabPage = gui.FeTabPage.Id == tabPage1.Id ? tabPage1 : tabPage2;
                await MoveFeGuis(gui);
            }
            foreach (CloudFeDpGUI gui in dpGuisToMove)
            {
                gui.FeTabPage = gui.FeTabPage.Id == tabPage1.Id ? tabPage1 : tabPage2;
                await MoveDpGuis(gui);
            }
            foreach (CloudFeSpGUI gui in spGuisToMove)
            {
                gui.FeTabPage = gui.FeTabPage.Id == tabPage1.Id ? tabPage1 : tabPage2;
                await MoveSpGuis(gui);
            }
        }
    }
}
