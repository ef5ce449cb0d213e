using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// One program, one settings object and one display: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Wallpaper_Switcher.NET.Tests
{
    /// <summary>
    /// Starts the program as its users do, through Program.Main in the built exe, runs a test on its
    /// MainForm from the message loop, answers the dialogs it opens and closes it. tests/run.sh gives
    /// the run a HOME of its own (settings, Mono's registry, wps.bmp) and the host stand-ins of stubs/.
    /// </summary>
    public abstract class ProgramSession
    {
        protected const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        protected const string DesktopKey = @"Control Panel\Desktop";
        protected static readonly string WallpaperPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "wps.bmp");

        /// <summary>Captions of the message boxes the program showed, in order.</summary>
        protected readonly List<string> Alerts = new List<string>();
        /// <summary>Answers a dialog other than a message box; a dialog left open is closed.</summary>
        protected Action<Form> AnswerDialog;

        internal static Properties.Settings Settings { get { return Properties.Settings.Default; } }

        protected ProgramSession()
        {
            Settings.Reset();
            Registry.CurrentUser.OpenSubKey(RunKey, true).DeleteValue("WallpaperSwitcher.NET", false);
            Registry.CurrentUser.OpenSubKey(DesktopKey, true).DeleteValue("WallpaperStyle", false);
            Registry.CurrentUser.OpenSubKey(DesktopKey, true).DeleteValue("TileWallpaper", false);
            File.Delete(WallpaperPath);
        }

        protected void Start(Action<MainForm> test)
        {
            Exception failure = null;
            // The test runs once the program's message loop is idle; a timer of its own answers the
            // dialogs, since a timer does not tick again while its own handler waits on a dialog.
            EventHandler begin = null;
            begin = (sender, e) =>
            {
                MainForm form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                if(form == null)
                    return;
                Application.Idle -= begin;
                try { test(form); }
                catch(Exception ex) { failure = failure ?? ex; }
                if(!form.IsDisposed)
                    form.Close();
            };
            var seen = new Dictionary<Form, int>();
            var dialogs = new System.Windows.Forms.Timer { Interval = 50 };
            dialogs.Tick += (sender, e) =>
            {
                foreach(Form form in Application.OpenForms.Cast<Form>().Where(form => form.Visible && !(form is MainForm)).ToList())
                {
                    if(form.GetType().Name == "MessageBoxForm")
                    {
                        // A message box stays open for a few ticks, as while a person reads it.
                        int ticks;
                        seen.TryGetValue(form, out ticks);
                        seen[form] = ticks + 1;
                        if(ticks == 4)
                        {
                            Alerts.Add(form.Text);
                            form.Close();
                        }
                        continue;
                    }
                    try { AnswerDialog?.Invoke(form); }
                    catch(Exception ex) { failure = failure ?? ex; }
                    if(form.Visible)
                        form.Close();
                }
            };
            Application.Idle += begin;
            dialogs.Start();
            try { AppDomain.CurrentDomain.ExecuteAssembly(typeof(MainForm).Assembly.Location); }
            finally
            {
                Application.Idle -= begin;
                dialogs.Dispose();
            }
            if(failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Sets the list of images in the settings as a run before this one left it.</summary>
        protected static void Restore(params string[] images)
        {
            Settings.firstRun = false;
            Settings.filePaths = new StringCollection();
            Settings.filePaths.AddRange(images);
        }

        /// <summary>Writes small images with these names into a new folder.</summary>
        protected static string[] Images(params string[] names)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return names.Select(name =>
            {
                string path = Path.Combine(folder, name);
                using(var image = new System.Drawing.Bitmap(4, 4))
                    image.Save(path);
                return path;
            }).ToArray();
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static object Field(MainForm form, string name)
        {
            return typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Opens the window from the tray menu: hidden, its buttons do not click.</summary>
        protected static void Open(MainForm form)
        {
            MenuItem(form, "openToolStripMenuItem").PerformClick();
        }

        protected static ToolStripItem MenuItem(MainForm form, string name)
        {
            return ((NotifyIcon)Field(form, "wpsNotifyIcon")).ContextMenuStrip.Items[name];
        }

        /// <summary>Calls a method that is not public, as the control or the form calls it itself.</summary>
        protected static void Call(object target, string method, object argument)
        {
            try
            {
                target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(target, new[] { argument });
            }
            catch(TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        protected static void Tick(MainForm form)
        {
            Call(Field(form, "wpsTimer"), "OnTick", EventArgs.Empty);
        }

        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>
        /// What is printed on standard output (where the host stand-ins print) while the action runs,
        /// waiting up to five seconds for the given text from a process that the action started.
        /// </summary>
        protected static string Stdout(Action action, string awaited = "")
        {
            string file = Path.GetTempFileName();
            int saved = dup(1);
            using(var stream = new FileStream(file, FileMode.Open, FileAccess.Write))
            {
                dup2((int)stream.SafeFileHandle.DangerousGetHandle(), 1);
                try { action(); }
                finally
                {
                    dup2(saved, 1);
                    close(saved);
                }
            }
            for(int i = 0; i < 50 && !File.ReadAllText(file).Contains(awaited); i++)
                Thread.Sleep(100);
            return File.ReadAllText(file);
        }
    }
}
