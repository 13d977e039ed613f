using System;

namespace CloudAdminAPI.Interfaces
{
    /// <summary>
    /// An item of the navigation tree: id, parent, node type, caption, image and owner.
    /// </summary>
    public interface IBaseItem
    {
        Guid ItemId { get; set; }
        Guid ParentItemId { get; set; }
        Guid NodeTypeId { get; set; }
        string Text { get; set; }
        string Description { get; set; }
        Guid ImageId { get; set; }
        string ExternalId { get; set; }
        bool Private { get; set; }
        Guid UserId { get; set; }

        /// <summary>
        /// The tree node that shows this item. Dynamic because the same item is shown by
        /// different tree controls whose node classes have no common base.
        /// </summary>
        dynamic GetAssignedNode();

        void SetAssignedNode(object node);
    }

    /// <summary>One stored block of page data: the XML of a page's data object for an item.</summary>
    public interface IPropertiesItemData
    {
        Guid ItemId { get; set; }
        Guid PropertiesId { get; set; }
        Guid UserId { get; set; }
        string XmlData { get; set; }
    }
}
