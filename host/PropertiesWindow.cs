using CloudAdminAPI.Access;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;

namespace CloudAdminHost
{
    /// <summary>The Properties window of an item: the pages of its node type that it holds the role of, the ShowAlways ones included.</summary>
    public class PropertiesWindow : PagesWindow
    {
        public PropertiesWindow(IBaseItem item)
            : base(item, NodeRolePropertiesAccessor.AddShowAlwaysNodeTypePropertiesToList(item.NodeTypeId, NodeRolePropertiesAccessor.GetNodeTypeProperties(item.NodeTypeId))
                .FindAll(p => !string.IsNullOrEmpty(p.PropertyControlFullname) && DataAccessor.HoldsRoleOf(item, p)))
        {
            Text = "Properties of " + item.Text;
        }
    }
}
