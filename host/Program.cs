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
    /// environment, signs the user in and shows the main window. A job switch (export, sync,
    /// database, licence) runs its job without a window instead and ends the program.
    /// </summary>
    public static class Program
    {
        /// <summary>The command line of this start; the windows read it ("/readonly" opens pages read-only).</summary>
        public static CmdLineArguments Arguments { get; private set; } = new CmdLineArguments();

        /// <summary>Whether pages and dialogs open read-only ("/readonly").</summary>
        public static bool ReadOnly => Arguments.ReadOnly;

        [STAThread]
        public static int Main(string[] args)
        {
            if (!Prepare(args))
            {
                return 0;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The messages (and, for a window start, the main window as the desktop) are set before
            // portable.xml is read: PortableData reports a file it can't read through them and ends
            // a window start; a job has no desktop to end, so it goes on after the message.
            if (CommandLineJobs.IsJob(Arguments))
            {
                MessagesAccessor.Messages = new ConsoleMessages();
                Startup.ApplyPortableEnvironment(Arguments);
                PlugInLoader.Load((IPlugIn)new PlugInBase());
                try
                {
                    return CommandLineJobs.Run(Arguments);
                }
                catch (Exception ex)
                {
                    MessagesAccessor.Messages.AddMessage(null, MessageTypes.Error, ex.Message, ex);
                    return 1;
                }
            }
            var mainWindow = new MainWindow(Arguments);
            Startup.ApplyPortableEnvironment(Arguments);
            if (mainWindow.IsDisposed)
            {
                return 1;
            }
            if (!Startup.ClaimSingleInstance(Arguments))
            {
                return 0;
            }
            PlugInLoader.Load((IPlugIn)new PlugInBase());
            try
            {
                Startup.OpenAndSignIn(Startup.GetEnvironment(Arguments), Arguments);
                Startup.AfterSignIn(Arguments);
            }
            catch (Exception ex)
            {
                MessagesAccessor.Messages.AddMessage(null, MessageTypes.Error, ex.Message, ex);
                return 1;
            }
            mainWindow.Shown += (s, e) => CommandLineJobs.RunStartAction(mainWindow, Arguments);
            Application.Run(mainWindow);
            Startup.AddSecurityLog(false, true);
            return 0;
        }

        /// <summary>
        /// Reads the command line into Arguments and applies the switches that set up the start;
        /// false after "/?" (the help was shown).
        /// </summary>
        public static bool Prepare(string[] args)
        {
            var arguments = new CmdLineArguments();
            if (!arguments.ReadArguments(args))
            {
                return false;
            }
            Arguments = arguments;
            Startup.ApplySwitches(arguments);
            return true;
        }
    }
}
