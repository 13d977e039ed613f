using CloudAdminAPI.Interfaces;
using CloudAdminCommon;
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
}
