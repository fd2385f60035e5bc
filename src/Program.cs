using System;
using System.Windows.Forms;

namespace DIIOToolbox
{
    static class Program
    {
        /// <summary>
        /// The program is the one form; everything else starts from its Load.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainDisplayWindow());
        }
    }
}
