/*
 * Handles minimizing the main form to the system tray and keeps two persisted flags.
 * LoadTraySettings reads these flags from a text file in the data directory, and SaveTraySettings
 * writes them or deletes the file. MinimizeToTray hides the form behind a new notification icon,
 * whose Open, Exit and double-click handlers restore the form or end the program. The icon field
 * is set only by MinimizeToTray, so the handlers depend on it having run first.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace EasyInv
{
    public class clsSystemTray
    {
        /// <summary>
        /// Holds two lines: the tray flag, then the message flag.
        /// </summary>
        public string TraySettingsPath;
        public bool UsesSystemTray;
        public bool HasShownTrayMsg;

        private NotifyIcon NoProbIcon;
        private frmMain MainMenu;

        public clsSystemTray(frmMain main)
        {
            MainMenu = main;
            TraySettingsPath = clsStorage.DataDir + "\\traysettings.txt";
        }

        public void LoadTraySettings()
        {
            if (!File.Exists(TraySettingsPath))
            {
                UsesSystemTray = false;
                HasShownTrayMsg = false;
            }
            else
            {
                using (StreamReader reader = new StreamReader(TraySettingsPath))
                {
                    // Convert.ToBoolean accepts "True" or "False" in any case and returns false
                    // for a missing line. Any other text throws a FormatException.
                    UsesSystemTray = Convert.ToBoolean(reader.ReadLine());
                    HasShownTrayMsg = Convert.ToBoolean(reader.ReadLine());

                    reader.Close();
                    reader.Dispose();
                }
            }
        }

        public void SaveTraySettings(bool UsesTray, bool ShownMessage)
        {
            UsesSystemTray = UsesTray;
            HasShownTrayMsg = ShownMessage;

            // When the tray is off, the file is removed, so the shown-message flag is lost as
            // well, and the next load reports both flags as false.
            if (UsesTray)
            {
                using (StreamWriter writer = new StreamWriter(TraySettingsPath))
                {
                    writer.WriteLine(UsesTray);
                    writer.WriteLine(ShownMessage);

                    writer.Flush();
                    writer.Close();
                    writer.Dispose();
                }
            }
            else
                File.Delete(TraySettingsPath);
        }

        public void MinimizeToTray()
        {
            MainMenu.WindowState = FormWindowState.Minimized;
            MainMenu.Visible = false;

            // A new icon is built on every minimize, and ShowEasyInv disposes of it.
            NoProbIcon = new NotifyIcon();

            ContextMenu context = new ContextMenu();
            context.MenuItems.Add("Open", MenuItemOpen);
            context.MenuItems.Add("Exit", MenuItemExit);

            NoProbIcon.ContextMenu = context;
            NoProbIcon.Icon = MainMenu.Icon;
            NoProbIcon.Visible = true;

            if (!HasShownTrayMsg)
            {
                NoProbIcon.BalloonTipText = "EasyInv is now running in the system tray.";
                NoProbIcon.ShowBalloonTip(0);
                // Saving true for both flags means the balloon appears only once across runs.
                SaveTraySettings(true, true);
            }

            NoProbIcon.MouseDoubleClick += IconDoubleClick;
        }

        private void ShowEasyInv()
        {
            MainMenu.Visible = true;
            MainMenu.WindowState = FormWindowState.Normal;
            MainMenu.Show();
            // Disposing removes the icon from the notification area; without it a stale icon would
            // remain. Its menu is built anew with the next icon.
            NoProbIcon.ContextMenu.Dispose();
            NoProbIcon.Dispose();
        }

        public void IconDoubleClick(object sender, EventArgs e) { ShowEasyInv(); }
        public void MenuItemOpen(object sender, EventArgs e) { ShowEasyInv(); }
        public void MenuItemExit(object sender, EventArgs e)
        {
            // Disposing of the icon removes it from the notification area before the program ends.
            NoProbIcon.Dispose();
            clsStorage.EndProgram();
        }
    }
}
