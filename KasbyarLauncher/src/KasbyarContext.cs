/*
 * Shows a tray icon whose menu starts Kasbyar.exe from the launcher's own folder or exits the
 * launcher, and adds the launcher to the current user's run-at-login list. Each time the menu
 * opens, the Popup handler disables the first item while a process named Kasbyar is running, so
 * the order of items added in the constructor matters.
 */
using Microsoft.Win32;
using System.Diagnostics;
using System;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Security.Policy;
using System.Resources;
using KasbyarLauncher.Properties;
namespace KasbyarLauncher
{
    public class KasbyarContext : ApplicationContext
    {
        private NotifyIcon trayIcon;
        private ContextMenu myContextMenu;
        public KasbyarContext()
        {
            myContextMenu = new ContextMenu();
            myContextMenu.MenuItems.Add(new MenuItem("اجرای کسب یار", RunKasbyar));
            myContextMenu.MenuItems.Add(new MenuItem("خروج", Exit));
            myContextMenu.Popup += myContextMenu_Popup;
            trayIcon = new NotifyIcon()
            {
                Icon = Resources.AppIcon,
                ContextMenu = myContextMenu,
                Visible = true,
                Text = "Kasbyar",


            };
            // CreateSubKey opens the key for writing, and creates it where it is absent.
            RegistryKey rkApp = Registry.CurrentUser.CreateSubKey
                                  ("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
            // The Run value is added where it is missing and kept where it exists, so run-at-login
            // stays on, also when the launcher was started by it.
            if (rkApp.GetValue("KasbyarLauncher") == null)
            {
                rkApp.SetValue("KasbyarLauncher",
                               Application.ExecutablePath);
            }
            rkApp.Close();
        }

        private void myContextMenu_Popup(object sender, EventArgs e)
        {
            ContextMenu menu = sender as ContextMenu;
            // Index 0 is the item bound to RunKasbyar, because it is added first; the check
            // repeats on every popup, so the item reflects the current process list.
            menu.MenuItems[0].Enabled = !IsRunProcess("Kasbyar");
        }
        private void RunKasbyar(object sender, EventArgs e)
        {
            string startPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Path.Combine gets only one argument here, so the path comes from plain
            // concatenation: folder "C:\App" gives "C:\App\Kasbyar.exe".
            string kasbyarFile = Path.Combine(startPath + @"\Kasbyar.exe");
            // When the file is absent the click does nothing and shows no message.
            if (File.Exists(kasbyarFile))
            {
                Process.Start(kasbyarFile);
            }
        }
        private void Exit(object sender, EventArgs e)
        {

            // The icon is hidden before the message loop ends so it does not stay in the tray
            // after exit.
            trayIcon.Visible = false;
            Application.Exit();

        }

        private bool IsRunProcess(string pProcessName)
        {
            // Both sides are lower-cased, so "KASBYAR" matches "Kasbyar"; a name with ".exe"
            // appended also counts.
            var processes =
                from process in Process.GetProcesses()
                where process.ProcessName.ToLower() == pProcessName.ToLower() ||
                                   process.ProcessName.ToLower() == pProcessName.ToLower() + ".exe"
                select process;

            return processes.Count() > 0;
        }
    }
}
