/*
 * Turns a node role on or off in a properties dialog.
 */
using CloudAdminAPI.Interfaces;

namespace CloudAdminCommon.Interfaces
{
    public interface IPropertiesDialogRoleAccessor
    {
        void SetNodeRole(INodeRole nodeRole, bool active);
    }
}
