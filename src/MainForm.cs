using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Wallpaper_Switcher.NET
{
    /// <summary>
    /// Main application class.  Handles all operations for the program.
    /// </summary>
    public partial class MainForm : Form
    {
        /*
         * SPI_SETDESKWALLPAPER - This parameter specifies an action. In this case, the desktop wallpaper is to
         *                        be set to the image indicated in the pvParam parameter.
         * SPIF_UPDATEINIFILE   - If this bit is set, the user profile is updated with the new information.
         * SPIF_SENDWININICHANGE- The WM_SETTINGCHANGE message will be sent by the OS when the SPI_SETDESKWALLPAPER
         *                        is set.
         */
        private const int SPI_SETDESKWALLPAPER = 20;
        private const int SPIF_UPDATEINIFILE = 0x01;
        private const int SPIF_SENDWININICHANGE = 0x02;

        // Imported function from user32.dll.
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);

        // Local members.
        private List<String> filePaths = new List<string>();
        private Properties.Settings settings;
        /// <summary>
        /// Seeding from the millisecond gives only 1000 possible sequences.
        /// </summary>
        private Random rand = new Random(DateTime.Now.Millisecond);

        private bool initProgram = true;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            InitializeWps();
        }

        /// <summary>
        /// Initializes the application and kicks off loading user settings.
        /// </summary>
        private void InitializeWps()
        {
            // Get application settings singleton.
            settings = Properties.Settings.Default;
            wpsTimer.Enabled = true;

            // Setting the value here raises ValueChanged while initProgram is still true, so the
            // stored minuteValue is not written back and minuteRadioButton is not forced on.
            minuteNumericUpDown.Value = settings.minuteValue;

            if(settings.filePaths == null)
                settings.filePaths = new System.Collections.Specialized.StringCollection();

            // Assigning Checked raises CheckedChanged, which rewrites the Run registry value
            // during startup as well.
            if(settings.startWithWindows)
                startupCheckBox.Checked = true;
            else
                startupCheckBox.Checked = false;

            // An unknown or empty position string leaves every position button unchecked. In that
            // case SetBackground writes no style values.
            if(settings.position == "center")
                centerRadioButton.Checked = true;
            else if(settings.position == "stretch")
                stretchRadioButton.Checked = true;
            else if(settings.position == "tile")
                tileRadioButton.Checked = true;

            // Add users previously entered images.
            if(!settings.firstRun)
            {
                if(settings.filePaths != null)
                {
                    foreach(String image in settings.filePaths)
                    {
                        filePaths.Add(image);
                        // The list box shows only the file name after the last backslash, while
                        // filePaths keeps the full path at the same index. Every add and remove
                        // must keep settings.filePaths, filePaths and the list box items in step,
                        // index for index.
                        imageListBox.Items.Add(image.Substring(image.LastIndexOf(@"\") + 1));
                    }
                }
            }

            // Only one mode is restored: startup takes precedence over daily, and daily over
            // interval.
            if(settings.changeOnStartup)
            {
                startUpRadioButton.Checked = true;
                // This runs inside the constructor, so the wallpaper changes before the form is
                // ever shown.
                imageListBox.SelectedIndex = -1;
                // Setting -1 first forces SelectedIndexChanged to fire even when the random pick
                // equals the current index. With zero items the index stays -1, and SetBackground
                // reports that no wallpaper is selected.
                if(imageListBox.Items.Count > 0)
                    imageListBox.SelectedIndex = rand.Next(0, imageListBox.Items.Count);
                SetBackground();
            }
            else if(settings.changePerDay)
                onceRadioButton.Checked = true;
            else if(settings.changeTimeInterval)
                minuteRadioButton.Checked = true;

            // The flag is cleared only after every control has been loaded from settings. Until
            // then the ValueChanged and CheckedChanged handlers skip the writes that would reset
            // minuteValue or currentDay.
            initProgram = false;
            settings.Save();
            Application.DoEvents();
        }

        /// <summary>
        /// Shown event handler.  Will hide the form and wait for user to double click
        /// on the system tray icon or right click to open.
        /// </summary>
        /// <param name="sender">Control that raised event.</param>
        /// <param name="e">Event arguments related to the event.</param>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Determine if this is first run.
            if(!settings.firstRun){ Hide(); }
            else
            { settings.firstRun = false; }

            settings.Save();
        }

        /// <summary>
        /// Open event handler from the right click tray icon context menu.  Shows
        /// the form when clicked.
        /// </summary>
        /// <param name="sender">Control that raised event.</param>
        /// <param name="e">Event arguments related to the event.</param>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        { Show(); }

        /// <summary>
        /// Exit event handler from the right click tray icon context menu.  Exits
        /// the program when clicked.
        /// </summary>
        /// <param name="sender">Control that raised event.</param>
        /// <param name="e">Event arguments related to the event.</param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            settings.Save();
            Close();
        }

        /// <summary>
        /// Click event handler for center position.  Fires off when controls
        /// are clicked that set the current position that gets saved.
        /// </summary>
        /// <param name="sender">Control that raised event.</param>
        /// <param name="e">Event arguments related to the event.</param>
        private void centerPictureBox_Click(object sender, EventArgs e)
        {
            settings.position = "center";
            // Checking the radio button also raises its CheckedChanged, which sets the same
            // position and saves again.
            centerRadioButton.Checked = true;
            settings.Save();
        }

        /// <summary>
        /// Click event handler for stretch position.  Fires off when controls
        /// are clicked that set the current position that gets saved.
        /// </summary>
        /// <param name="sender">Control that raised event.</param>
        /// <param name="e">Event arguments related to the event.</param>
        private void stretchPictureBox_Click(object sender, EventArgs e)
        {
            settings.position = "stretch";
            stretchRadioButton.Checked = true;
            settings.Save();
        }

        /// <summary>
        /// Click event handler for tile position.  Fires off when controls
        /// are clicked that set the current position that gets saved.
        /// </summary>
        /// <param name="sender">Control that raised event.</param>
        /// <param name="e">Event arguments related to the event.</param>
        private void tilePictureBox_Click(object sender, EventArgs e)
        {
            settings.position = "tile";
            tileRadioButton.Checked = true;
            settings.Save();
        }

        /// <summary>
        /// Click event handler for add directory.  Fires off when the 'Add Directory'
        /// button is clicked.  This event loads all the files in the specified directory
        /// then calls PopulateListBox to display the wallpapers selected.  It also
        /// filters the valid file extensions to use in the cycle.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void addDirectoryButton_Click(object sender, EventArgs e)
        {
            DialogResult result = wpsFolderBrowserDialog.ShowDialog();

            if(result == DialogResult.OK)
                PopulateListBox(wpsFolderBrowserDialog.SelectedPath);
        }

        /// <summary>
        /// Populates the image ListBox with image file paths and adds to the 
        /// saved settings.
        /// </summary>
        /// <param name="path">Path to the directory to parse.</param>
        private void PopulateListBox(String path)
        {
            string[] filePaths = Directory.GetFiles(path, "*", SearchOption.TopDirectoryOnly);

            foreach(string filePath in filePaths)
            {
                // Contains compares exact strings, so the same file reached through a path with
                // different letter case is added twice.
                if(!this.filePaths.Contains(filePath))
                {
                    // Files without an extension can't be images.
                    if(filePath.LastIndexOf(".") < 0)
                        continue;

                    // The extension is taken from the last dot in the full path, dot included. For
                    // example, "C:\a\b.JPG" gives ".JPG", which matches ".jpg" in any letter case.
                    string fileExtension = filePath.Substring(filePath.LastIndexOf("."));

                    // Check the file extension to make sure we only add valid image files.
                    if(Array.IndexOf(new[] { ".jpg", ".bmp", ".png", ".gif" }, fileExtension.ToLowerInvariant()) > -1)
                    {
                        this.filePaths.Add(filePath);
                        settings.filePaths.Add(filePath);
                        imageListBox.Items.Add(filePath.Substring(filePath.LastIndexOf(@"\") + 1));
                    }
                }
            }

            settings.Save();
        }

        /// <summary>
        /// Event handler for SelectedIndexChanged event for the listbox.
        /// Fires off whenever a new wallpaper is selected in the listbox.
        /// This gets the image as a Image object and assigns to the
        /// image picturebox to show a preview of the current wallpaper.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void imageListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(previewCheckBox.Checked && imageListBox.SelectedIndex != -1)
            {
                // filePaths is indexed with the list box index, which relies on both lists having
                // the same order.
                if(File.Exists(filePaths[imageListBox.SelectedIndex]))
                {
                    // The previous preview is disposed once replaced, which releases its file. A
                    // file that is not a readable image gets no preview; SetBackground reports it.
                    Image previousImage = previewPictureBox.Image;
                    try
                    {
                        previewPictureBox.Image = Image.FromFile(filePaths[imageListBox.SelectedIndex]);
                    }
                    catch(Exception)
                    {
                        previewPictureBox.Image = null;
                    }
                    if(previousImage != null)
                        previousImage.Dispose();
                }
                else
                {
                    MessageBox.Show("File appears to no longer exist.  Removing from cycle.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // RemoveImage works from SelectedIndices, which here holds the missing file,
                    // so that file is dropped from all three lists.
                    RemoveImage();
                }
            }
            else
                previewPictureBox.Image = null;
        }

        /// <summary>
        /// Click event handler for changeNowButton.  Executes when
        /// user pushes this button to change the background
        /// immediately.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void changeNowButton_Click(object sender, EventArgs e){ SetBackground(); }

        /// <summary>
        /// Sets the background according to current settings.
        /// </summary>
        private void SetBackground()
        {
            try
            {
                // The path resolves to a single fixed file name, wps.bmp, shared by every change.
                string appTemp = Path.Combine(Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData), "wps.bmp");

                // The source image is re-saved as a BMP under the local application data folder,
                // and that copy is what gets applied, so every change overwrites the same file. An
                // empty list or a SelectedIndex of -1 makes this indexer throw
                // ArgumentOutOfRangeException, which the first catch below reports as "no wallpaper
                // selected". A file that is gone or is not a readable image makes the Bitmap
                // constructor throw, which the last catch reports.
                using(Bitmap newBmp = new Bitmap(filePaths[imageListBox.SelectedIndex]))
                    newBmp.Save(appTemp, ImageFormat.Bmp);

                RegistryKey key = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", true);

                // Stretch it, Center it or Tile it.
                if(stretchRadioButton.Checked)
                {
                    key.SetValue(@"WallpaperStyle", "2");
                    key.SetValue(@"TileWallpaper", "0");
                }
                else if(centerRadioButton.Checked)
                {
                    key.SetValue(@"WallpaperStyle", "1");
                    key.SetValue(@"TileWallpaper", "0");
                }
                else if(tileRadioButton.Checked)
                {
                    key.SetValue(@"WallpaperStyle", "1");
                    key.SetValue(@"TileWallpaper", "1");
                }
                key.Close();

                // Apply desktop configuration.
                SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, appTemp,
                            SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
            }
            catch(ArgumentOutOfRangeException ex)
            {
                MessageBox.Show(ex.Message + "\r\n\r\nThis basically means there is no wallpaper selected to change to.  Please add a directory that contains images to select from.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n\r\nThe wallpaper could not be changed.  The selected image may have been moved or deleted, or may not be a readable image.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Click event handler to hide the form.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void closeButton_Click(object sender, EventArgs e)
        {
            settings.Save();
            Hide();
        }

        /// <summary>
        /// MouseDoubleClick event handler for the system tray icon.
        /// Checks to make sure the left mouse button was double clicked
        /// then shows the form.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void wpsNotifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
                Show();
        }

        /// <summary>
        /// ValueChanged event handler for the minuteNumericUpDown.  Checks to
        /// see if the program has started and if so will check the
        /// minuteRadioButton to let program know we are changing to a
        /// timer instead of change on startup.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void minuteNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if(!initProgram)
            {
                // The minute value is stored only after startup. Any user edit switches the cycle
                // mode to "every N minutes".
                settings.minuteValue = (int)minuteNumericUpDown.Value;
                minuteRadioButton.Checked = true;
            }

            settings.Save();
        }

        /// <summary>
        /// Click event handler for removeImageButton.  Removes the selected
        /// image from the list.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void removeImageButton_Click(object sender, EventArgs e)
        { RemoveImage(); }

        /// <summary>
        /// Removes the selected wallpapers from the listbox and removes them
        /// from being saved.
        /// </summary>
        private void RemoveImage()
        {
            // Get a copy of the selected indices. (Copy because shifting indices from removal)
            int[] selectedIndices = new int[imageListBox.SelectedIndices.Count];
            int index = 0;
            foreach(int indice in imageListBox.SelectedIndices)
            {
                selectedIndices[index] = indice;
                index++;
            }

            // Go backwards cause we can only remove form buttom up.
            for(index = selectedIndices.Length - 1; index >= 0; index--)
            {
                // Removing from the highest index down leaves the lower indices that are still
                // pending valid. All three lists are removed at the same index so they stay
                // aligned.
                settings.filePaths.RemoveAt(selectedIndices[index]);
                filePaths.RemoveAt(selectedIndices[index]);
                imageListBox.Items.RemoveAt(selectedIndices[index]);
                settings.Save();
            }
        }

        /// <summary>
        /// Click event handler for startupCheckBox.  Checks if this control is
        /// checked or not then opens the registry key associated with starting 
        /// with Windows underneath the CurrentUser key and adds or deletes the value entry.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void startupCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if(startupCheckBox.Checked)
            {
                settings.startWithWindows = true;

                // The Run entry stores the path of the entry assembly, so Windows launches this
                // executable at logon.
                using(RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                    rk.SetValue("WallpaperSwitcher.NET", Assembly.GetEntryAssembly().Location);
            }
            else
            {
                settings.startWithWindows = false;

                using(RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                    rk.DeleteValue("WallpaperSwitcher.NET", false);
            }

            settings.Save();
        }

        /// <summary>
        /// Checked changed event handler for startUpRadioButton.  Saves whether
        /// the wallpaper should change when the application starts.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void startUpRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if(startUpRadioButton.Checked)
                settings.changeOnStartup = true;
            else
                settings.changeOnStartup = false;

            settings.Save();
        }

        /// <summary>
        /// Checked changed event handler for onceRadioButton.  Checks if
        /// the application is starting up and if user checked this button then
        /// the current day is saved so the timer can check for a new day.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void onceRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if(onceRadioButton.Checked && !initProgram)
            {
                // currentDay is stamped only for a user choice, not during startup, so a day that
                // has not yet changed is not skipped.
                settings.currentDay = DateTime.Today;
                settings.changePerDay = true;
            }
            else if(!onceRadioButton.Checked)
                settings.changePerDay = false;

            settings.Save();
        }

        /// <summary>
        /// Tick event handler for wpsTimer.  When this fires, the program checks if
        /// onceRadioButton is checked and then checks the last day that this fired in
        /// and if this is true then it will change the wallpaper.  This will only happen
        /// if the program is left running past midnight and then when the timer fires
        /// on the next day will change the wallpaper.  If the program is started on the
        /// a new day then the change on startup will occur.
        /// 
        /// Will also check if the minute radiobutton is checked then check if the current
        /// time has elapsed the next change timer.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void wpsTimer_Tick(object sender, EventArgs e)
        {
            if(onceRadioButton.Checked)
            {
                // This compares dates only, so the change happens on the first tick after
                // midnight, or on the first tick after startup on a later day.
                if(settings.currentDay < DateTime.Today)
                {
                    // The day is stamped before the change, so ticks while an error message is
                    // open do not change (or report) again.
                    settings.currentDay = DateTime.Today;
                    settings.Save();

                    if(imageListBox.Items.Count > 0)
                        imageListBox.SelectedIndex = rand.Next(0, imageListBox.Items.Count);
                    SetBackground();
                }
            }
            else if(minuteRadioButton.Checked)
            {
                // The check measures time since the last change. For example, a change at 10:00
                // with a value of 30 fires on the first tick at or after 10:30. Because the
                // interval uses the control's current value, editing it takes effect immediately.
                if(settings.minuteInterval.AddMinutes((double)minuteNumericUpDown.Value) <= DateTime.Now)
                {
                    // The timestamp resets at each change, so ticks in between do nothing, nor do
                    // ticks while an error message is open.
                    settings.minuteInterval = DateTime.Now;
                    settings.Save();

                    // With an empty list the index stays as it is, and SetBackground reports that
                    // no wallpaper is selected.
                    if(imageListBox.Items.Count > 0)
                        imageListBox.SelectedIndex = rand.Next(0, imageListBox.Items.Count);
                    SetBackground();
                }
            }
        }

        /// <summary>
        /// CheckChanged event handler for minuteRadioButton.  Checks the current state
        /// of the control then saves the changeTimeInterval property and the
        /// current time.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void minuteRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if(minuteRadioButton.Checked)
            {
                // Checking this button restarts the interval from now. That also happens when the
                // value control forces it on.
                settings.minuteInterval = DateTime.Now;
                settings.changeTimeInterval = true;
            }
            else
                settings.changeTimeInterval = false;

            settings.Save();
        }

        /// <summary>
        /// CheckChanged event handler for center positon.  Disables the other
        /// radio buttons and saves this location to be kept for when the program
        /// restarts.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void centerRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if(centerRadioButton.Checked)
                settings.position = "center";

            settings.Save();
        }

        /// <summary>
        /// CheckChanged event handler for stretch position.  Disables the other
        /// radio buttons and saves this location to be kept for when the program
        /// restarts.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void stretchRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if(stretchRadioButton.Checked)
                settings.position = "stretch";

            settings.Save();
        }

        /// <summary>
        /// CheckChanged event handler for position.  Disables the other
        /// radio buttons and saves this location to be kept for when the program
        /// restarts.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void tileRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if(tileRadioButton.Checked)
                settings.position = "tile";

            settings.Save();
        }

        /// <summary>
        /// Click event handler for the application icon in the system tray.  This
        /// checks if the middle mouse button was used to click the system tray icon
        /// then changes the wallpaper.
        /// </summary>
        /// <param name="sender">Control that raised event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void wpsNotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Middle)
            {
                try
                {
                    // This is the same -1 reset as at startup, so the change fires even if the
                    // random pick repeats the current index.
                    imageListBox.SelectedIndex = -1;
                    imageListBox.SelectedIndex = rand.Next(0, imageListBox.Items.Count);
                    SetBackground();
                }
                catch(ArgumentOutOfRangeException ex)
                {
                    MessageBox.Show(ex.Message + "\r\n\r\nThis basically means there is no wallpaper selected to change to.  Please add a directory that contains images to select from.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Click event handler for add image button.  Gets a path to a single
        /// image to add to the collection of wallpapers available.
        /// </summary>
        /// <param name="sender">Control that raised event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void addImageButton_Click(object sender, EventArgs e)
        {
            wpsOpenFileDialog.Title = "Select a single image to add.";
            wpsOpenFileDialog.Filter = "Image Files(*.BMP;*.JPG;*.PNG;*.GIF)|*.BMP;*.JPG;*.PNG;*.GIF";
            DialogResult result = wpsOpenFileDialog.ShowDialog();

            if(result == DialogResult.OK)
            {
                // A duplicate full path is ignored, so the three lists stay free of repeats added
                // this way.
                if(!filePaths.Contains(wpsOpenFileDialog.FileName))
                {
                    filePaths.Add(wpsOpenFileDialog.FileName);
                    settings.filePaths.Add(wpsOpenFileDialog.FileName);
                    imageListBox.Items.Add(wpsOpenFileDialog.FileName.Substring(wpsOpenFileDialog.FileName.LastIndexOf(@"\") + 1));
                }
            }

            settings.Save();
        }

        /// <summary>
        /// Click event handler for the About context menu.  Shows the about form.
        /// </summary>
        /// <param name="sender">Control that raised this event.</param>
        /// <param name="e">Event arguments associated with this event.</param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new About().ShowDialog();
        }
    }
}
