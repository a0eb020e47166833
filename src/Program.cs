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
            Application.Run(new Form1());
        }
    }
}
