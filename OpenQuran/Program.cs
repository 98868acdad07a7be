using System;
using System.Windows.Forms;

namespace OpenQuran
{
    static class Program
    {
        /// <summary>
        /// The first argument, a .oq file that the association opens, is shown once Form1 has loaded.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(mainWindow(args));
        }

        internal static Form1 mainWindow(string[] args)
        {
            Form1 form1 = new Form1();
            if (args.Length > 0) form1.startFile = args[0];
            return form1;
        }
    }
}
