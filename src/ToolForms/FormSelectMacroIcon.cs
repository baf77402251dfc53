/*
 * Shows the icons in the given list as a grid of buttons, lets the user highlight one, and closes
 * with DialogResult.OK only once an icon is chosen; the caller then reads the choice through
 * GetIcon. When isOwnList is true, the user can also pick a local file. CheckImage uploads that
 * file, registers it through _solrito.CreateIcon and returns a new CloudIcon. The icon is added to
 * the shared list, the grid is rebuilt, and the new button is selected. The form keeps the icon
 * list, the button list and the current choice in fields that these steps share.
 */
using EnergyControl.SOLRITO;
using EnergyControl.Sys;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.Util;

namespace EnergyControl.ToolForms
{
    public partial class FormSelectMacroIcon : Form
    {
        /// <summary>
        /// This is the caller's own list object, so icons added after an upload also show up in the
        /// caller's list.
        /// </summary>
        private List<CloudIcon> _iconList;
        /// <summary>
        /// This is the current choice. It stays null until a button is clicked or an uploaded icon
        /// is selected.
        /// </summary>
        private CloudIcon _icon;
        /// <summary>
        /// Holds the buttons built by the last LoadIconList call. SelectIcon uses it to clear
        /// highlights, and the upload handler searches it by icon Id.
        /// </summary>
        List<Button> _buttonList;
        HandleSolrito _solrito;
        public FormSelectMacroIcon(HandleSolrito solrito, List<CloudIcon> icons, bool isOwnList)
        {
            InitializeComponent();
            _solrito = solrito;
            _buttonList = new List<Button>();
            _iconList = icons;
            // The button list must exist before this call, because LoadIconList disposes and
            // clears it first.
            LoadIconList();
            buttonChooseFile.Visible = isOwnList;
            labelFileName.Visible = isOwnList;
            labelFileName.Text = "";
        }

        /// <summary>
        /// Indlæser ikonerlisten i formen
        /// </summary>
        private void LoadIconList()
        {
            // A reload after an upload replaces the buttons instead of adding them a second time.
            _buttonList.ForEach(b => b.Dispose());
            _buttonList.Clear();
            int diffTop = 1;
            int diffRows = 0;
            // Icons with a null Path are skipped, so they never get a button.
            foreach (CloudIcon icon in _iconList.Where(i => i.Path != null))
            {
                bool isImage = true;
                Image image;
                try
                {
                    // If loading or decoding the image throws, the icon is dropped from the grid
                    // rather than shown blank.
                    image = Image.FromStream(_solrito.GetStreamFromUrl(icon.Path));
                }
                catch (Exception)
                {
                    image = new Bitmap(1, 1);
                    isImage = false;
                }
                if (isImage)
                {
                    Button macroBtn = new Button();
                    macroBtn.Image = new Bitmap(image, new Size(40, 40));
                    macroBtn.ImageAlign = ContentAlignment.MiddleCenter;
                    macroBtn.Tag = icon;
                    macroBtn.Width = 50;
                    macroBtn.Height = 50;
                    macroBtn.BackColor = SystemColors.Control;
                    // diffTop is the 1-based column and wraps after five. For example, the sixth
                    // button arrives with diffTop 6, which becomes 1 with diffRows 1. That gives
                    // offsets (0, 58) and location (8, 86). The seventh button lands at (66, 86).
                    if (diffTop > 5)
                    {
                        diffTop = diffTop - 5;
                        diffRows++;
                    }
                    Point punkt = new Point(8, 28);
                    int addHoriz = diffTop - 1;
                    int offsetX = 0;
                    int offsetY = 0;
                    if (diffRows == 0)
                    {
                        if (diffTop != 1)
                        {
                            // Each step of 58 pixels is the 50-pixel button width plus an 8-pixel
                            // gap. The same step applies vertically.
                            offsetX = addHoriz * 58;
                        }
                    }
                    else
                    {
                        if (diffTop != 1)
                        {
                            offsetX = addHoriz * 58;
                        }
                        offsetY = diffRows * 58;
                    }

                    macroBtn.Location = new Point(punkt.X + offsetX, punkt.Y + offsetY);

                    diffTop++;
                    macroBtn.Width = 50;
                    macroBtn.Height = 50;
                    groupBoxIcons.Controls.Add(macroBtn);

                    macroBtn.Click += new EventHandler(MacroIcon_Click);
                    macroBtn.Show();
                    _buttonList.Add(macroBtn);
                }
            }
        }
        private void MacroIcon_Click(object sender, EventArgs e)
        {
            Button btnClick = (Button)sender;
            SelectIcon(btnClick);
        }

        /// <summary>
        /// Skifter baggrundsfarven på det/den markerede ikon(er).
        /// </summary>
        /// <param name="selectedButton">Den valgte knap</param>
        private void SelectIcon(Button selectedButton)
        {
            foreach (var item in _buttonList)
            {
                item.BackColor = SystemColors.Control;
            }
            // Each button's Tag carries its CloudIcon, so the choice is read straight from the
            // clicked button.
            _icon = (CloudIcon)selectedButton.Tag;
            selectedButton.BackColor = Color.Yellow;
        }
        public CloudIcon GetIcon()
        {
            return _icon;
        }

        /// <summary>
        /// With no selection, the dialog stays open. Setting DialogResult to OK closes the modal
        /// form.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (_icon == null)
            {
                MessageBox.Show("Der er ikke valgt et ikon", "Vælg ikon");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void buttonChooseFile_Click(object sender, EventArgs e)
        {
            labelFileName.Text = "";
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Vælg ikon";
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "Alle filer (*.*)|*.*|Alle filer (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog1.SafeFileName;               
                // The chosen file's stream is turned into base64 text, which CheckImage decodes
                // back into bytes.
                string fileToBeChecked =  openFileDialog1.OpenFile().ConvertToBase64();                
                CloudIcon icon = CheckImage(fileName, fileToBeChecked);
                if (icon != null)
                {
                    _iconList.Add(icon);
                    LoadIconList();
                    // The new icon is matched by Id. No button is found if the uploaded image
                    // could not be loaded back from its URL, and then nothing is selected.
                    var button = _buttonList.Where(x => ((CloudIcon) x.Tag).Id == icon.Id).FirstOrDefault();
                    if(button!= null)
                        SelectIcon(button);
                }
            }

        }

        /// <summary>
        /// Returns null on any exception or when CreateIcon gives an id of zero or less. The label
        /// shows the name only on success.
        /// </summary>
        private CloudIcon CheckImage(string fileName, string fileContent)
        {
            CloudIcon cloudIcon;
            try
            {
                int instId = Global.User.InstallationID;
                byte[] imageBytes = Convert.FromBase64String(fileContent);
                Common.UploadImageToBlob(new MemoryStream(imageBytes, 0, imageBytes.Length), fileName, instId);
                //Gem i database...
                var url = APPSetting.GetMacroBlobUrl() + instId + "/" + fileName;
                cloudIcon = new CloudIcon { Path = url, Text = Path.GetFileNameWithoutExtension(url), Installation = new CloudInstallation { Id = instId } };

                CloudIconModel iconModel = new CloudIconModel
                { InstallationId = instId, LastChanged = DateTime.Now, Path = url, Text = Path.GetFileNameWithoutExtension(url) };
                int iconId = _solrito.CreateIcon(iconModel);
                if (iconId > 0)
                {
                    labelFileName.Text = cloudIcon.Text;
                    cloudIcon.Id = iconId;
                }
                else
                {
                    cloudIcon = null;
                }
            }
            catch (Exception)
            {
                cloudIcon = null;
            }

            return cloudIcon;

        }
    }
}
