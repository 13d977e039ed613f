/*
 * Lets a plug-in override connection properties; pluginUsed is passed by ref so the plug-in can
 * set it.
 */
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Interfaces
{
    public interface IPlugInConnectPropertiesOverride
    {
        bool ConnectPropertiesOverride(ConnectionParameter connParams, ref bool pluginUsed);
    }
}
