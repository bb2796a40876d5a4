using System;
using System.Windows.Forms;

namespace RegistryControlUtility
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. args[0], if given, picks the starting tab.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args));
        }
    }
}
