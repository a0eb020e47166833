/*
 * Entry point: it sets visual styles before any window is created, builds Form1, and runs it only
 * if construction did not already dispose it.
 */
using System;
using System.Windows.Forms;

namespace Fivem_Hile_Kontrol
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1();
            if (!form.IsDisposed) Application.Run(form);
        }
    }
}
