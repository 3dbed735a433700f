using System;
using System.Windows.Forms;

namespace HSLocator.HSViewer
{
    static class Program
    {
        /// <summary>
        /// The program ends when its main window is closed, even while a listing still loads:
        /// Environment.Exit stops the loading threads without raising an abort in them.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
            Environment.Exit(0);
        }
    }
}
