/*
 * Exposes a settable base item for node role properties.
 */
namespace CloudAdminCommon.Interfaces
{
    public interface INodeRolePropertiesBaseItemAccess
    {
        CloudAdminAPI.Interfaces.IBaseItem BaseItem { get; set; }
    }
}
