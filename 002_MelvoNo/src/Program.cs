using System;
using System.Windows.Forms;

namespace MelvoNo
{
    static class Program
    {
        /// <summary>
        /// The configurator's start. The installer passes the argument "Installation"; nothing reads it.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmClientConfigurator());
        }
    }
}
