/*
 * Checks each job a user can ask of the program: the first and later starts, adding a folder or
 * one image, removing an image, the preview, changing the wallpaper now or on a schedule, the
 * wallpaper style, starting with Windows, the tray icon, the about box, and keeping settings after
 * exit. Each test prepares settings or image files with the ProgramSession helpers before calling
 * Start. It then clicks controls as a user would, or calls their non-public On... handlers by
 * reflection, and checks the form, Settings, the registry and the captured standard output. A
 * wallpaper change shows up as a printed line that begins "SystemParametersInfo 20 0 " and is
 * followed by the saved bitmap path.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Wallpaper_Switcher.NET.Tests
{
    /// <summary>One test for each job of the program.</summary>
    public class JobTests : ProgramSession
    {
        [Fact]
        public void StartShowsTheWindowOnTheFirstRunThenRestoresTheSavedChoicesInTheTray()
        {
            // On the first start the settings are freshly reset, so both the window and the tray
            // icon are shown.
            Start(form =>
            {
                Assert.True(form.Visible);
                Assert.True(((NotifyIcon)Field(form, "wpsNotifyIcon")).Visible);
            });
            // These values are set between the two Starts, so the second run of the program reads
            // them as if an earlier run had saved them.
            Restore(Images("a.jpg", "b.png"));
            Settings.position = "tile";
            // changePerDay should check the once radio button, and minuteValue 60 should show in
            // the up-down control.
            Settings.changePerDay = true;
            Settings.minuteValue = 60;
            Settings.startWithWindows = true;

            Start(form =>
            {
                // A later start stays hidden in the tray.
                Assert.False(form.Visible);
                Assert.Equal(2, Find<ListBox>(form, "imageListBox").Items.Count);
                Assert.True(Find<RadioButton>(form, "tileRadioButton").Checked);
                Assert.True(Find<RadioButton>(form, "onceRadioButton").Checked);
                Assert.Equal(60, Find<NumericUpDown>(form, "minuteNumericUpDown").Value);
                Assert.True(Find<CheckBox>(form, "startupCheckBox").Checked);
            });
        }

        [Fact]
        public void AddDirectoryAddsTheImagesAtTheTopOfTheFolderOnce()
        {
            // Camera files often have upper-case extensions; ".g" is only a part of ".gif".
            string[] files = Images("a.jpg", "b.bmp", "c.png", "d.gif", "e.JPG", "f.txt", "g", "h.g");
            // All eight files share the one new folder that Images made.
            string folder = Path.GetDirectoryName(files[0]);
            // A jpg inside a subfolder checks that only the top of the folder is scanned.
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.Copy(files[0], Path.Combine(folder, "sub", "g.jpg"));

            Start(form =>
            {
                Call(form, "PopulateListBox", folder);
                // The same folder is scanned a second time to check that listed paths are not
                // added again.
                Call(form, "PopulateListBox", folder);

                // Once sorted, the paths must be a through e: .jpg, .bmp, .png, .gif and the
                // upper-case .JPG are taken, while f.txt, the bare g, h.g and sub/g.jpg are not.
                Assert.Equal(files.Take(5), Settings.filePaths.Cast<string>().OrderBy(path => path));
                Assert.Equal(5, Find<ListBox>(form, "imageListBox").Items.Count);
            });
        }

        [Fact]
        public void AddImageAddsTheChosenImageOnce()
        {
            string image = Images("a.jpg")[0];
            // The file dialog is answered by typing the path into its editable combo box and
            // pressing the button whose text is "Open".
            AnswerDialog = dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = image;
                dialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
            };

            Start(form =>
            {
                Find<Button>(form, "addImageButton").PerformClick();
                // Both clicks choose the same file, so the second must add nothing.
                Find<Button>(form, "addImageButton").PerformClick();

                Assert.Equal(new[] { image }, Settings.filePaths.Cast<string>());
                Assert.Single(Find<ListBox>(form, "imageListBox").Items);
            });
        }

        [Fact]
        public void RemoveImageDropsTheSelectedImageEverywhereAtTheSameIndex()
        {
            string[] images = Images("a.jpg", "b.jpg", "c.jpg");
            Restore(images);
            // Removing index 1 must leave a and c in their order.
            string[] left = { images[0], images[2] };

            Start(form =>
            {
                Open(form);
                ListBox list = Find<ListBox>(form, "imageListBox");
                // Selecting index 1 picks b.jpg, the image the button removes.
                list.SelectedIndex = 1;
                Find<Button>(form, "removeImageButton").PerformClick();

                Assert.Equal(left, Settings.filePaths.Cast<string>());
                // The private filePaths list must drop the same index, since it stays parallel to
                // the list box.
                Assert.Equal(left, Field(form, "filePaths"));
                // Without a backslash in the path, the list box shows the whole path.
                Assert.Equal(left, list.Items.Cast<string>());
            });
        }

        [Fact]
        public void PreviewShowsTheSelectedImage()
        {
            Restore(Images("a.jpg"));

            Start(form =>
            {
                // A valid 4×4 bitmap decodes, so the preview gets an image.
                Find<ListBox>(form, "imageListBox").SelectedIndex = 0;

                Assert.NotNull(Find<PictureBox>(form, "previewPictureBox").Image);
            });
        }

        [Fact]
        public void ChangeNowSavesTheImageWritesTheStyleAndSetsTheWallpaper()
        {
            Restore(Images("a.jpg"));
            // "stretch" should come out as WallpaperStyle "2" with TileWallpaper "0".
            Settings.position = "stretch";
            string output = null;

            Start(form =>
            {
                Open(form);
                Find<ListBox>(form, "imageListBox").SelectedIndex = 0;
                // Only the click's output is captured, not the startup's.
                output = Stdout(() => Find<Button>(form, "changeNowButton").PerformClick());
            });

            // The image is saved as a bitmap at WallpaperPath, and that path is what the system
            // call receives.
            Assert.Contains("SystemParametersInfo 20 0 " + WallpaperPath + " 3", output);
            Assert.True(File.Exists(WallpaperPath));
            RegistryKey key = Registry.CurrentUser.OpenSubKey(DesktopKey);
            Assert.Equal("2", key.GetValue("WallpaperStyle"));
            Assert.Equal("0", key.GetValue("TileWallpaper"));
        }

        [Fact]
        public void PositionPictureSavesThePositionThatChangeNowWrites()
        {
            Restore(Images("a.jpg"));

            Start(form =>
            {
                Open(form);
                // Clicking the picture beside a radio button must check that button and save
                // "tile" at once, before any change is made.
                Call(Find<PictureBox>(form, "tilePictureBox"), "OnClick", EventArgs.Empty);
                Assert.True(Find<RadioButton>(form, "tileRadioButton").Checked);
                Assert.Equal("tile", Settings.position);

                Find<ListBox>(form, "imageListBox").SelectedIndex = 0;
                Find<Button>(form, "changeNowButton").PerformClick();
            });

            RegistryKey key = Registry.CurrentUser.OpenSubKey(DesktopKey);
            // Tile writes WallpaperStyle "1" with TileWallpaper "1".
            Assert.Equal("1", key.GetValue("WallpaperStyle"));
            Assert.Equal("1", key.GetValue("TileWallpaper"));
        }

        [Fact]
        public void CycleChangesOnStartupOnANewDayAndAfterTheMinutes()
        {
            Restore(Images("a.jpg"));
            Settings.changeOnStartup = true;
            const string change = "SystemParametersInfo 20 0 ";

            // The outer capture takes the startup change; each inner Stdout takes one tick's
            // output for itself.
            Assert.Contains(change, Stdout(() => Start(form =>
            {
                // The change at startup selected the first image.
                Assert.Equal(0, Find<ListBox>(form, "imageListBox").SelectedIndex);

                Find<RadioButton>(form, "onceRadioButton").PerformClick();
                // Yesterday makes the tick due, and the tick then moves currentDay to today.
                Settings.currentDay = DateTime.Today.AddDays(-1);
                Assert.Contains(change, Stdout(() => Tick(form)));
                Assert.Equal(DateTime.Today, Settings.currentDay);

                // Setting the minutes alone switches to minute mode and saves the value.
                Find<NumericUpDown>(form, "minuteNumericUpDown").Value = 40;
                Assert.True(Find<RadioButton>(form, "minuteRadioButton").Checked);
                Assert.Equal(40, Settings.minuteValue);
                // Forty minutes back against a forty-minute interval makes the tick due.
                Settings.minuteInterval = DateTime.Now.AddMinutes(-40);
                Assert.Contains(change, Stdout(() => Tick(form)));
            })));
        }

        [Fact]
        public void StartWithWindowsWritesAndDeletesTheRunValue()
        {
            Start(form =>
            {
                CheckBox startup = Find<CheckBox>(form, "startupCheckBox");
                // The key is opened once, and each assert reads the value as it is after the
                // toggle before it.
                RegistryKey run = Registry.CurrentUser.OpenSubKey(RunKey);

                startup.Checked = true;
                // The Run value holds the path of the program's assembly.
                Assert.Equal(typeof(MainForm).Assembly.Location, run.GetValue("WallpaperSwitcher.NET"));
                Assert.True(Settings.startWithWindows);

                startup.Checked = false;
                Assert.Null(run.GetValue("WallpaperSwitcher.NET"));
                Assert.False(Settings.startWithWindows);
            });
        }

        [Fact]
        public void TrayIconShowsHidesChangesAndExits()
        {
            Restore(Images("a.jpg"));
            string output = null;

            Start(form =>
            {
                var icon = (NotifyIcon)Field(form, "wpsNotifyIcon");
                // A double-click shows the window, Close hides it instead of exiting, and the tray
                // menu's Open shows it again.
                Call(icon, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(form.Visible);
                Find<Button>(form, "closeButton").PerformClick();
                Assert.False(form.Visible);
                MenuItem(form, "openToolStripMenuItem").PerformClick();
                Assert.True(form.Visible);

                // A middle click on the icon changes the wallpaper to the one restored image.
                output = Stdout(() => Call(icon, "OnMouseClick", new MouseEventArgs(MouseButtons.Middle, 1, 0, 0, 0)));

                // Exit disposes the form, so Start skips its own Close.
                MenuItem(form, "exitToolStripMenuItem").PerformClick();
                Assert.True(form.IsDisposed);
            });

            Assert.Contains("SystemParametersInfo 20 0 " + WallpaperPath + " 3", output);
        }

        [Fact]
        public void AboutShowsNameAndVersionCopiesTheAddressAndOpensTheReadme()
        {
            string output = null;
            // Checks the about box's labels, then clicks both of its links.
            AnswerDialog = about =>
            {
                Assert.Equal("Wallpaper Switcher .NET", Find<Label>(about, "nameLabel").Text);
                Assert.Equal("Version 1.0", Find<Label>(about, "versionLabel").Text);

                LinkLabel email = Find<LinkLabel>(about, "emailLinkLabel");
                // Clicking the address link copies its text to the clipboard.
                Call(email, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(email.Links[0]));
                Assert.Equal(email.Text, Clipboard.GetText());

                // Started at logon, the program runs from another folder than its own.
                LinkLabel readMe = Find<LinkLabel>(about, "readMeLabel");
                // With another working directory, the readme must be found beside the program and
                // not in the current folder.
                Environment.CurrentDirectory = Path.GetTempPath();
                // The readme is shown by a separate process, so the capture waits up to five
                // seconds for the program's name to appear.
                output = Stdout(() => Call(readMe, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(readMe.Links[0])),
                    "Wallpaper Switcher .NET");
            };

            Start(form => MenuItem(form, "aboutToolStripMenuItem").PerformClick());

            // CodeBase gives the program's path as a URI, and LocalPath turns it back into a file
            // path.
            string program = new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath;
            string readme = Path.Combine(Path.GetDirectoryName(program), "readme.txt");
            // The output must hold the readme's full text.
            Assert.Contains(File.ReadAllText(readme), output);
        }

        [Fact]
        public void SettingsAreKeptAfterExit()
        {
            string image = Images("a.jpg")[0];

            Start(form =>
            {
                Open(form);
                // Scanning the image's folder adds its single image.
                Call(form, "PopulateListBox", Path.GetDirectoryName(image));
                Find<RadioButton>(form, "stretchRadioButton").PerformClick();
                Find<NumericUpDown>(form, "minuteNumericUpDown").Value = 50;
                Find<CheckBox>(form, "startupCheckBox").Checked = true;
                // Exiting from the tray menu must save the settings.
                MenuItem(form, "exitToolStripMenuItem").PerformClick();
            });
            // Reload reads the settings back from disk, so only values that were actually saved
            // pass.
            Settings.Reload();

            Assert.False(Settings.firstRun);
            Assert.Equal(new[] { image }, Settings.filePaths.Cast<string>());
            Assert.Equal("stretch", Settings.position);
            // changeTimeInterval is true because setting the minutes chose interval mode.
            Assert.True(Settings.changeTimeInterval);
            Assert.Equal(50, Settings.minuteValue);
            Assert.True(Settings.startWithWindows);
        }
    }
}
