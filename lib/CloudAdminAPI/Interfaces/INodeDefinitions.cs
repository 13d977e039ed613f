using System;
using System.Collections.Generic;
using DevExpress.Utils.Svg;

namespace CloudAdminAPI.Interfaces
{
    /// <summary>An image a plug-in registers under an id.</summary>
    public interface IBaseImage
    {
        Guid ImageId { get; }
        string Name { get; }
        SvgImage SvgImage { get; }
    }

    /// <summary>A kind of item in the navigation tree (folder, connection, credential, ...).</summary>
    public interface INodeType
    {
        Guid NodeTypeId { get; }
        string Text { get; }
        Guid ImageId { get; }
    }

    /// <summary>A role an item can take on; it brings the property pages registered for it.</summary>
    public interface INodeRole
    {
        Guid NodeRoleId { get; }
        Guid NodeRoleGroupId { get; }
        string Text { get; }
        Guid ImageId { get; }
        bool ShowAlways { get; }
    }

    /// <summary>The category a role is listed under.</summary>
    public interface INodeRoleGroup
    {
        Guid NodeRoleGroupId { get; }
        string Text { get; }
    }

    /// <summary>
    /// A property page: its id, the node type(s) it belongs to (NodeTypeId, or NodeTypeIdList
    /// when set; Guid.Empty without a list means every node type), the role that brings it, the
    /// editor control's full type name and the data object the page edits.
    /// </summary>
    public interface INodeRoleProperties
    {
        Guid RolePropertiesId { get; }
        Guid NodeTypeId { get; }
        List<Guid> NodeTypeIdList { get; }
        Guid NodeRoleId { get; }
        string PropertyControlFullname { get; }
        DataObjects.PropertiesAllowedUsageTypes AllowedUsageType { get; }
        string Text { get; }
        object PropertyDataObject { get; }
        /// <summary>Type of PropertyDataObject, used to read the page's stored XML back.</summary>
        Type PropertyDataType { get; }
        bool ShowAlways { get; }
        int HelpTopicId { get; }
        bool OnlyUseForAll { get; }
        int AllowedEnvironmentTypes { get; }
    }

    /// <summary>A connection protocol offered by a plug-in.</summary>
    public interface IConnectionProtocol
    {
        DataObjects.ConnectionProtocols Protocol { get; }
        string ProtocolName { get; }
        SvgImage SvgImage { get; }
    }
}
