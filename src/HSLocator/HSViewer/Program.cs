using System;
using System.Windows.Forms;

namespace HSLocator.HSViewer
{
    static class Program
    {
        /// <summary>
        /// The program ends when its main window is closed.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
