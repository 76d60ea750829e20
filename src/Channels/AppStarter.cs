/*
 * Runs the main SolraRo form as the Windows Forms application; if setting it up or running it
 * throws, a fresh form is run once more without the style and rendering setup.
 */
using System;
using System.Windows.Forms;

namespace Channels
{
    static class AppStarter
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new SolraRo.anaForm());
            }
            catch (Exception)
            {
                Application.Run(new SolraRo.anaForm());
            }
            
        }
    }
}
