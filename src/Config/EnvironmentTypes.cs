using CloudAdminAPI.DataObjects;

namespace CloudAdminCommon.Config
{
    /// <summary>
    /// Where the environment settings are stored and read from.
    /// </summary>
    public enum EnvironmentTypes { File, Database, Http };
}
