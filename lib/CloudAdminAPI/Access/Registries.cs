using System;
using System.Collections.Generic;
using CloudAdminAPI.DataObjects.Providers;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.Providers;
using CloudAdminAPI.Security;

namespace CloudAdminAPI.Access
{
    // The registries the host fills from the plug-ins (IPlugIn* interfaces) when it loads them.
    // Register appends; a lookup by id returns the first entry registered with that id.

    public static class NodeTypesAccessor
    {
        private static readonly Registry<INodeType> s_NodeTypes = new Registry<INodeType>();

        public static void Register(IEnumerable<INodeType> entries)
        {
            s_NodeTypes.Add(entries);
        }

        /// <summary>The node type with this id, or null.</summary>
        public static INodeType GetNodeType(Guid nodeTypeId)
        {
            return s_NodeTypes.Find(t => t.NodeTypeId == nodeTypeId);
        }
    }

    public static class NodeRolesAccessor
    {
        private static readonly Registry<INodeRole> s_Roles = new Registry<INodeRole>();
        private static readonly Registry<INodeRoleGroup> s_Groups = new Registry<INodeRoleGroup>();

        public static void Register(IEnumerable<INodeRole> entries)
        {
            s_Roles.Add(entries);
        }

        public static void RegisterGroups(IEnumerable<INodeRoleGroup> entries)
        {
            s_Groups.Add(entries);
        }

        /// <summary>Every registered role in registration order (a new list).</summary>
        public static List<INodeRole> GetNodeRoles()
        {
            return s_Roles.FindAll(r => true);
        }

        /// <summary>The role with this id, or null.</summary>
        public static INodeRole GetNodeRole(Guid nodeRoleId)
        {
            return s_Roles.Find(r => r.NodeRoleId == nodeRoleId);
        }

        /// <summary>The role group with this id, or null (some roles name a group nobody registers).</summary>
        public static INodeRoleGroup GetRoleCategoryGroup(Guid nodeRoleGroupId)
        {
            return s_Groups.Find(g => g.NodeRoleGroupId == nodeRoleGroupId);
        }
    }

    public static class NodeRolePropertiesAccessor
    {
        private static readonly Registry<INodeRoleProperties> s_Pages = new Registry<INodeRoleProperties>();

        public static void Register(IEnumerable<INodeRoleProperties> entries)
        {
            s_Pages.Add(entries);
        }

        /// <summary>The pages a role brings to items of a node type (a new list, possibly empty).</summary>
        public static List<INodeRoleProperties> GetNodeRoleProperties(Guid nodeTypeId, Guid nodeRoleId)
        {
            return s_Pages.FindAll(p => p.NodeRoleId == nodeRoleId && NodeTypeScope.AppliesTo(p, nodeTypeId));
        }

        /// <summary>Every page of a node type, whatever role brings it (a new list).</summary>
        public static List<INodeRoleProperties> GetNodeTypeProperties(Guid nodeTypeId)
        {
            return s_Pages.FindAll(p => NodeTypeScope.AppliesTo(p, nodeTypeId));
        }

        /// <summary>The page with this RolePropertiesId, or null.</summary>
        public static INodeRoleProperties GetNodeTypeProperty(Guid rolePropertiesId)
        {
            return s_Pages.Find(p => p.RolePropertiesId == rolePropertiesId);
        }

        /// <summary>
        /// Appends to list the ShowAlways pages of the node type that it does not hold yet and
        /// returns it (a new list when list is null).
        /// </summary>
        public static List<INodeRoleProperties> AddShowAlwaysNodeTypePropertiesToList(Guid nodeTypeId, List<INodeRoleProperties> list)
        {
            list = list ?? new List<INodeRoleProperties>();
            foreach (INodeRoleProperties page in s_Pages.FindAll(p => p.ShowAlways && NodeTypeScope.AppliesTo(p, nodeTypeId)))
            {
                if (!list.Contains(page))
                {
                    list.Add(page);
                }
            }
            return list;
        }
    }

    public static class SecurityTypesAccessor
    {
        private static readonly Registry<ItemSecurityType> s_Types = new Registry<ItemSecurityType>();

        public static void Register(IEnumerable<ItemSecurityType> entries)
        {
            s_Types.Add(entries);
        }

        /// <summary>
        /// The permission types for items of a node type (those registered for it or for
        /// Guid.Empty, i.e. every type), as a new list the caller may sort.
        /// </summary>
        public static List<ItemSecurityType> SecurityTypesGet(Guid nodeTypeId)
        {
            return s_Types.FindAll(t => t.NodeTypeId == nodeTypeId || t.NodeTypeId == Guid.Empty);
        }
    }

    public static class ConnectionProtocolsAccessor
    {
        private static readonly Registry<IConnectionProtocol> s_Protocols = new Registry<IConnectionProtocol>();

        public static void Register(IEnumerable<IConnectionProtocol> entries)
        {
            s_Protocols.Add(entries);
        }

        /// <summary>Every registered protocol in registration order (a new list).</summary>
        public static List<IConnectionProtocol> GetAllProtocols()
        {
            return s_Protocols.FindAll(p => true);
        }
    }
}
