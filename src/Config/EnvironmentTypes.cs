using CloudAdminAPI.DataObjects;

namespace CloudAdminCommon.Config
{
    /// <summary>
    /// Where the environment settings are stored and read from. LocalDesktop is kept in files on
    /// this machine.
    /// </summary>
    public enum EnvironmentTypes { File, Database, Http, LocalDesktop, Team, Cloud };
}
