/*
 * Drives the running program through the paths where it must refuse or recover: an empty image
 * list, an unreadable image, a path whose file is gone, a timer tick that is not yet due, and a
 * Run value that is already deleted. Each test starts the program with ProgramSession.Start and
 * acts on the form from inside the message loop. It then checks the message-box captions gathered
 * in Alerts, the captured standard output, the wallpaper file and the registry. A wallpaper change
 * counts as made only when "SystemParametersInfo" appears in the output.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Wallpaper_Switcher.NET.Tests
{
    /// <summary>The error paths and rules that the jobs rest on.</summary>
    public class ErrorPathTests : ProgramSession
    {
        [Fact]
        public void EveryChangeWithAnEmptyListReportsNoWallpaperOnceAndChangesNothing()
        {
            // Changing at startup adds a fifth attempt to the four made in the test body, which is
            // why five alerts are expected.
            Settings.changeOnStartup = true;

            string output = Stdout(() => Start(form =>
            {
                // The window is opened from the tray first, because the buttons of the hidden
                // window do not click.
                Open(form);
                Find<Button>(form, "changeNowButton").PerformClick();
                // A middle click on the tray icon is another change request, the same one the tray
                // test uses to set the wallpaper.
                Call(Field(form, "wpsNotifyIcon"), "OnMouseClick", new MouseEventArgs(MouseButtons.Middle, 1, 0, 0, 0));

                // The program's own timer goes on ticking while each message is open.
                Find<RadioButton>(form, "onceRadioButton").PerformClick();
                // A day in the past makes the once-a-day tick due.
                Settings.currentDay = DateTime.Today.AddDays(-1);
                Tick(form);
                Find<RadioButton>(form, "minuteRadioButton").PerformClick();
                // Thirty minutes back makes the minute tick due, where the twenty-nine minutes in
                // the timer test below do not.
                Settings.minuteInterval = DateTime.Now.AddMinutes(-30);
                Tick(form);
            }));

            // Five attempts give five "Error" boxes, so each attempt reports exactly once. A box
            // is recorded only after it has stayed open for a few dialog-timer ticks.
            Assert.Equal(Enumerable.Repeat("Error", 5), Alerts);
            Assert.DoesNotContain("SystemParametersInfo", output);
            Assert.False(File.Exists(WallpaperPath));
        }

        [Fact]
        public void AnImageThatIsNotReadableGetsNoPreviewAndReportsAnErrorOnChange()
        {
            string image = Images("a.jpg")[0];
            // The file keeps an image extension but holds text, so it stays in the list and cannot
            // be decoded.
            File.WriteAllText(image, "not an image");
            Restore(image);

            string output = Stdout(() => Start(form =>
            {
                Open(form);
                Find<ListBox>(form, "imageListBox").SelectedIndex = 0;
                // Selecting the file must leave the preview empty instead of throwing.
                Assert.Null(Find<PictureBox>(form, "previewPictureBox").Image);
                Find<Button>(form, "changeNowButton").PerformClick();
            }));

            // One "Error" caption is shown, and the change stops before any bitmap is saved or the
            // wallpaper is set.
            Assert.Equal(new[] { "Error" }, Alerts);
            Assert.DoesNotContain("SystemParametersInfo", output);
            Assert.False(File.Exists(WallpaperPath));
        }

        [Fact]
        public void ALostImageIsDroppedFromTheListThePathsAndTheSettingsWhenSelected()
        {
            string image = Images("a.jpg")[0];
            // The second path names a file that was never created.
            Restore(image, image + ".lost.jpg");

            Start(form =>
            {
                ListBox list = Find<ListBox>(form, "imageListBox");
                // Only selecting the lost entry starts the drop; no button is pressed.
                list.SelectedIndex = 1;

                Assert.Equal(new[] { "Alert" }, Alerts);
                // The path must go from the settings, from the private filePaths list and from the
                // list box alike, so the three stay the same length.
                Assert.Equal(new[] { image }, Settings.filePaths.Cast<string>());
                Assert.Equal(new[] { image }, Field(form, "filePaths"));
                Assert.Equal(new[] { image }, list.Items.Cast<string>());
            });
        }

        [Fact]
        public void TheTimerChangesNothingBeforeTheDayOrTheMinutesAreDue()
        {
            Restore(Images("a.jpg"));

            Start(form =>
            {
                // currentDay is not moved back here, so the once-a-day tick has nothing due.
                Find<RadioButton>(form, "onceRadioButton").PerformClick();
                Assert.DoesNotContain("SystemParametersInfo", Stdout(() => Tick(form)));

                Find<RadioButton>(form, "minuteRadioButton").PerformClick();
                // Twenty-nine minutes back is just short of the thirty that the first test shows
                // to be due.
                Settings.minuteInterval = DateTime.Now.AddMinutes(-29);
                Assert.DoesNotContain("SystemParametersInfo", Stdout(() => Tick(form)));
            });
        }

        [Fact]
        public void UncheckingStartWithWindowsLeavesNoRunValueWhenItIsAlreadyGone()
        {
            Start(form =>
            {
                CheckBox startup = Find<CheckBox>(form, "startupCheckBox");
                startup.Checked = true;
                // Deleting the value by hand makes the following uncheck meet a Run value that is
                // already gone.
                Registry.CurrentUser.OpenSubKey(RunKey, true).DeleteValue("WallpaperSwitcher.NET");

                // Unchecking must not throw on the missing value, and it must still clear the
                // setting.
                startup.Checked = false;

                Assert.Null(Registry.CurrentUser.OpenSubKey(RunKey).GetValue("WallpaperSwitcher.NET"));
                Assert.False(Settings.startWithWindows);
            });
        }
    }
}
