using System;
using System.Collections.Generic;
using System.Linq;
using CloudAdminAPI.Access;
using CloudAdminAPI.BaseIds;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.Security;
using CloudAdminAPI.User;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;
using CloudAdminDataAccess;
using CommonHelper.Helper;

namespace CloudAdminCommon.Access
{
    /// <summary>
    /// The data of the open environment (ActiveData) as the program uses it: items seen by the
    /// current user, page data with its inheritance from parent folders, the security checks and
    /// the logs.
    /// </summary>
    public static class DataAccessor
    {
        private static List<Guid> s_GroupIds = new List<Guid>();
        private static string s_UserName = Environment.UserName;

        public static IDataAccessor ActiveData { get; set; }

        /// <summary>The current user's id in the environment (set by InitializeUserSecurity).</summary>
        public static Guid UserId { get; private set; }

        /// <summary>The current user's record, with its two-factor state.</summary>
        public static UserItem User { get; private set; }

        #region Items

        public static BaseItem BaseItemGet(Guid itemId)
        {
            return ActiveData.BaseItemGet(itemId, Guid.Empty);
        }

        /// <summary>With onlyAccessible, another user's private item is not returned.</summary>
        public static BaseItem BaseItemGet(Guid itemId, bool onlyAccessible)
        {
            return ActiveData.BaseItemGet(itemId, onlyAccessible ? UserId : Guid.Empty);
        }

        /// <summary>The children, without other users' private items.</summary>
        public static List<IBaseItem> BaseItemGetChilds(Guid parentId)
        {
            return ActiveData.BaseItemGetChilds(parentId, UserId);
        }

        public static void BaseItemSet(IBaseItem item)
        {
            ActiveData.BaseItemSet(item);
        }

        public static void BaseItemRemove(Guid itemId)
        {
            ActiveData.BaseItemRemove(itemId);
        }

        /// <summary>The index-th top-level item of the node type, or null.</summary>
        public static BaseItem GetRootItem(Guid nodeTypeId, int index)
        {
            return (BaseItem)ActiveData.BaseItemGetChilds(Guid.Empty, UserId).Where(i => i.NodeTypeId == nodeTypeId).ElementAtOrDefault(index);
        }

        /// <summary>The sessions stored under a connection.</summary>
        public static List<IBaseItem> ConnectionItemGetChilds(Guid connectionId)
        {
            return BaseItemGetChilds(connectionId).Where(i => i.NodeTypeId == NodeTypeIds.Session).ToList();
        }

        /// <summary>The favourites and folder links that point at the item.</summary>
        public static List<IBaseItem> SearchFavoritesItem(Guid itemId)
        {
            return ActiveData.BaseItemGetByNodeType(NodeTypeIds.FavoritesLink).Concat(ActiveData.BaseItemGetByNodeType(NodeTypeIds.FolderLink))
                .Where(i => Guid.TryParse(i.ExternalId, out Guid target) && target == itemId).ToList();
        }

        public static ItemStateProperties ItemStateGet(Guid itemId)
        {
            return ActiveData.ItemStateGet(itemId);
        }

        /// <summary>Sets who has the item locked or connected; null clears the state.</summary>
        public static void ItemStateSet(Guid itemId, ItemStateProperties state)
        {
            ActiveData.ItemStateSet(itemId, state);
        }

        #endregion

        #region Page data

        public static string PropertiesGet(IBaseItem item, Guid nodeTypeId, Guid propertiesId)
        {
            return item == null ? null : PropertiesGet(item.ItemId, nodeTypeId, propertiesId);
        }

        /// <summary>The XML stored for the page on the item: the current user's own, else the one for all users.</summary>
        public static string PropertiesGet(Guid itemId, Guid nodeTypeId, Guid propertiesId)
        {
            return Pick(ItemData(itemId, propertiesId), propertiesId)?.XmlData;
        }

        /// <summary>The data objects of every page stored on the item, read back by each page's registered type.</summary>
        public static List<object> PropertiesItemGet(IBaseItem item, Guid nodeTypeId)
        {
            var result = new List<object>();
            List<PropertiesItemData> data = ItemData(item.ItemId, Guid.Empty);
            foreach (Guid propertiesId in data.Select(d => d.PropertiesId).Distinct())
            {
                Type type = NodeRolePropertiesAccessor.GetNodeTypeProperty(propertiesId)?.PropertyDataType;
                object value = type == null ? null : SerializerFunctions.GetObjectFromXmlString(type, Pick(data, propertiesId).XmlData);
                if (value != null)
                {
                    result.Add(value);
                }
            }
            return result;
        }

        /// <summary>
        /// Stores page data (for the item when data.ItemId is not set). The security page's
        /// assignments go to the security store; data of the settings item reloads the settings.
        /// </summary>
        public static void PropertiesSet(IBaseItem item, IPropertiesItemData data)
        {
            if (data.ItemId == Guid.Empty && item != null)
            {
                data.ItemId = item.ItemId;
            }
            if (data.PropertiesId == NodeRolePropertyIds.BaseSecurity)
            {
                ActiveData.SecurityGroupAssignmentsSet(data.ItemId,
                    (List<SecurityGroupAssignments>)SerializerFunctions.GetObjectFromXmlString(typeof(List<SecurityGroupAssignments>), data.XmlData));
            }
            else
            {
                ActiveData.PropertiesSet(data);
            }
            if (data.ItemId == ConfigDataAccessor.SettingsId)
            {
                ConfigDataAccessor.Load();
            }
        }

        public static void PropertiesRemove(IBaseItem item, IPropertiesItemData data)
        {
            Guid itemId = data.ItemId == Guid.Empty && item != null ? item.ItemId : data.ItemId;
            if (data.PropertiesId == NodeRolePropertyIds.BaseSecurity)
            {
                ActiveData.SecurityGroupAssignmentsSet(itemId, null);
            }
            else
            {
                ActiveData.PropertiesRemove(itemId, data.PropertiesId, data.UserId);
            }
        }

        /// <summary>The page's data on every item, for every user.</summary>
        public static List<PropertiesItemData> PropertiesGetAllByType(Guid propertiesId)
        {
            return ActiveData.PropertiesGet(Guid.Empty, propertiesId);
        }

        /// <summary>The page's data on the item, one entry per user.</summary>
        public static List<PropertiesItemData> PropertiesGetAllUsers(Guid itemId, Guid propertiesId)
        {
            return ActiveData.PropertiesGet(itemId, propertiesId);
        }

        /// <summary>
        /// The page data in force for the item: its own, unless its usage of the page is Ignore,
        /// else the nearest parent's; null when neither the item nor a parent holds any.
        /// </summary>
        public static ActiveDataForItemProperties GetActiveDataForItemProperties(Guid itemId, Guid propertiesId)
        {
            var visited = new HashSet<Guid>();
            for (BaseItem item = BaseItemGet(itemId); item != null && visited.Add(item.ItemId); item = BaseItemGet(item.ParentItemId))
            {
                PropertiesItemUsage usage = item.PropertiesUsage?.Find(u => u.PropertiesId == propertiesId);
                PropertiesItemData data = usage?.UsageType == PropertiesUsageTypes.Ignore ? null : Pick(ItemData(item.ItemId, propertiesId), propertiesId);
                if (data != null)
                {
                    return new ActiveDataForItemProperties { XmlData = data.XmlData };
                }
            }
            return null;
        }

        /// <summary>The default connection's data object of this type, or a new one when none is stored.</summary>
        public static object GetDefaultConnectionPropertiesFromType(Type type)
        {
            INodeRoleProperties page = NodeRolePropertiesAccessor.GetNodeTypeProperties(NodeTypeIds.Connection).Find(p => p.PropertyDataType == type);
            ActiveDataForItemProperties data = page == null ? null : GetActiveDataForItemProperties(GlobalIds.ID_DEFAULT_CONNECTION, page.RolePropertiesId);
            return (data == null ? null : SerializerFunctions.GetObjectFromXmlString(type, data.XmlData)) ?? Activator.CreateInstance(type);
        }

        /// <summary>Appends the node type's pages that the item holds data for, itself or through a parent, and whose role it holds.</summary>
        public static List<INodeRoleProperties> AddInheritedNodeTypePropertiesToList(Guid itemId, Guid nodeTypeId, List<INodeRoleProperties> nodeTypeProperties, List<INodeRoleProperties> list)
        {
            list = list ?? new List<INodeRoleProperties>();
            foreach (INodeRoleProperties page in nodeTypeProperties ?? new List<INodeRoleProperties>())
            {
                if (!list.Contains(page) && GetActiveDataForItemProperties(itemId, page.RolePropertiesId) != null && HoldsRoleOf(BaseItemGet(itemId), page))
                {
                    list.Add(page);
                }
            }
            return list;
        }

        /// <summary>Whether the page belongs to the item: shown always (the page or its role), or its role held by the item or a folder above it.</summary>
        public static bool HoldsRoleOf(IBaseItem item, INodeRoleProperties page)
        {
            return page.ShowAlways || NodeRolesAccessor.GetNodeRole(page.NodeRoleId)?.ShowAlways == true
                || ((List<Guid>)SerializerFunctions.GetObjectFromXmlString(typeof(List<Guid>), BaseItemRolesGetInherited(item).XmlData)).Contains(page.NodeRoleId);
        }

        /// <summary>The roles of the item and of all its parents, as the XML of a List&lt;Guid&gt;.</summary>
        public static ActiveDataForItemProperties BaseItemRolesGetInherited(IBaseItem item)
        {
            var roles = new List<Guid>();
            var visited = new HashSet<Guid>();
            for (BaseItem current = item == null ? null : BaseItemGet(item.ItemId) ?? item as BaseItem;
                 current != null && visited.Add(current.ItemId); current = BaseItemGet(current.ParentItemId))
            {
                if (current.PropertiesUsage?.Find(u => u.PropertiesId == NodeRolePropertyIds.BaseRoles)?.UsageType == PropertiesUsageTypes.Ignore)
                {
                    continue;
                }
                var own = (List<Guid>)SerializerFunctions.GetObjectFromXmlString(typeof(List<Guid>), PropertiesGet(current.ItemId, current.NodeTypeId, NodeRolePropertyIds.BaseRoles));
                roles.AddRange((own ?? new List<Guid>()).Where(r => !roles.Contains(r)));
            }
            return new ActiveDataForItemProperties { XmlData = SerializerFunctions.GetXmlStringForObject(typeof(List<Guid>), roles) };
        }

        public static void EndTransaction(bool commit)
        {
            ActiveData.EndTransaction(commit);
        }

        /// <summary>The item's stored data for a page (any page: Guid.Empty), its security assignments included.</summary>
        private static List<PropertiesItemData> ItemData(Guid itemId, Guid propertiesId)
        {
            List<PropertiesItemData> data = propertiesId == NodeRolePropertyIds.BaseSecurity ? new List<PropertiesItemData>() : ActiveData.PropertiesGet(itemId, propertiesId);
            if (propertiesId == Guid.Empty || propertiesId == NodeRolePropertyIds.BaseSecurity)
            {
                List<SecurityGroupAssignments> assignments = ActiveData.SecurityGroupAssignmentsGet(itemId);
                if (assignments.Count > 0)
                {
                    data.Add(new PropertiesItemData
                    {
                        ItemId = itemId, PropertiesId = NodeRolePropertyIds.BaseSecurity,
                        XmlData = SerializerFunctions.GetXmlStringForObject(typeof(List<SecurityGroupAssignments>), assignments)
                    });
                }
            }
            return data;
        }

        /// <summary>The current user's own entry for the page, else the one for all users.</summary>
        private static PropertiesItemData Pick(List<PropertiesItemData> data, Guid propertiesId)
        {
            return data.Find(d => d.PropertiesId == propertiesId && d.UserId == UserId)
                ?? data.Find(d => d.PropertiesId == propertiesId && d.UserId == Guid.Empty);
        }

        #endregion

        #region Logs

        /// <summary>Logs a change of the item: resourceId names the change text, parameter fills it (a string list, a value or null).</summary>
        public static void AddChangeLogItem(IBaseItem item, string resourceId, object parameter)
        {
            var parameters = parameter is IEnumerable<string> list ? list.ToList()
                : parameter == null ? new List<string>() : new List<string> { parameter.ToString() };
            AddChangeLog(item?.ItemId ?? Guid.Empty, item?.Text, resourceId, parameters);
        }

        public static void AddChangeLogItem(Guid itemId, string itemName, string resourceId)
        {
            AddChangeLog(itemId, itemName, resourceId, new List<string>());
        }

        public static List<LogItem> LogsGet(LogTypes logType, Guid itemId)
        {
            return LogsGet(logType, itemId, DateTime.MinValue, DateTime.MaxValue, string.Empty, string.Empty, string.Empty);
        }

        /// <summary>The entries between two times whose user, computer and item name contain the given texts (empty: any).</summary>
        public static List<LogItem> LogsGet(LogTypes logType, Guid itemId, DateTime from, DateTime to, string username, string computername, string itemName)
        {
            return ActiveData.LogsGet((int)logType, itemId, from, to)
                .Where(e => Contains(e.Username, username) && Contains(e.Computername, computername) && Contains(e.ItemName, itemName))
                .Select(e => new LogItem
                {
                    LogId = e.LogId, LogType = (LogTypes)e.LogType, ItemId = e.ItemId, ItemName = e.ItemName, UserId = e.UserId,
                    Username = e.Username, Computername = e.Computername, Timestamp = e.Timestamp, Details = e.Details
                }).ToList();
        }

        /// <summary>
        /// Adds the entry, or rewrites the stored one with its LogId. It is stamped with the
        /// current time unless SetTimestampByCode; user and computer default to the current ones.
        /// The log settings apply: a log switched off gets no entry, and the older-than and
        /// maximum-entries rules remove the log's old entries.
        /// </summary>
        public static void LogItemAdd(LogItem item)
        {
            var rules = LogRules(item.LogType);
            if (!rules.Active)
            {
                return;
            }
            if (item.LogId == Guid.Empty)
            {
                item.LogId = Guid.NewGuid();
            }
            if (!item.SetTimestampByCode)
            {
                item.Timestamp = DateTime.Now;
            }
            if (string.IsNullOrEmpty(item.Username))
            {
                item.UserId = UserId;
                item.Username = s_UserName;
            }
            if (string.IsNullOrEmpty(item.Computername))
            {
                item.Computername = Environment.MachineName;
            }
            ActiveData.LogSet(new LogEntry
            {
                LogId = item.LogId, LogType = (int)item.LogType, ItemId = item.ItemId, ItemName = item.ItemName ?? string.Empty, UserId = item.UserId,
                Username = item.Username, Computername = item.Computername, Timestamp = item.Timestamp, Details = item.Details ?? string.Empty
            });
            if (rules.OlderThan > DateTime.MinValue || rules.Maximum < int.MaxValue)
            {
                ActiveData.LogsRemove((int)item.LogType, rules.OlderThan, rules.Maximum);
            }
            // The entry also goes to the syslog servers when the settings turn syslog on, with its
            // details as the log window shows them.
            SysLogSettings sysLog = ConfigDataAccessor.SysLogSettings;
            if (sysLog.ActivateSysLog)
            {
                SysLogHandler.AddLog(item.LogType == LogTypes.ErrorLog ? SysLogHandler.SysLogTypes.Error : SysLogHandler.SysLogTypes.Info,
                    string.Join(sysLog.Delimiter, item.LogType, item.Username, item.Computername, item.ItemName, new LogHelper().GetDetailsText(item, sysLog.Delimiter)));
            }
        }

        /// <summary>
        /// The log settings for the log type: whether it is written, the time before which its
        /// entries are removed (DateTime.MinValue: none) and its maximum number of entries
        /// (int.MaxValue: no maximum). The computer log has no settings.
        /// </summary>
        private static (bool Active, DateTime OlderThan, int Maximum) LogRules(LogTypes logType)
        {
            LogSettings s = ConfigDataAccessor.LogSettings;
            switch (logType)
            {
                case LogTypes.ErrorLog:
                    return (s.ActivateErrorLog, s.DeleteErrorLogOlderThan ? DateTime.Now.AddDays(-s.DeleteErrorLogOlderThanDays) : DateTime.MinValue,
                        s.DeleteErrorLogMaxEntries ? s.MaximumErrorLogEntries : int.MaxValue);
                case LogTypes.ChangeLog:
                    return (s.ActivateChangeLog, s.DeleteChangeLogOlderThan ? DateTime.Now.AddDays(-s.DeleteChangeLogOlderThanDays) : DateTime.MinValue,
                        s.DeleteChangeLogMaxEntries ? s.MaximumChangeLogEntries : int.MaxValue);
                case LogTypes.Security:
                    return (s.ActivateSecurityLog, s.DeleteSecurityLogOlderThan ? DateTime.Now.AddDays(-s.DeleteSecurityLogOlderThanDays) : DateTime.MinValue,
                        s.DeleteSecurityLogMaxEntries ? s.MaximumSecurityLogEntries : int.MaxValue);
                case LogTypes.History:
                    return (s.ActivateConnectionHistory, s.DeleteHistoryLogOlderThan ? DateTime.Now.AddDays(-s.DeleteHistoryLogOlderThanDays) : DateTime.MinValue,
                        s.DeleteHistoryMaxEntries ? s.MaximumHistoryEntries : int.MaxValue);
                default:
                    return (true, DateTime.MinValue, int.MaxValue);
            }
        }

        /// <summary>A change of a private item is not logged when the log settings say to ignore them.</summary>
        private static void AddChangeLog(Guid itemId, string itemName, string resourceId, List<string> parameters)
        {
            if (ConfigDataAccessor.LogSettings.IgnorePrivateChanges && BaseItemGet(itemId)?.Private == true)
            {
                return;
            }
            LogItemAdd(new LogItem
            {
                LogType = LogTypes.ChangeLog, ItemId = itemId, ItemName = itemName ?? string.Empty,
                Details = SerializerFunctions.GetXmlStringForObject(typeof(ChangeLogDetails), new ChangeLogDetails { ResourceId = resourceId, Parameter = parameters })
            });
        }

        private static bool Contains(string value, string part)
        {
            return string.IsNullOrEmpty(part) || (value ?? string.Empty).IndexOf(part, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        #endregion

        #region Security and users

        /// <summary>Whether the current user holds an environment-wide permission.</summary>
        public static bool SecurityItemIsAllowedForIdent(string ident)
        {
            return IsAllowed(null, ident, s_GroupIds);
        }

        public static bool SecurityItemIsAllowedForIdent(Guid itemId, string ident)
        {
            return SecurityItemIsAllowedForIdent(BaseItemGet(itemId), ident);
        }

        public static bool SecurityItemIsAllowedForIdent(IBaseItem item, string ident)
        {
            return SecurityItemIsAllowedForIdent(item, ident, Guid.Empty);
        }

        /// <summary>
        /// Whether the user's groups (or only customGroupId, when set) hold a permission whose
        /// ident contains the given one (e.g. "_Read_") on the item, or on a parent without
        /// ":NoInherit". Administrators may do everything.
        /// </summary>
        public static bool SecurityItemIsAllowedForIdent(IBaseItem item, string ident, Guid customGroupId)
        {
            return item != null && IsAllowed(item, ident, customGroupId == Guid.Empty ? s_GroupIds : new List<Guid> { customGroupId });
        }

        public static SecurityGroup SecurityGroupGet(Guid groupId)
        {
            return ActiveData.SecurityGroupGet(groupId);
        }

        public static void SecurityGroupUsersAdd(SecurityGroupUsers user)
        {
            ActiveData.SecurityGroupUsersAdd(user);
        }

        /// <summary>
        /// Signs the identity in to the environment: finds or creates its user record and collects
        /// the groups it belongs to, a standalone user by name, a directory user by its own SID or
        /// the SID of one of its groups (sids).
        /// </summary>
        public static void InitializeUserSecurity(IvCCIdentity identity, List<string> sids)
        {
            UserRecord user = ActiveData.UserGet(identity.Name, identity.Domain);
            if (user == null)
            {
                user = new UserRecord { UserId = Guid.NewGuid(), Username = identity.Name, Domain = identity.Domain ?? string.Empty, SID = sids?.FirstOrDefault() ?? string.Empty };
                user.Extension.Use2FA = ConfigDataAccessor.TfaSettings.Set2FAForNewUsers;
                ActiveData.UserSet(user);
            }
            bool standalone = identity.AuthenticationType == vCCAuthType.StandaloneUsernamePassword.ToString();
            var sidSet = new HashSet<string>(sids ?? new List<string>(), StringComparer.OrdinalIgnoreCase);
            s_GroupIds = ActiveData.SecurityGroupUsersGet(Guid.Empty).Where(member => member.UserType == SecurityGroupUserTypes.StandaloneUser
                    ? standalone && string.Equals(member.Username, identity.Name, StringComparison.OrdinalIgnoreCase)
                    : !standalone && (string.IsNullOrEmpty(member.SID)
                        ? string.Equals(member.Username, identity.Name, StringComparison.OrdinalIgnoreCase) && string.Equals(member.Domain, identity.Domain, StringComparison.OrdinalIgnoreCase)
                        : sidSet.Contains(member.SID)))
                .Select(member => member.GroupId).Distinct().ToList();
            UserId = user.UserId;
            User = user;
            s_UserName = identity.Name;
            ConfigDataAccessor.Load();
        }

        /// <summary>Stores the current user's two-factor record.</summary>
        public static void User2FAUpdate(UserItem user)
        {
            if (User is UserRecord record)
            {
                record.Extension = user.Extension;
                ActiveData.UserSet(record);
            }
        }

        private static bool IsAllowed(IBaseItem item, string ident, List<Guid> groupIds)
        {
            if (groupIds.Contains(SecurityGroup.AdminGroupId))
            {
                return true;
            }
            var visited = new HashSet<Guid>();
            Guid itemId = item?.ItemId ?? Guid.Empty;
            for (bool own = true; visited.Add(itemId); own = false)
            {
                foreach (SecurityGroupAssignments assignment in ActiveData.SecurityGroupAssignmentsGet(itemId).Where(a => groupIds.Contains(a.GroupId)))
                {
                    foreach (string held in assignment.SecurityIdents ?? new List<string>())
                    {
                        bool noInherit = held.EndsWith(":NoInherit", StringComparison.Ordinal);
                        if ((own || !noInherit) && held.IndexOf(ident, StringComparison.Ordinal) >= 0)
                        {
                            return true;
                        }
                    }
                }
                BaseItem current = itemId == Guid.Empty ? null : BaseItemGet(itemId);
                if (current == null || current.ParentItemId == Guid.Empty)
                {
                    break;
                }
                itemId = current.ParentItemId;
            }
            return false;
        }

        #endregion
    }

    /// <summary>The kinds of log (Connection: the connection history).</summary>
    public enum LogTypes
    {
        ChangeLog,
        ErrorLog,
        History,
        Security,
        ComputerLog,
        Connection = History
    }

    /// <summary>A log entry; Details holds the XML of the log type's details object.</summary>
    public class LogItem
    {
        public Guid LogId { get; set; }
        public LogTypes LogType { get; set; }
        public Guid ItemId { get; set; }
        public string ItemName { get; set; } = string.Empty;
        public Guid UserId { get; set; }
        public string Username { get; set; } = string.Empty;
        public string Computername { get; set; } = string.Empty;
        public DateTime Timestamp { get; set; }
        public string Details { get; set; } = string.Empty;

        /// <summary>Keeps Timestamp when the entry is written (LogItemAdd stamps the current time otherwise).</summary>
        public bool SetTimestampByCode { get; set; }
    }
}
