using CloudAdminAPI.Access;
using CloudAdminAPI.Interfaces;

namespace CloudAdminHost
{
    /// <summary>The Properties window of an item: the pages of its node type, the ShowAlways ones included.</summary>
    public class PropertiesWindow : PagesWindow
    {
        public PropertiesWindow(IBaseItem item)
            : base(item, NodeRolePropertiesAccessor.AddShowAlwaysNodeTypePropertiesToList(item.NodeTypeId, NodeRolePropertiesAccessor.GetNodeTypeProperties(item.NodeTypeId))
                .FindAll(p => !string.IsNullOrEmpty(p.PropertyControlFullname)))
        {
            Text = "Properties of " + item.Text;
        }
    }
}
