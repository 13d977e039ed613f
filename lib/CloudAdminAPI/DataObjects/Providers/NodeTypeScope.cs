using System;
using CloudAdminAPI.Interfaces;

namespace CloudAdminAPI.DataObjects.Providers
{
    /// <summary>Which node types a property page belongs to.</summary>
    internal static class NodeTypeScope
    {
        /// <summary>
        /// True when the page is listed for the node type in NodeTypeIdList, or (without a list)
        /// its NodeTypeId is the node type or Guid.Empty, which stands for every node type.
        /// </summary>
        public static bool AppliesTo(INodeRoleProperties page, Guid nodeTypeId)
        {
            if (page.NodeTypeIdList != null && page.NodeTypeIdList.Count > 0)
            {
                return page.NodeTypeIdList.Contains(nodeTypeId);
            }
            return page.NodeTypeId == nodeTypeId || page.NodeTypeId == Guid.Empty;
        }
    }
}
