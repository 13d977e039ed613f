/*
 * Plain settable classes implementing the interfaces of INodeDefinitions, so they can be returned
 * from the IPlugIn* methods. Ids link them: a role names its group, a page names its role and node
 * types, and types and roles name an image.
 */
using System;
using System.Collections.Generic;
using CloudAdminAPI.Interfaces;
using DevExpress.Utils.Svg;

namespace CloudAdminAPI.DataObjects
{
    public class BaseImage : IBaseImage
    {
        public Guid ImageId { get; set; }
        public string Name { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    public class NodeType : INodeType
    {
        public Guid NodeTypeId { get; set; }
        public string Text { get; set; }
        public Guid ImageId { get; set; }
    }

    public class NodeRole : INodeRole
    {
        public Guid NodeRoleId { get; set; }
        public Guid NodeRoleGroupId { get; set; }
        public string Text { get; set; }
        public Guid ImageId { get; set; }
        public bool ShowAlways { get; set; }
    }

    public class NodeRoleGroup : INodeRoleGroup
    {
        public Guid NodeRoleGroupId { get; set; }
        public string Text { get; set; }
    }

    public class NodeRoleProperties : INodeRoleProperties
    {
        public Guid RolePropertiesId { get; set; }
        public Guid NodeTypeId { get; set; }
        /// <summary>
        /// When non-empty, this replaces NodeTypeId in NodeTypeScope.AppliesTo; null and an empty
        /// list both fall back to NodeTypeId.
        /// </summary>
        public List<Guid> NodeTypeIdList { get; set; }
        public Guid NodeRoleId { get; set; }
        public string PropertyControlFullname { get; set; } = string.Empty;
        public PropertiesAllowedUsageTypes AllowedUsageType { get; set; }
        public string Text { get; set; } = string.Empty;
        public object PropertyDataObject { get; set; }
        /// <summary>
        /// Derived, not stored: it is null until PropertyDataObject is set, and it gives the
        /// runtime type of the assigned object, so a subclass instance yields the subclass type.
        /// </summary>
        public Type PropertyDataType => PropertyDataObject?.GetType();
        public bool ShowAlways { get; set; }
        public int HelpTopicId { get; set; }
        public bool OnlyUseForAll { get; set; }
        public int AllowedEnvironmentTypes { get; set; }
    }

    /// <summary>Where a property page may be used: on the item itself, on folders, or in settings.</summary>
    public enum PropertiesAllowedUsageTypes
    {
        General,
        Folder,
        FolderAndGeneral,
        Settings,
        UserSettings
    }
}
