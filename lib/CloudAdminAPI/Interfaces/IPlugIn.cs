using System.Collections.Generic;
using CloudAdminAPI.Security;

namespace CloudAdminAPI.Interfaces
{
    /// <summary>
    /// Marks a plug-in assembly's entry class. The host probes the entry for the IPlugIn*
    /// interfaces below and feeds what they return into the registries in CloudAdminAPI.Access.
    /// </summary>
    public interface IPlugIn
    {
    }

    public interface IPlugInNodeTypes
    {
        /// <summary>Node types for NodeTypesAccessor.</summary>
        List<INodeType> GetPlugInNodeTypes();
    }

    public interface IPlugInImages
    {
        List<IBaseImage> GetPlugInImages();
    }

    public interface IPlugInNodeRoleProperties
    {
        /// <summary>Property pages for NodeRolePropertiesAccessor.</summary>
        List<INodeRoleProperties> GetPlugInNodeRoleProperties();
    }

    public interface IPlugInNodeRoles
    {
        /// <summary>Roles for NodeRolesAccessor.</summary>
        List<INodeRole> GetPlugInNodeRoles();
    }

    public interface IPlugInNodeRoleGroups
    {
        /// <summary>Role groups for NodeRolesAccessor.</summary>
        List<INodeRoleGroup> GetPlugInNodeRoleGroups();
    }

    public interface IPlugInSecurityTypes
    {
        /// <summary>Permission types for SecurityTypesAccessor.</summary>
        List<ItemSecurityType> GetPlugInSecurityTypes();
    }

    public interface IPlugInProtocols
    {
        /// <summary>Connection protocols for ConnectionProtocolsAccessor.</summary>
        List<IConnectionProtocol> GetPlugInProtocols();
    }

    public interface IPlugInNodeRelations
    {
    }

    public interface IPlugInExtensionMenus
    {
    }

    public interface IPlugInNodeDoubleClick
    {
    }

    public interface IPlugInCheckReferenceIds
    {
    }

    public interface IPlugInConnectionPort
    {
    }

    public interface IPlugInLoadAllComplete
    {
    }

    public interface IPlugInEnvironmentLoadCompleted
    {
    }
}
