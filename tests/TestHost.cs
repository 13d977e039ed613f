using System;
using System.IO;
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
}
