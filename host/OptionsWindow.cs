using CloudAdminAPI.Access;
using CloudAdminAPI.BaseIds;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;

namespace CloudAdminHost
{
    /// <summary>
    /// The Options window: the pages registered for the settings node, on the settings item.
    /// User settings are stored for the current user, environment settings for all users.
    /// </summary>
    public class OptionsWindow : PagesWindow
    {
        public OptionsWindow()
            : base(DataAccessor.BaseItemGet(ConfigDataAccessor.SettingsId),
                   NodeRolePropertiesAccessor.GetNodeTypeProperties(NodeTypeIds.Settings)
                       .FindAll(p => p.NodeTypeId == NodeTypeIds.Settings && !string.IsNullOrEmpty(p.PropertyControlFullname)))
        {
            Text = "Options";
        }

        protected override System.Guid NodeTypeId => NodeTypeIds.Settings;

        protected override bool IsPerUser(INodeRoleProperties page) => page.AllowedUsageType == PropertiesAllowedUsageTypes.UserSettings;
    }
}
