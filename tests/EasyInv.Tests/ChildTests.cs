/*
 * Runs jobs that end the process, or that must start before any printer list is read, in a
 * separate Mono C# shell process, then checks what that process prints and how it exits. RunChild
 * starts one of this class's public static methods in the child and collects its combined output.
 * Each such method drives the program through Gui and prints a marker line after it, and Said
 * prints a message box's text just before pressing OK. A missing "STILL RUNNING" shows the process
 * ended inside the answered box, and a present "PROGRAM WENT ON" shows it did not.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using EasyInv;
using Xunit;

namespace EasyInv.Tests
{
    /// <summary>
    /// Jobs that end the whole process, or that need a process which has never seen a printer
    /// (Mono keeps the printer list it read first), run the program in a child process through
    /// Mono's C# shell; the child prints each message box it answers.
    /// </summary>
    public class ChildTests
    {
        /// <summary>
        /// Method must name a public static parameterless method of this class, since the child
        /// evaluates a call to it by name; ExitCode is set only after the child ends within 90
        /// seconds.
        /// </summary>
        static string RunChild(string Method, out int ExitCode)
        {
            // The build folder, not the test runner's shadow copy
            string Folder = Path.GetDirectoryName(new Uri(typeof(ChildTests).Assembly.CodeBase).LocalPath);
            ProcessStartInfo Info = new ProcessStartInfo("csharp", "-r:" + Path.Combine(Folder, "EasyInv.Tests.dll") + " -e \"EasyInv.Tests.ChildTests." + Method + "();\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // Puts the build folder on Mono's assembly search path so the child can load the
            // assemblies the test assembly references.
            Info.EnvironmentVariables["MONO_PATH"] = Folder;
            using (Process Child = Process.Start(Info))
            {
                // Standard output is read to its end first and standard error after it, so every
                // stdout line comes before any stderr line in the returned text.
                string Output = Child.StandardOutput.ReadToEnd() + Child.StandardError.ReadToEnd();
                Assert.True(Child.WaitForExit(90000), "the child did not end");
                ExitCode = Child.ExitCode;
                return Output;
            }
        }

        static Step Said(string Expected)
        {
            // The line is printed before OK is pressed, so it reaches the output even when
            // pressing OK ends the process.
            return Step.Box("OK", Expected, () => Console.WriteLine("ANSWERED: " + Expected));
        }

        public static void WrongPasswordForANewDataFolder()
        {
            Gui.Run(() =>
            {
                // The folder with its own password is made first; the second call leaves an
                // unlocked folder current, so the program opens straight to the menu.
                string Other = Gui.UsedDataDir("otherpw1");
                Gui.UsedDataDir();
                Gui.Start(
                    Step.On<frmMain>(m => m.btnSettings.PerformClick()),
                    Step.On<frmSettings>(s => { Gui.Get<TextBox>(s, "txtDataFolder").Text = Other; Gui.Call(s, "txtDataFolder_Leave", s, EventArgs.Empty); }),
                    Step.Box("Yes", "EasyInv will need to load the new data"),
                    Step.Box("OK", "Your new EasyInv data location has been saved!"),
                    Step.On<frmInputBox>(i => { i.txtInput.Text = "wrong123"; i.btnSubmit.PerformClick(); }),
                    Said("The inputted password was incorrect. The application will now close."));
            });
            // Reached only if answering the box did not end the process.
            Console.WriteLine("STILL RUNNING");
        }

        [Fact]
        public void AWrongPasswordForANewDataFolderEndsTheProgram()
        {
            int ExitCode;
            string Output = RunChild("WrongPasswordForANewDataFolder", out ExitCode);
            Assert.Contains("ANSWERED: The inputted password was incorrect.", Output);
            Assert.DoesNotContain("STILL RUNNING", Output);
            // The process ends with code 0 here, not with a failure code.
            Assert.Equal(0, ExitCode);
        }

        public static void PrintWithNoPrinter()
        {
            Gui.Run(() =>
            {
                RecordTests.Seed(new object[] { "Widget", 2.0, 5.0, 3 });
                Gui.Start(
                    Step.On<frmMain>(m => m.btnProducts.PerformClick()),
                    Step.On<frmProducts>(f => f.btnPrintInventory.PerformClick()),
                    Step.Dialog<PrintDialog>(d => { }),
                    Said("The document could not be printed. Please make sure your computer is connected to the printer"),
                    Step.On<frmProducts>(f => f.Close()),
                    Step.On<frmMain>(m => m.Close()));
            });
            Console.WriteLine("PROGRAM WENT ON");
        }

        [Fact]
        public void PrintingWithoutAReachablePrinterSaysSoAndGoesOn()
        {
            // The printer is out of reach while CUPS is stopped
            Process.Start("pkill", "-x cupsd").WaitForExit();
            int ExitCode;
            string Output;
            // cupsd is started again in finally, so later print tests find the printer even when
            // the child fails or times out.
            try { Output = RunChild("PrintWithNoPrinter", out ExitCode); }
            finally { Process.Start("cupsd").WaitForExit(); }
            Assert.Contains("ANSWERED: The document could not be printed.", Output);
            Assert.Contains("PROGRAM WENT ON", Output);
        }
    }
}
