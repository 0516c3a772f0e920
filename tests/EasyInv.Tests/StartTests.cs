/*
 * Drives a first start of the app on a fresh data folder holding one saved employee, answering
 * each form through Gui.Start steps in the order the forms appear. It checks that the main
 * window's activity text announces the employee and that the five data folders exist, then starts
 * again expecting the main window alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using EasyInv;
using Xunit;

namespace EasyInv.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartMakesTheFoldersAndShowsTodaysNewEmployee()
        {
            Gui.Run(() =>
            {
                string Dir = Gui.NewDataDir();
                clsStorage.SaveDataLocation(Dir);
                Directory.CreateDirectory(clsStorage.EmployeeDir);
                // Dated today so that start-up has a joining to report; the assertion below quotes
                // this name and ID.
                clsStorage.Employees = new List<clsStorage.EmployeeClass> { new clsStorage.EmployeeClass(1, "Ada Lovelace", DateTime.Today,
                    "", "", "", "", "", "", "", 0, true, "") };
                clsStorage.TotalEmployees = 0;
                clsStorage.TempProducts = new List<clsStorage.TempProductClass>();
                clsStorage.SaveEmployee(0);

                string Activity = null;
                Gui.Start(
                    // No password yet: the offer comes, and the user declines it
                    Step.On<frmPassword>(p => p.btnNoPassword.PerformClick()),
                    Step.On<frmMain>(m => { Activity = m.txtActivity.Text; m.Close(); }));

                Assert.Contains("Ada Lovelace (ID: 1) joined the company as an employee!", Activity);
                // These folders sit under Data inside the chosen directory, not directly in it.
                foreach (string Folder in new[] { "Employees", "Orders", "Products", "Customers", "Other" })
                    Assert.True(Directory.Exists(Path.Combine(Dir, "Data", Folder)), Folder);

                // The declined offer is not made again
                Gui.Start(Step.On<frmMain>(m => m.Close()));
            });
        }
    }
}
