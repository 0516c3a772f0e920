/*
 * Exercises the settings screen and the program's close through the same Gui and Step helpers. The
 * tests cover the SKU flag kept in a settings file, moving to another password-protected data
 * folder, minimizing to the tray, and saving records on exit. Tick sets a checkbox, calls its
 * click handler by name, because setting Checked does not raise Click, and closes the settings
 * screen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EasyInv;
using Xunit;

namespace EasyInv.Tests
{
    public class SettingsTests
    {
        static Step Tick(string Box, bool Value)
        {
            return Step.On<frmSettings>(s =>
            {
                Gui.Get<CheckBox>(s, Box).Checked = Value;
                Gui.Call(s, Box + "_Click", s, EventArgs.Empty);
                s.Close();
            });
        }

        [Fact]
        public void UseProductSkusIsWrittenOnClosingAndReadAtTheNextStart()
        {
            Gui.Run(() =>
            {
                RecordTests.Seed(new object[] { "Widget", 2.0, 5.0, 3 });
                // Backslashes are turned into forward slashes before the path is passed to
                // File.Exists.
                string SettingsFile = clsStorage.SettingsDir.Replace('\\', '/');

                Gui.Start(
                    Step.On<frmMain>(m => m.btnSettings.PerformClick()),
                    Tick("chkProductSkus", true),
                    Step.On<frmMain>(m => { Assert.True(File.Exists(SettingsFile)); m.btnProducts.PerformClick(); }),
                    Step.On<frmProducts>(f => { f.lstProducts.SelectedIndex = 0; Assert.True(f.btnProductSKUs.Enabled); f.Close(); }),
                    Step.On<frmMain>(m => m.Close()));

                // The flag is cleared in memory, so seeing it true at the next start proves it was
                // read back from the file.
                clsStorage.UseProductSKUs = false;
                Gui.Start(
                    Step.On<frmMain>(m => { Assert.True(clsStorage.UseProductSKUs); m.btnSettings.PerformClick(); }),
                    Tick("chkProductSkus", false),
                    Step.On<frmMain>(m => m.Close()));

                // Turning the option off removes the settings file rather than writing false into
                // it.
                Assert.False(File.Exists(SettingsFile));
            });
        }

        [Fact]
        public void ChangingTheDataFolderLoadsItsRecordsBehindItsPassword()
        {
            Gui.Run(() =>
            {
                // The other folder has a customer and a password of its own
                string Other = Gui.UsedDataDir("otherpw1");
                // The customer list is replaced, and its total reset, so that only Edsger is saved
                // into the other folder.
                clsStorage.TempProducts = new List<clsStorage.TempProductClass>();
                clsStorage.Customers = new List<clsStorage.CustomerClass> { new clsStorage.CustomerClass(1, "Edsger", "", "", "", "", "", "", "", 0, "") };
                clsStorage.TotalCustomers = 0;
                clsStorage.SaveCustomer(0);
                // The first folder is prepared last, so it is the one in use when the program
                // starts.
                string First = Gui.UsedDataDir();
                // The Orders folder is removed to show that loading the other folder creates it
                // again.
                Directory.Delete(Path.Combine(Other, "Data", "Orders"));

                Gui.Start(
                    Step.On<frmMain>(m => m.btnSettings.PerformClick()),
                    Step.On<frmSettings>(s => { Gui.Get<TextBox>(s, "txtDataFolder").Text = First + "-missing"; Gui.Call(s, "txtDataFolder_Leave", s, EventArgs.Empty); }),
                    Step.Box("OK", "The folder you have specified does not exist!"),
                    Step.On<frmSettings>(s => { Gui.Get<TextBox>(s, "txtDataFolder").Text = Other; Gui.Call(s, "txtDataFolder_Leave", s, EventArgs.Empty); }),
                    Step.Box("Yes", "EasyInv will need to load the new data"),
                    Step.Box("OK", "Your new EasyInv data location has been saved!"),
                    Step.On<frmInputBox>(i => { i.txtInput.Text = "otherpw1"; i.btnSubmit.PerformClick(); }),
                    Step.Box("OK", "Loading complete!"),
                    Step.On<frmSettings>(s => s.Close()),
                    Step.On<frmMain>(m =>
                    {
                        Assert.Equal("Edsger", clsStorage.Customers[0].Name);
                        Assert.Equal("Change password", m.btnPassword.Text);
                        Assert.True(Directory.Exists(Path.Combine(Other, "Data", "Orders")));
                        // The first folder's datainfo.txt now holds the other folder's path on its
                        // first line.
                        Assert.Equal(Other, File.ReadAllLines(Path.Combine(First, "datainfo.txt"))[0]);
                        m.Close();
                    }));
            });
        }

        [Fact]
        public void WithTheTraySettingClosingTheMenuMinimizesItToTheTray()
        {
            Gui.Run(() =>
            {
                // Seeds no products; the tray test needs only the employee and customer.
                RecordTests.Seed();

                Gui.Start(
                    Step.On<frmMain>(m => m.btnSettings.PerformClick()),
                    Tick("chkTray", true),
                    Step.On<frmMain>(m =>
                    {
                        clsSystemTray Tray = Gui.Get<clsSystemTray>(m, "tray");
                        m.Close();
                        // With the tray option on, closing only hides the main menu and shows the
                        // tray icon.
                        Assert.False(m.Visible);
                        NotifyIcon Icon = Gui.Get<NotifyIcon>(Tray, "NoProbIcon");
                        Assert.True(Icon.Visible);
                        Assert.Equal("EasyInv is now running in the system tray.", Icon.BalloonTipText);
                        Assert.Equal(new[] { "Open", "Exit" }, Icon.ContextMenu.MenuItems.Cast<MenuItem>().Select(i => i.Text));

                        Icon.ContextMenu.MenuItems[0].PerformClick();
                        Assert.True(m.Visible);

                        // The note shows the first time only
                        m.Close();
                        Icon = Gui.Get<NotifyIcon>(Tray, "NoProbIcon");
                        // The balloon note is empty the second time, so it is shown only once.
                        Assert.Equal("", Icon.BalloonTipText);
                        // The tray's Exit item ends the program, which disposes the main menu.
                        Icon.ContextMenu.MenuItems[1].PerformClick();
                    }));

                Assert.True(clsStorage.MainMenu.IsDisposed);
                // Both tray settings were written as True.
                Assert.Equal(new[] { "True", "True" }, File.ReadAllLines(clsStorage.DataDir + "/traysettings.txt"));
            });
        }

        [Fact]
        public void ClosingTheMenuSavesTheRecordsAndEndsTheProgram()
        {
            Gui.Run(() =>
            {
                RecordTests.Seed(new object[] { "Widget", 2.0, 5.0, 3 });

                Gui.Start(Step.On<frmMain>(m =>
                {
                    // Records changed in memory only
                    clsStorage.Employees[0].Name = "Ada Byron";
                    clsStorage.Products[0].Name = "Gizmo";
                    clsStorage.Customers[0].Name = "Grace B.";
                    m.Close();
                }));

                // After the main menu closes, no form stays visible.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Visible);
                // The data location and maximum values are loaded before the records, matching the
                // order used here to read the saved data back.
                clsStorage.LoadDataLocation();
                clsStorage.SetMaxValues();
                clsStorage.LoadEmployees();
                clsStorage.LoadProducts();
                clsStorage.LoadCustomers();
                Assert.Equal("Ada Byron", clsStorage.Employees[0].Name);
                Assert.Equal("Gizmo", clsStorage.Products[0].Name);
                Assert.Equal("Grace B.", clsStorage.Customers[0].Name);
            });
        }
    }
}
