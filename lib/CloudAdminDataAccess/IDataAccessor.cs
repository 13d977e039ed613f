using System;
using System.Collections.Generic;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.Security;

namespace CloudAdminDataAccess
{
    /// <summary>
    /// The storage of an environment: items, their page data, item states, logs, users and the
    /// security groups with their members and item assignments. Items handed out are the store's
    /// own instances (one per id), so the tree node assigned to an item stays with it.
    /// </summary>
    public interface IDataAccessor
    {
        /// <summary>The item, or null; with a userId, another user's private item is null too.</summary>
        BaseItem BaseItemGet(Guid itemId, Guid userId);

        /// <summary>The children sorted by text; with a userId, without other users' private items.</summary>
        List<IBaseItem> BaseItemGetChilds(Guid parentId, Guid userId);

        List<IBaseItem> BaseItemGetByNodeType(Guid nodeTypeId);

        /// <summary>Adds the item or updates the stored instance with its values.</summary>
        void BaseItemSet(IBaseItem item);

        /// <summary>Removes the item with its page data, state and assignments (not its children).</summary>
        void BaseItemRemove(Guid itemId);

        /// <summary>Page data of every user; Guid.Empty for itemId or propertiesId matches any.</summary>
        List<PropertiesItemData> PropertiesGet(Guid itemId, Guid propertiesId);

        /// <summary>Stores the data under its ItemId + PropertiesId + UserId, replacing what was there.</summary>
        void PropertiesSet(IPropertiesItemData data);

        void PropertiesRemove(Guid itemId, Guid propertiesId, Guid userId);

        ItemStateProperties ItemStateGet(Guid itemId);

        /// <summary>Sets the item's state; null clears it.</summary>
        void ItemStateSet(Guid itemId, ItemStateProperties state);

        /// <summary>Entries of a type between two times; Guid.Empty for itemId matches any item.</summary>
        List<LogEntry> LogsGet(int logType, Guid itemId, DateTime from, DateTime to);

        /// <summary>Adds the entry or replaces the one with its LogId.</summary>
        void LogSet(LogEntry entry);

        /// <summary>Removes the entries of a type older than the time, and the oldest beyond the maximum number.</summary>
        void LogsRemove(int logType, DateTime olderThan, int maxEntries);

        UserRecord UserGet(string username, string domain);

        void UserSet(UserRecord user);

        SecurityGroup SecurityGroupGet(Guid groupId);

        /// <summary>Every security group of the environment.</summary>
        List<SecurityGroup> SecurityGroupsGet();

        /// <summary>The members of a group; Guid.Empty: the members of every group.</summary>
        List<SecurityGroupUsers> SecurityGroupUsersGet(Guid groupId);

        /// <summary>Adds the member unless the group already holds the same account.</summary>
        void SecurityGroupUsersAdd(SecurityGroupUsers user);

        /// <summary>The permissions the groups hold on an item (Guid.Empty: environment-wide ones).</summary>
        List<SecurityGroupAssignments> SecurityGroupAssignmentsGet(Guid itemId);

        /// <summary>Replaces every assignment on the item.</summary>
        void SecurityGroupAssignmentsSet(Guid itemId, List<SecurityGroupAssignments> assignments);

        /// <summary>Ends the open transaction, committing or rolling it back.</summary>
        void EndTransaction(bool commit);
    }

    /// <summary>A stored log entry (LogType: the value of the caller's log type enum).</summary>
    public class LogEntry
    {
        public Guid LogId { get; set; }
        public int LogType { get; set; }
        public Guid ItemId { get; set; }
        public string ItemName { get; set; } = string.Empty;
        public Guid UserId { get; set; }
        public string Username { get; set; } = string.Empty;
        public string Computername { get; set; } = string.Empty;
        public DateTime Timestamp { get; set; }
        public string Details { get; set; } = string.Empty;
    }

    /// <summary>A user of the environment with its two-factor record (Extension).</summary>
    public class UserRecord : UserItem
    {
        public Guid UserId { get; set; }
        public string Username { get; set; } = string.Empty;
        public string Domain { get; set; } = string.Empty;
        public string SID { get; set; } = string.Empty;
    }

    /// <summary>The state of one item as the file store keeps it.</summary>
    public class ItemStateRecord : ItemStateProperties
    {
        public Guid ItemId { get; set; }
    }

    /// <summary>How a database environment signs in to SQL Server.</summary>
    public enum SqlAuthTypes
    {
        Windows,
        SqlServer
    }

    /// <summary>Fixed item ids every environment shares.</summary>
    public static class GlobalIds
    {
        /// <summary>The item that holds the default connection settings.</summary>
        public static readonly Guid ID_DEFAULT_CONNECTION = new Guid("5b0a4c3e-8f5d-4c1a-9d8e-2f6b7a1c0d01");

        /// <summary>The id a quick connection uses; no item is stored under it.</summary>
        public static readonly Guid ID_FOR_QUICKCONNECT = new Guid("5b0a4c3e-8f5d-4c1a-9d8e-2f6b7a1c0d02");
    }
}
