using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminHost;

namespace CloudAdminCommon.Tests
{
    /// <summary>Loads the plug-in once per test run, as the host does at start.</summary>
    public static class TestHost
    {
        private static readonly object s_Lock = new object();
        private static bool s_Loaded;

        public static void EnsurePlugInLoaded()
        {
            lock (s_Lock)
            {
                if (!s_Loaded)
                {
                    PlugInLoader.Load((IPlugIn)new PlugInBase());
                    s_Loaded = true;
                }
            }
        }
    }

    /// <summary>
    /// A new local environment in a temporary folder, opened and signed in to as the start does;
    /// deleted on Dispose. Test classes that use the store derive from it.
    /// </summary>
    public abstract class TempEnvironment : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "cloudadmin-" + Guid.NewGuid().ToString("N"));
        protected readonly EnvironmentData Environment;

        protected TempEnvironment()
        {
            TestHost.EnsurePlugInLoaded();
            ConfigDataAccessor.SettingsFilePath = Path.Combine(Folder, "settings");
            ProfileAccessor.ProfileFile = Path.Combine(Folder, "settings", "profile.xml");
            Environment = new EnvironmentData { EnvironmentName = "Test", EnvironmentType = EnvironmentTypes.LocalDesktop, ConnectionString = Path.Combine(Folder, "env") };
            Startup.OpenAndSignIn(Environment);
        }

        public virtual void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>Keeps the texts of the program's messages instead of showing them.</summary>
    public class MessageRecorder : IMessages
    {
        public readonly List<string> Texts = new List<string>();
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string text) => Texts.Add(text);
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string caption, string text) => Texts.Add(text);
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string text, Exception exception) => Texts.Add(text);
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string text, Exception exception, bool showPopup) => Texts.Add(text);
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string caption, string text, Exception exception) => Texts.Add(text);
    }
}
