using System;
using System.Windows.Forms;
using CloudAdminCommon.Helper;

namespace CloudAdminHost
{
    /// <summary>
    /// The start: reads the command line as the program does, then shows the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            var arguments = new CmdLineArguments();
            if (!arguments.ReadArguments(args))
            {
                return 0;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow(arguments));
            return 0;
        }
    }
}
