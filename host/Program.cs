using System;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon;
using CloudAdminCommon.Helper;

namespace CloudAdminHost
{
    /// <summary>
    /// The start: reads the command line as the program does, loads the plug-in, opens the
    /// environment, signs the user in and shows the main window.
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

            var mainWindow = new MainWindow(arguments);
            PlugInLoader.Load((IPlugIn)new PlugInBase());
            try
            {
                Startup.OpenAndSignIn(Startup.GetEnvironment(arguments));
            }
            catch (Exception ex)
            {
                MessagesAccessor.Messages.AddMessage(null, MessageTypes.Error, ex.Message, ex);
                return 1;
            }
            Application.Run(mainWindow);
            return 0;
        }
    }
}
