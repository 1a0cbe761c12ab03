using System;
using System.Windows.Forms;

namespace RecursiveMazeMain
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
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the main form closes. STAThread is needed for the file dialogs used
            // by MazeDoc.
            Application.Run(new RMGMainForm());
        }
    }
}
