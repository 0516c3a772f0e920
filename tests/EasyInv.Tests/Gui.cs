using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EasyInv;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EasyInv.Tests
{
    /// <summary>
    /// Drives the program's own windows the way a user does: every test body runs on one UI
    /// thread, and a WinForms timer answers each modal window (a screen or a message box) in
    /// turn while the code that opened it waits.
    /// </summary>
    public static class Gui
    {
        static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Gui()
        {
            Thread UiThread = new Thread(() => { foreach (Action Job in Work.GetConsumingEnumerable()) Job(); });
            UiThread.IsBackground = true;
            UiThread.SetApartmentState(ApartmentState.STA);
            UiThread.Start();
        }

        /// <summary>Runs a test body on the UI thread.</summary>
        public static void Run(Action Body)
        {
            Exception Failure = null;
            ManualResetEvent Done = new ManualResetEvent(false);
            Work.Add(() =>
            {
                try { Body(); }
                catch (Exception e) { Failure = e; }
                finally
                {
                    foreach (Form Left in Application.OpenForms.Cast<Form>().ToList())
                        Left.Dispose();
                    Done.Set();
                }
            });
            Assert.True(Done.WaitOne(TimeSpan.FromMinutes(2)), "the UI thread did not finish");
            if (Failure != null)
                throw new Exception("UI test failed", Failure);
        }

        /// <summary>
        /// Calls Start, which opens a modal window, and answers the windows that come up in the
        /// order of Steps. Each step waits for its window to be the newest visible one.
        /// </summary>
        public static void Drive(Action Start, params Step[] Steps)
        {
            int Next = 0;
            bool Pending = false;
            Exception Failure = null;
            DateTime Deadline = DateTime.Now.AddSeconds(40);
            System.Windows.Forms.Timer Ticker = new System.Windows.Forms.Timer();
            Ticker.Interval = 100;
            Ticker.Tick += (s, e) =>
            {
                if ((Next >= Steps.Length && Failure == null) || Pending)
                    return;
                Form Top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.IsDisposed);
                if (DateTime.Now > Deadline)
                    Failure = Failure ?? new TimeoutException("step " + Next + " waited for " + Steps[Next].Name + ", the newest window is " + (Top == null ? "none" : Top.GetType().Name));
                if (Failure != null)
                {
                    // Give up: close the windows one by one, newest first, so the modal loops end
                    Next = Steps.Length;
                    if (Top != null && Top.GetType().Name.Contains("MessageBox"))
                        Top.DialogResult = DialogResult.Yes;
                    else if (Top != null)
                        Top.Close();
                    return;
                }
                if (Top == null || !Steps[Next].Matches(Top))
                    return;
                Step Current = Steps[Next++];
                // Posted rather than run here: a Mono timer does not tick again while its own
                // handler is running, and the act may open a modal window that later steps answer
                Pending = true;
                Top.BeginInvoke((Action)(() =>
                {
                    Pending = false;
                    try { Current.Act(Top); }
                    catch (Exception ex) { Failure = Failure ?? ex; }
                }));
            };
            Ticker.Start();
            try { Start(); }
            finally { Ticker.Stop(); Ticker.Dispose(); }
            if (Failure != null)
                throw new Exception("driving failed", Failure);
            Assert.True(Next == Steps.Length, "only " + Next + " of " + Steps.Length + " steps were reached");
        }

        /// <summary>Opens the program as Program.Main does and drives it.</summary>
        public static void Start(params Step[] Steps)
        {
            Drive(() => Application.Run(new frmMain()), Steps);
        }

        /// <summary>Clicks a button while Steps answer what it opens.</summary>
        public static void Click(Button TheButton, params Step[] Steps)
        {
            Drive(() => TheButton.PerformClick(), Steps);
        }

        /// <summary>A private or internal field of a form.</summary>
        public static T Get<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
        }

        /// <summary>Calls a private handler of a form, as its control's event would.</summary>
        public static void Call(object Owner, string Name, params object[] Args)
        {
            Owner.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Owner, Args);
        }

        /// <summary>Types into a box key by key: each key goes through the box's KeyPress handlers, and the keys they let through land in it.</summary>
        public static void Type(TextBox Box, string Keys)
        {
            foreach (char Key in Keys)
            {
                KeyPressEventArgs Press = new KeyPressEventArgs(Key);
                Call(Box, "OnKeyPress", Press);
                if (!Press.Handled)
                    Box.AppendText(Key.ToString());
            }
        }

        /// <summary>
        /// A new empty data folder that clsStorage points at, as on a first run.
        /// </summary>
        public static string NewDataDir()
        {
            string Dir = Path.Combine(Path.GetTempPath(), "easyinv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            clsStorage.DataDir = Dir;
            clsStorage.GeneralDir = null;
            clsStorage.Password = null;
            clsStorage.UseProductSKUs = false;
            clsStorage.EmployeesReadOnly = clsStorage.OrdersReadOnly = clsStorage.ProductsReadOnly = clsStorage.CustomersReadOnly = false;
            return Dir;
        }

        /// <summary>
        /// A data folder that has been used before: its location is saved, its folders exist and
        /// it holds the given password (empty for none).
        /// </summary>
        public static string UsedDataDir(string Password = "")
        {
            string Dir = NewDataDir();
            clsStorage.SaveDataLocation(Dir);
            new frmMain().CheckDirs();
            clsStorage.Password = new clsStorage.PasswordClass(Password);
            clsStorage.SavePassword();
            return Dir;
        }

    }

    /// <summary>One window to wait for and what to do with it.</summary>
    public class Step
    {
        public string Name;
        public Func<Form, bool> Matches;
        public Action<Form> Act;

        /// <summary>Waits for a screen of type T.</summary>
        public static Step On<T>(Action<T> Act) where T : Form
        {
            return new Step { Name = typeof(T).Name, Matches = f => f is T, Act = f => Act((T)f) };
        }

        /// <summary>Waits for a message box, checks its text and presses the named button.</summary>
        public static Step Box(string Button = "OK", string Expected = null, Action Before = null)
        {
            return new Step
            {
                Name = "a message box" + (Expected == null ? "" : " saying " + Expected),
                Matches = f => f.GetType().Name.Contains("MessageBox"),
                Act = f =>
                {
                    string Text = Gui.Get<string>(f, "msgbox_text");
                    if (Expected != null)
                        Assert.Contains(Expected, Text);
                    if (Before != null)
                        Before();
                    All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == Button).PerformClick();
                }
            };
        }

        /// <summary>Waits for a common dialog of type T (a folder browser, a print dialog), sets it up and presses OK.</summary>
        public static Step Dialog<T>(Action<T> Act) where T : CommonDialog
        {
            return new Step
            {
                Name = "a " + typeof(T).Name,
                Matches = f => f.GetType().Name == "DialogForm" && Gui.Get<CommonDialog>(f, "owner") is T,
                Act = f =>
                {
                    Act((T)Gui.Get<CommonDialog>(f, "owner"));
                    f.DialogResult = DialogResult.OK;
                }
            };
        }

        public static Step Folder(string Folder)
        {
            return Dialog<FolderBrowserDialog>(d => d.SelectedPath = Folder);
        }

        static IEnumerable<Control> All(Control Parent)
        {
            foreach (Control Child in Parent.Controls)
            {
                yield return Child;
                foreach (Control Grandchild in All(Child))
                    yield return Grandchild;
            }
        }
    }
}
