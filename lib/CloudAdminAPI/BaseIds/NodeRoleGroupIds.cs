/*
 * Fixed Guids naming the role groups: a role points at its group through NodeRole.NodeRoleGroupId,
 * and the matching NodeRoleGroup carries the same Guid in its own NodeRoleGroupId.
 */
using System;

namespace CloudAdminAPI.BaseIds
{
    /// <summary>
    /// Ids of the role groups (INodeRoleGroup.NodeRoleGroupId).
    /// </summary>
    public static class NodeRoleGroupIds
    {
        public static readonly Guid CredFolder_PasswordSource = new Guid("ce140e44-3739-47ad-b0cc-50c83af85cdf");
        /// <summary>
        /// These values differ from the NodeRoleIds entries of the same name, so a role id compared
        /// with a group id never matches.
        /// </summary>
        public static readonly Guid EnvironmentSettings = new Guid("528392ee-815d-4e9b-bd2a-6a3739dcd984");
        public static readonly Guid General = new Guid("f66b4450-0435-4281-9169-4417968bda4a");
        public static readonly Guid ProfileSettings = new Guid("5d43671e-4d6e-4a0f-ae74-e18cdb45489e");
        public static readonly Guid RemoteAccess = new Guid("eb354feb-9d68-4b9c-b3e0-a386459041f4");
        public static readonly Guid UserSettings = new Guid("4cde08fe-a49f-4de0-a202-3aec211db6f2");
        public static readonly Guid Virtualization = new Guid("fbe0cbef-27f1-4ec1-b4df-978d5397c363");
    }
}
