using System;
using System.Collections.Generic;
using CloudAdminAPI.Interfaces;

namespace CloudAdminAPI.DataObjects
{
    /// <summary>The stored record of a tree item.</summary>
    public class BaseItem : IBaseItem, ICloneable
    {
        private object m_AssignedNode;

        public Guid ItemId { get; set; }
        public Guid ParentItemId { get; set; }
        public Guid NodeTypeId { get; set; }
        public string Text { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public Guid ImageId { get; set; }
        public string ExternalId { get; set; } = string.Empty;
        public bool Private { get; set; }
        public Guid UserId { get; set; }
        public List<PropertiesItemUsage> PropertiesUsage { get; set; } = new List<PropertiesItemUsage>();

        public dynamic GetAssignedNode()
        {
            return m_AssignedNode;
        }

        public void SetAssignedNode(object node)
        {
            m_AssignedNode = node;
        }

        /// <summary>A copy with its own PropertiesUsage list; the assigned node is shared.</summary>
        public object Clone()
        {
            var copy = (BaseItem)MemberwiseClone();
            copy.PropertiesUsage = PropertiesUsage == null ? null : new List<PropertiesItemUsage>(PropertiesUsage);
            return copy;
        }

        /// <summary>Equal when every stored field is equal.</summary>
        public override bool Equals(object obj)
        {
            return obj is BaseItem other
                && ItemId == other.ItemId
                && ParentItemId == other.ParentItemId
                && NodeTypeId == other.NodeTypeId
                && Text == other.Text
                && Description == other.Description
                && ImageId == other.ImageId
                && ExternalId == other.ExternalId
                && Private == other.Private
                && UserId == other.UserId;
        }

        public override int GetHashCode()
        {
            return ItemId.GetHashCode();
        }
    }

    /// <summary>How an item uses one property page (PropertiesId).</summary>
    public class PropertiesItemUsage
    {
        public Guid PropertiesId { get; set; }
        public PropertiesUsageTypes UsageType { get; set; }
    }

    public enum PropertiesUsageTypes
    {
        Ignore,
        Use
    }

    public class PropertiesItemData : IPropertiesItemData
    {
        public Guid ItemId { get; set; }
        public Guid PropertiesId { get; set; }
        public Guid UserId { get; set; }
        public string XmlData { get; set; } = string.Empty;
    }

    /// <summary>The page data in force for an item, its own or inherited (XmlData of the page's data object).</summary>
    public class ActiveDataForItemProperties
    {
        public string XmlData { get; set; } = string.Empty;
    }

    /// <summary>Who has an item locked or connected (StateType is one of BaseIds.ItemStateTypes).</summary>
    public class ItemStateProperties
    {
        public Guid StateType { get; set; }
        public Guid UserId { get; set; }
        public string UserName { get; set; } = string.Empty;
    }
}
