using System;
using System.Windows.Forms;

namespace UV8D
{
    static class Program
    {
        /// <summary>
        /// The program's entry point: runs the main window, which holds FormSetup.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
