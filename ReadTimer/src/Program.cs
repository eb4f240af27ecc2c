using System;
using System.Windows.Forms;

namespace ReadTimer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it precedes the form.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ReadTimer());
        }
    }
}
