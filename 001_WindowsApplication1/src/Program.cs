/*
 * Program entry point: enables visual styles and runs an HD32Setup window created with language
 * code 0 as the main form.
 */
#region Using directives

using System;
using System.Windows.Forms;

#endregion

namespace WindowsApplication1
{
    static class Program
    {
        /// <summary>
        /// Main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
		
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new HD32Setup(0));
        }
    }
}
