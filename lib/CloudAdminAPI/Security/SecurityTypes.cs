using System;
using System.Collections.Generic;

namespace CloudAdminAPI.Security
{
    /// <summary>
    /// A permission that can be granted on items of a node type (Guid.Empty: every node type).
    /// SecurityIdent is the stored key; GroupText and ResourceText are the captions the security
    /// page shows. Checking it also checks DependentIdentOn, unchecking it unchecks
    /// DependentIdentOff. Sorts by GroupText, then ResourceText.
    /// </summary>
    public class ItemSecurityType : IComparable<ItemSecurityType>
    {
        public Guid NodeTypeId { get; set; }
        public string SecurityIdent { get; set; } = string.Empty;
        public string GroupText { get; set; } = string.Empty;
        public string ResourceText { get; set; } = string.Empty;
        public List<string> DependentIdentOn { get; set; } = new List<string>();
        public List<string> DependentIdentOff { get; set; } = new List<string>();

        public int CompareTo(ItemSecurityType other)
        {
            if (other == null)
            {
                return 1;
            }
            int result = string.Compare(GroupText, other.GroupText, StringComparison.CurrentCulture);
            return result != 0 ? result : string.Compare(ResourceText, other.ResourceText, StringComparison.CurrentCulture);
        }
    }

    /// <summary>A group of users that permissions are granted to.</summary>
    public class SecurityGroup
    {
        /// <summary>The administrators' group, which always holds every permission.</summary>
        public static readonly Guid AdminGroupId = new Guid("36a07579-3595-41c4-a3e8-94cdfa61541b");
        public static readonly string AdminGroupName = "Administrators";

        public Guid GroupId { get; set; }
        public string Groupname { get; set; } = string.Empty;
    }

    /// <summary>The permissions (SecurityIdents, each optionally ":NoInherit") a group holds on an item.</summary>
    public class SecurityGroupAssignments : ICloneable
    {
        public Guid ItemId { get; set; }
        public Guid GroupId { get; set; }
        public string GroupName { get; set; } = string.Empty;
        public List<string> SecurityIdents { get; set; } = new List<string>();

        /// <summary>A copy with its own SecurityIdents list.</summary>
        public object Clone()
        {
            var copy = (SecurityGroupAssignments)MemberwiseClone();
            copy.SecurityIdents = SecurityIdents == null ? null : new List<string>(SecurityIdents);
            return copy;
        }
    }

    /// <summary>A member of a security group: a directory account (by SID and domain) or a standalone user.</summary>
    public class SecurityGroupUsers
    {
        public Guid GroupId { get; set; }
        public string Username { get; set; } = string.Empty;
        public SecurityGroupUserTypes UserType { get; set; }
        public string SID { get; set; } = string.Empty;
        public string Domain { get; set; } = string.Empty;
    }

    public enum SecurityGroupUserTypes
    {
        ActiveDirectoryUser,
        StandaloneUser
    }
}
