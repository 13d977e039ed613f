/*
 * Fixed Guids naming the node roles: NodeRole.NodeRoleId carries one, and a property page names
 * the role that brings it through NodeRoleProperties.NodeRoleId.
 */
using System;

namespace CloudAdminAPI.BaseIds
{
    /// <summary>
    /// Ids of the node roles (INodeRole.NodeRoleId) that group property pages.
    /// </summary>
    public static class NodeRoleIds
    {
        /// <summary>
        /// Credentials and KeyFiles have no same-named entry in NodeRoleGroupIds; each role's group
        /// comes only from its NodeRoleGroupId.
        /// </summary>
        public static readonly Guid Credentials = new Guid("cedf9cbe-5d3c-4927-bb1d-db3654dcc441");
        public static readonly Guid EnvironmentSettings = new Guid("f3357724-7717-4f2b-b121-c01775e43295");
        public static readonly Guid General = new Guid("3902c605-f1d3-460d-8c85-68fdaa60c6b1");
        public static readonly Guid KeyFiles = new Guid("3cf7891d-f676-45d6-a318-af66c92a720c");
        public static readonly Guid ProfileSettings = new Guid("603a39ee-3f22-4697-bff1-c53b4f3beeae");
        public static readonly Guid UserSettings = new Guid("d3a815e2-0afe-4624-ac12-c261c2e1c936");
    }
}
