/*
 * Tests KasbyarContext through its private fields myContextMenu and trayIcon, read by reflection,
 * so renaming those fields breaks these tests at run time. The tests also use real processes and
 * the current user's Run registry key. They start and kill processes named Kasbyar from
 * stub\Kasbyar.exe beside the launcher assembly. Any other process of that name running at the
 * same time can upset the results.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KasbyarLauncher;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class KasbyarContextTests
    {
        private static readonly string LauncherFolder = Path.GetDirectoryName(typeof(KasbyarContext).Assembly.Location);
        private static readonly string StubFile = Path.Combine(LauncherFolder, "stub", "Kasbyar.exe");

        private static T Field<T>(KasbyarContext context, string name)
        {
            return (T)typeof(KasbyarContext).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(context);
        }

        private static bool FirstEntryEnabledOnPopup(KasbyarContext context)
        {
            ContextMenu menu = Field<ContextMenu>(context, "myContextMenu");
            // OnPopup is not public, so it is invoked by reflection. This runs whatever handler
            // updates the entries, as opening the menu would.
            typeof(ContextMenu).GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { EventArgs.Empty });
            return menu.MenuItems[0].Enabled;
        }

        private static int[] KasbyarIds()
        {
            return Process.GetProcessesByName("Kasbyar").Select(p => p.Id).ToArray();
        }

        private static void End(int id)
        {
            Process process = Process.GetProcessById(id);
            process.Kill();
            process.WaitForExit();
        }

        private static object RunValue()
        {
            // CreateSubKey opens the key and creates it when absent, so the read also works on a
            // profile without a Run key. The value is null when unset.
            using (RegistryKey run = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run"))
            {
                return run.GetValue("KasbyarLauncher");
            }
        }

        [Fact]
        public void EachStartLeavesTheRunValueSet()
        {
            // When no value exists yet, the test expects the executable path of the process
            // running the tests to be registered.
            object expected = RunValue() ?? Application.ExecutablePath;
            new KasbyarContext();
            Assert.Equal(expected, RunValue());
            // A second construction must leave the value unchanged.
            new KasbyarContext();
            Assert.Equal(expected, RunValue());
        }

        [Fact]
        public void FirstEntryStartsKasbyarFromTheLauncherFolderWhereItIs()
        {
            string kasbyar = Path.Combine(LauncherFolder, "Kasbyar.exe");
            MenuItem run = Field<ContextMenu>(new KasbyarContext(), "myContextMenu").MenuItems[0];
            int[] before = KasbyarIds();
            run.PerformClick();
            // With no Kasbyar.exe in the launcher folder, clicking must start nothing.
            Assert.Equal(before, KasbyarIds());

            File.Copy(StubFile, kasbyar, true);
            try
            {
                run.PerformClick();
                // Gives the new process time to appear in the process list.
                Thread.Sleep(500);
                int[] started = KasbyarIds().Except(before).ToArray();
                Array.ForEach(started, End);
                Assert.Single(started);
            }
            finally
            {
                File.Delete(kasbyar);
            }
        }

        [Fact]
        public void FirstEntryIsDisabledWhileKasbyarRuns()
        {
            KasbyarContext context = new KasbyarContext();
            // A Kasbyar process already running would leave the entry disabled and fail this
            // check.
            Assert.Empty(KasbyarIds());
            Assert.True(FirstEntryEnabledOnPopup(context));

            int id = Process.Start(StubFile).Id;
            try
            {
                Thread.Sleep(500);
                Assert.False(FirstEntryEnabledOnPopup(context));
            }
            finally
            {
                End(id);
            }
            // Once the process is killed and waited on, the next popup must enable the entry
            // again.
            Assert.True(FirstEntryEnabledOnPopup(context));
        }

        [Fact]
        public void ExitHidesTheTrayIcon()
        {
            KasbyarContext context = new KasbyarContext();
            // Entry 1 is clicked here, and the icon must end up hidden.
            Field<ContextMenu>(context, "myContextMenu").MenuItems[1].PerformClick();
            Assert.False(Field<NotifyIcon>(context, "trayIcon").Visible);
        }
    }
}
