/*
 * Shows the installed and newest application versions from the web API and, on request, downloads
 * and runs the newest installer. The constructor fetches both versions and builds the installer
 * file name, Updater_Load picks the message, and UpdateButton_Click either closes the form when
 * the versions match or tries GetFileAsync up to ten times. GetFileAsync clears earlier installers
 * of the same application from a folder under roaming application data, downloads the new one
 * there and calls LaunchFile, which starts Installer.exe and ends the process.
 */
using EnergyControl.SOLRITO;
using EnergyControl.Services;
using EnergyControl.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Linq;
using System.Threading;

namespace EnergyControl
{
    public partial class Updater : Form
    {
        HandleSolrito WebAPI = new HandleSolrito();
        CloudApplicationVersion newestVersion;
        CloudApplicationVersion currentVersion;


        //Filename of the setup file that is to be downloaded


        static string fileName = "";
        /// <summary>
        /// Stays empty unless the constructor reaches the end of its version lookup; GetFileAsync
        /// skips deleting old installers while it is empty.
        /// </summary>
        private string appName = "";

        public Updater()
        {
            try
            {
                //Find og set logo i tabbar og alt og alt
                using (Bitmap image = new Bitmap(Resources.ScLogo))
                {
                    // White pixels become transparent before the bitmap is turned into the window
                    // icon.
                    image.MakeTransparent(Color.White);
                    var ptr = image.GetHicon();
                    Icon = System.Drawing.Icon.FromHandle(ptr);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Der opstod en fejl under indlæsningen. Kontakt venligst support");

            }
            try
            {

                //Hent nyeste version
                newestVersion = WebAPI.GetNewestVersion();
                //Hent nuværende version
                currentVersion = WebAPI.GetCurrentVersion();

                //Sæt filname
                fileName = string.Format("{0}_{1}.msi", newestVersion.ApplicationName, newestVersion.Version);
                
            

                
                //Initialize labels
                InitializeComponent();
                CurrentVersionLabel.Text = currentVersion.Version;
                appName = string.Format("{0}",newestVersion.ApplicationName);
            }
            catch (Exception)
            {
                MessageBox.Show("Der opstod en fejl under søgning efter opdateringer. Kontakt venligst support");
            }

            
            
        }



        private async void UpdateButton_Click(object sender, EventArgs e)
        {
            // Versions are compared as System.Version values here, while Updater_Load compares the
            // raw strings.
            if (new Version(currentVersion.Version) != new Version(newestVersion.Version))
            {
                if (newestVersion.DownloadURL == null)
                {
                    MessageBox.Show("Der opstod en fejl under downloadingen af opdateringen. Kontakt venligst support");
                }
                else
                {
                    // The download starts only after this notice is acknowledged with OK.
                    var result = MessageBox.Show("Programmet vil lukke under installations processen");
                    if (result == DialogResult.OK)
                    {
                        UpdateButton.Enabled = false;
                        int counter = 0;
                        bool success = false;
                        // Any exception from GetFileAsync counts as a failed attempt; after ten
                        // failures the bar is hidden and the button re-enabled so the user can
                        // retry.
                        while (counter < 10)
                        {
                            try
                            {
                                await GetFileAsync(fileName);
                                success = true;
                                break;
                            }
                            catch (Exception)
                            {
                                success = false;
                            }

                            counter++;
                        }

                        if (!success)
                        {
                            // Handle the case when all retries fail
                            MessageBox.Show("Downloadingen af installationsfilen fejlede. Prøv igen. Hvis fejlen fortsætter, kontakt venligst support");
                            DownloadBar.Visible = false;
                            UpdateButton.Enabled = true;
                        }

                        
                        
                    }
                }
            }
            else
            {
                Close();
            }
        }


        private void Updater_Load(object sender, EventArgs e)
        {
            // Checks run in priority order: a mandatory update, then an unsupported version, then
            // matching versions, and otherwise the newest version number is shown.
            if (UpdateCheckerService.HasMandatoryUpdate())
            {
                UpdateMessageLabel.Text = "";
                UpdateMessageHeaderLabel.Text = "Der er en krævet opdatering. \nDu skal opdatere for at fortsætte med at bruge programmet. \n\nNyeste version: " + newestVersion.Version;
            }
            else if (!UpdateCheckerService.IsVersionSupported())
            {
                UpdateMessageLabel.Text = "";
                UpdateMessageHeaderLabel.Text = "Din version af programmet er ikke længere supporteret. \nDu skal opdatere for at fortsætte med at bruge programmet. \n\nNyeste version: " + newestVersion.Version;
            }
            else if (currentVersion.Version == newestVersion.Version)
            {
                // With nothing to install the button reads Ok, and the click handler then simply
                // closes the form.
                UpdateButton.Text = "Ok";
                UpdateMessageLabel.Text = "Der er ingen opdateringer tilgængelige";
            }
            else
            {
                UpdateMessageLabel.Text = newestVersion.Version;
            }
        }

        async Task GetFileAsync(string fileName)
        {
            //Enable downloadbar
            DownloadBar.Visible = true;
            DownloadBar.Enabled = true;
            DownloadLabel.Visible = true;
            DownloadLabel.Enabled = true;

            // Set TLS version
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            
            // Each attempt uses a new WebClient; its completion handler resets the bar and
            // re-enables the button.
            using (var client = new WebClient())
            {

                client.DownloadProgressChanged += (s, e) => DownloadBar.Value = e.ProgressPercentage;
                client.DownloadFileCompleted += (s, e) => DownloadLabel.Text = "Download er fuldført";
                client.DownloadFileCompleted += Client_DownloadFileCompleted;


                // Save in the perpetual folder
                string activeDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ZenvaZa";
                // CreateDirectory does nothing if the folder already exists.
                Directory.CreateDirectory(activeDir);

                string directoryPath = activeDir;

                if (!String.IsNullOrEmpty(appName))
                {
                    DirectoryInfo dir = new DirectoryInfo(directoryPath);

                    
                    // Only .msi files starting with appName plus an underscore are removed, so for
                    // appName App, App_1.0.msi goes but Apps_1.0.msi stays; a file that cannot be
                    // deleted is logged and skipped.
                    foreach (FileInfo file in dir.GetFiles("*.msi").Where(file => file.Name.StartsWith(appName + "_")))
                    {
                        try
                        {
                            file.Delete();
                            Console.WriteLine("Deleted file: " + file.Name);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error deleting file " + file.Name + ": " + ex.Message);
                        }
                    }
                }
                

                
                

                // The file is saved in the folder above under fileName; if the download throws,
                // LaunchFile is not reached and the caller retries.
                await client.DownloadFileTaskAsync(new Uri(newestVersion.DownloadURL),activeDir + "\\" + fileName);

                
            }

            // After the download is complete, launch the file
            LaunchFile(fileName);
        }


        /// <summary>
        /// Runs when the download ends, hides and fills the bar, and disposes the sending client.
        /// </summary>
        void Client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            DownloadBar.Visible = false;
            int maxVlue = 100;
            DownloadBar.Maximum = maxVlue;
            DownloadBar.Value = maxVlue - 1;
            DownloadBar.Value = maxVlue;
            ((WebClient)sender).Dispose();
            UpdateButton.Enabled = true;
        }

        private void LaunchFile(string fileName)
        {
            //Wait so the file is done properly downloaded
            Thread.Sleep(1000);

            try
            {
                // Installer.exe is taken from the application's base directory and given only the
                // file name as argument; the process then exits with code 1. If starting it
                // throws, a message is shown and the form stays open.
                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "Installer.exe", fileName);
                //Close own application
                Environment.Exit(1);
            }
            catch
            {
                MessageBox.Show("Den downloadede installationsfil blev ikke fundet. Prøv igen. Hvis fejlen fortsætter, kontakt venligst support");
            }
            

        }

        private void Updater_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form ends the process when a mandatory update exists or the current
            // version's state is Unsupported, so the program cannot continue without updating.
            if (WebAPI.HasMandatoryUpdate() || currentVersion.State == State.Unsupported)
            {
                Environment.Exit(1);
            }
        }
    }
}
