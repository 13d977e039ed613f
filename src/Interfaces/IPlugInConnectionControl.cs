/*
 * Plug-in contracts: supply a client control for a connection protocol, provide an extension menu,
 * and resolve credentials from an external system.
 */
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;
using CloudAdminAPI.DataObjects;
using DevExpress.XtraTab;
using CloudAdminResources = eltaLix.CloudAdmin.Resources.Language;
using CloudAdminCommonResources = eltaLix.CloudAdmin.Resources.LanguageCommon;

namespace CloudAdminCommon.Interfaces
{
    public interface IPlugInConnectionControl
    {
        IClientControl GetClientControl(ConnectionProtocols protocol);
    }

    public interface IPlugInConnectionControlMenuExtension
    {
        ExtensionMenu ExtensionMenu { get; }
    }

    public interface IPlugInResolveCredExternal
    {
        /// <summary>
        /// Besides the returned string, the credential properties and the error text come back
        /// through the ref parameters, so callers must pass variables they read afterwards.
        /// </summary>
        string GetCredentials(string externalSystem, IBaseItem baseItem, ref CredentialsProperties credProps, ref string errorMessage);
    }
}
