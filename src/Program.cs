using System;
using System.Windows.Forms;

namespace NORDEREN.GallaLin
{
    static class Program
    {
        /// <summary>
        /// Starts the setup tool, or the production tool when started with /prod.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Array.IndexOf(args, "/prod") >= 0 ? (Form)new FormProd() : new FormMain());
        }
    }
}
