using System;
using System.Windows.Forms;

namespace EasyInv
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: opens the main menu.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
