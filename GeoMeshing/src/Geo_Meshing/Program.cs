/*
 * Starts the program: enables visual styles, selects GDI text rendering as the default, then runs
 * the Main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    static class Program
    {
        /// <summary>
        /// Main entry point of the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
