/*
 * Keeps an environment's records in memory and mirrors each kind of record to its own XML file in
 * one folder. The constructor loads the files and notes each file's last write time in
 * m_WriteTimes. Every public member takes m_Lock. Reads answer from the in-memory lists without
 * touching the disk. Each change first calls ReadCurrent to take in files rewritten by another
 * run, then edits its list and writes that whole file back through Write, which notes the new
 * time. Items are held as one instance per id, so instances handed out stay the stored ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.Security;

namespace CloudAdminDataAccess
{
    /// <summary>
    /// An environment kept in a folder on this machine: one XML file per kind of record, read when
    /// the store opens and written again on every change. A change reads the files first, so what
    /// another run of the program stored in the meantime is kept.
    /// </summary>
    public class FileDataAccessor : IDataAccessor
    {
        /// <summary>
        /// Names are relative to Folder. Each also keys m_WriteTimes, and Write uses the name plus
        /// ".tmp" as its scratch file.
        /// </summary>
        private const string ItemsFile = "items.xml";
        private const string PropertiesFile = "properties.xml";
        private const string StatesFile = "itemstates.xml";
        private const string LogsFile = "logs.xml";
        private const string UsersFile = "users.xml";
        private const string GroupsFile = "securitygroups.xml";
        private const string GroupUsersFile = "securitygroupusers.xml";
        private const string AssignmentsFile = "securityassignments.xml";

        /// <summary>
        /// Held for the whole body of each public member, so within this process a change's reload,
        /// edit and write happen as one step.
        /// </summary>
        private readonly object m_Lock = new object();
        /// <summary>
        /// Keyed by ItemId. ReadCurrent keeps instances already held, so an item returned earlier
        /// is still the stored one after a reload.
        /// </summary>
        private readonly Dictionary<Guid, BaseItem> m_Items;
        private readonly List<PropertiesItemData> m_Properties;
        private readonly List<ItemStateRecord> m_States;
        private readonly List<LogEntry> m_Logs;
        private readonly List<UserRecord> m_Users;
        private readonly List<SecurityGroup> m_Groups;
        private readonly List<SecurityGroupUsers> m_GroupUsers;
        private readonly List<SecurityGroupAssignments> m_Assignments;
        /// <summary>
        /// UTC last write time of each file as this instance last read or wrote it;
        /// ChangedElsewhere compares it with the file on disk.
        /// </summary>
        private readonly Dictionary<string, DateTime> m_WriteTimes = new Dictionary<string, DateTime>();

        /// <summary>Opens the environment in the folder, creating the folder when missing.</summary>
        public FileDataAccessor(string folder)
        {
            Folder = folder;
            Directory.CreateDirectory(folder);
            // ToDictionary throws if the items file holds two items with the same ItemId, so the
            // store then fails to open.
            m_Items = Read<BaseItem>(ItemsFile).ToDictionary(i => i.ItemId);
            m_Properties = Read<PropertiesItemData>(PropertiesFile);
            m_States = Read<ItemStateRecord>(StatesFile);
            m_Logs = Read<LogEntry>(LogsFile);
            m_Users = Read<UserRecord>(UsersFile);
            m_Groups = Read<SecurityGroup>(GroupsFile);
            m_GroupUsers = Read<SecurityGroupUsers>(GroupUsersFile);
            m_Assignments = Read<SecurityGroupAssignments>(AssignmentsFile);
            // When the groups file lacks the administrators' group, it is added and saved at once,
            // so SecurityGroupGet(AdminGroupId) finds it from the start.
            if (!m_Groups.Any(g => g.GroupId == SecurityGroup.AdminGroupId))
            {
                m_Groups.Add(new SecurityGroup { GroupId = SecurityGroup.AdminGroupId, Groupname = SecurityGroup.AdminGroupName });
                Write(GroupsFile, m_Groups);
            }
        }

        public string Folder { get; }

        public BaseItem BaseItemGet(Guid itemId, Guid userId)
        {
            lock (m_Lock)
            {
                // Another user's private item comes back as null, just like an unknown id;
                // Guid.Empty as userId sees every item.
                return m_Items.TryGetValue(itemId, out BaseItem item) && IsVisible(item, userId) ? item : null;
            }
        }

        public List<IBaseItem> BaseItemGetChilds(Guid parentId, Guid userId)
        {
            lock (m_Lock)
            {
                // The ItemId != parentId test keeps an item whose parent id is its own id from
                // listing as its own child. Sorting ignores case under the current culture.
                return m_Items.Values.Where(i => i.ParentItemId == parentId && i.ItemId != parentId && IsVisible(i, userId))
                    .OrderBy(i => i.Text, StringComparer.CurrentCultureIgnoreCase).Cast<IBaseItem>().ToList();
            }
        }

        public List<IBaseItem> BaseItemGetByNodeType(Guid nodeTypeId)
        {
            lock (m_Lock)
            {
                // No visibility filter here, so private items of every user are included.
                return m_Items.Values.Where(i => i.NodeTypeId == nodeTypeId).Cast<IBaseItem>().ToList();
            }
        }

        public void BaseItemSet(IBaseItem item)
        {
            lock (m_Lock)
            {
                ReadCurrent();
                // A known id keeps its stored instance: values of a different object are copied
                // into it, and passing the stored instance itself needs no copy.
                if (m_Items.TryGetValue(item.ItemId, out BaseItem stored))
                {
                    if (!ReferenceEquals(stored, item))
                    {
                        CopyItem(item, stored);
                    }
                }
                else
                {
                    // A new BaseItem is stored as given. Any other IBaseItem is copied into a
                    // fresh BaseItem, since the dictionary holds only BaseItem.
                    m_Items[item.ItemId] = item as BaseItem ?? CopyItem(item, new BaseItem());
                }
                Write(ItemsFile, m_Items.Values.ToList());
            }
        }

        public void BaseItemRemove(Guid itemId)
        {
            lock (m_Lock)
            {
                ReadCurrent();
                m_Items.Remove(itemId);
                // The items file is rewritten even for an unknown id. The other files are
                // rewritten only when records were removed from them. Children stay, still naming
                // the removed id as parent.
                Write(ItemsFile, m_Items.Values.ToList());
                if (m_Properties.RemoveAll(p => p.ItemId == itemId) > 0)
                {
                    Write(PropertiesFile, m_Properties);
                }
                if (m_States.RemoveAll(s => s.ItemId == itemId) > 0)
                {
                    Write(StatesFile, m_States);
                }
                if (m_Assignments.RemoveAll(a => a.ItemId == itemId) > 0)
                {
                    Write(AssignmentsFile, m_Assignments);
                }
            }
        }

        public List<PropertiesItemData> PropertiesGet(Guid itemId, Guid propertiesId)
        {
            lock (m_Lock)
            {
                // Returns copies, so editing them leaves the store unchanged. Guid.Empty for
                // either argument matches any value, and records of every UserId are returned.
                return m_Properties.Where(p => (itemId == Guid.Empty || p.ItemId == itemId)
                    && (propertiesId == Guid.Empty || p.PropertiesId == propertiesId)).Select(CopyData).ToList();
            }
        }

        public void PropertiesSet(IPropertiesItemData data)
        {
            lock (m_Lock)
            {
                ReadCurrent();
                // Keeps at most one record per ItemId, PropertiesId and UserId. A copy is stored,
                // so later edits to data do not reach the store.
                m_Properties.RemoveAll(p => p.ItemId == data.ItemId && p.PropertiesId == data.PropertiesId && p.UserId == data.UserId);
                m_Properties.Add(CopyData(data));
                Write(PropertiesFile, m_Properties);
            }
        }

        public void PropertiesRemove(Guid itemId, Guid propertiesId, Guid userId)
        {
            lock (m_Lock)
            {
                ReadCurrent();
                m_Properties.RemoveAll(p => p.ItemId == itemId && p.PropertiesId == propertiesId && p.UserId == userId);
                // The file is written even when nothing matched.
                Write(PropertiesFile, m_Properties);
            }
        }

        public ItemStateProperties ItemStateGet(Guid itemId)
        {
            lock (m_Lock)
            {
                // Returns the stored record itself, not a copy, or null when the item has no
                // state.
                return m_States.Find(s => s.ItemId == itemId);
            }
        }

        public void ItemStateSet(Guid itemId, ItemStateProperties state)
        {
            lock (m_Lock)
            {
                ReadCurrent();
                // Any state of the item is removed first, so each item holds at most one. A null
                // state leaves it removed, and the file is still written.
                m_States.RemoveAll(s => s.ItemId == itemId);
                if (state != null)
                {
                    // A new record is built from the given state, so the caller's object is not
                    // kept.
                    m_States.Add(new ItemStateRecord { ItemId = itemId, StateType = state.StateType, UserId = state.UserId, UserName = state.UserName });
                }
                Write(StatesFile, m_States);
            }
        }

        public List<LogEntry> LogsGet(int logType, Guid itemId, DateTime from, DateTime to)
        {
            lock (m_Lock)
            {
                // Both bounds are inclusive, and the result is ordered oldest first.
                return m_Logs.Where(l => l.LogType == logType && (itemId == Guid.Empty || l.ItemId == itemId)
                    && l.Timestamp >= from && l.Timestamp <= to).OrderBy(l => l.Timestamp).ToList();
            }
        }

        public void LogSet(LogEntry entry)
        {
            lock (m_Lock)
            {
                ReadCurrent();
                // An entry with the same LogId is replaced. The stored entry is a copy, so the
                // caller's object is not kept.
                m_Logs.RemoveAll(l => l.LogId == entry.LogId);
                m_Logs.Add(new LogEntry
                {
                    LogId = entry.LogId, LogType = entry.LogType, ItemId = entry.ItemId, ItemName = entry.ItemName, UserId = entry.UserId,
                    Username = entry.Username, Computername = entry.Computername, Timestamp = entry.Timestamp, Details = entry.Details
                });
                Write(LogsFile, m_Logs);
            }
        }

        public void LogsRemove(int logType, DateTime olderThan, int maxEntries)
        {
            lock (m_Lock)
            {
                ReadCurrent();
                // Newest first, so Skip(maxEntries) below yields the oldest entries beyond the
                // maximum.
                List<LogEntry> entries = m_Logs.Where(l => l.LogType == logType).OrderByDescending(l => l.Timestamp).ToList();
                // Example: five entries, none older than olderThan, maxEntries 3: Skip(3) yields
                // the two oldest, so those two are removed. With maxEntries 0 every entry of the
                // type goes. An entry matching both tests is counted once.
                var removed = new HashSet<LogEntry>(entries.Where(l => l.Timestamp < olderThan).Concat(entries.Skip(maxEntries)));
                // The set compares LogEntry by reference, and these are the same instances as in
                // m_Logs, so only the chosen entries are removed. The file is written only when at
                // least one went.
                if (m_Logs.RemoveAll(removed.Contains) > 0)
                {
                    Write(LogsFile, m_Logs);
                }
            }
        }

        public UserRecord UserGet(string username, string domain)
        {
            lock (m_Lock)
            {
                // Username and domain match ignoring case, and a null domain on either side counts
                // as empty. The stored record itself is returned.
                return m_Users.Find(u => string.Equals(u.Username, username, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(u.Domain ?? string.Empty, domain ?? string.Empty, StringComparison.OrdinalIgnoreCase));
            }
        }

        public void UserSet(UserRecord user)
        {
            lock (m_Lock)
            {
                ReadCurrent();
                // Users are matched by UserId, not by name. The given object itself is stored,
                // replacing any record with that id.
                int index = m_Users.FindIndex(u => u.UserId == user.UserId);
                if (index < 0)
                {
                    m_Users.Add(user);
                }
                else
                {
                    m_Users[index] = user;
                }
                Write(UsersFile, m_Users);
            }
        }

        public SecurityGroup SecurityGroupGet(Guid groupId)
        {
            lock (m_Lock)
            {
                return m_Groups.Find(g => g.GroupId == groupId);
            }
        }

        public List<SecurityGroup> SecurityGroupsGet()
        {
            lock (m_Lock)
            {
                // A new list, though the groups in it are the stored instances.
                return m_Groups.ToList();
            }
        }

        public List<SecurityGroupUsers> SecurityGroupUsersGet(Guid groupId)
        {
            lock (m_Lock)
            {
                // Guid.Empty returns the members of every group.
                return m_GroupUsers.Where(u => groupId == Guid.Empty || u.GroupId == groupId).ToList();
            }
        }

        public void SecurityGroupUsersAdd(SecurityGroupUsers user)
        {
            lock (m_Lock)
            {
                ReadCurrent();
                // A member with a SID is matched by SID; without one, by username and domain. All
                // tests ignore case and stay within the same group and user type. A duplicate
                // leaves store and file unchanged.
                bool exists = m_GroupUsers.Any(u => u.GroupId == user.GroupId && u.UserType == user.UserType
                    && (string.IsNullOrEmpty(user.SID)
                        ? string.Equals(u.Username, user.Username, StringComparison.OrdinalIgnoreCase) && string.Equals(u.Domain, user.Domain, StringComparison.OrdinalIgnoreCase)
                        : string.Equals(u.SID, user.SID, StringComparison.OrdinalIgnoreCase)));
                if (!exists)
                {
                    m_GroupUsers.Add(user);
                    Write(GroupUsersFile, m_GroupUsers);
                }
            }
        }

        public List<SecurityGroupAssignments> SecurityGroupAssignmentsGet(Guid itemId)
        {
            lock (m_Lock)
            {
                // Clones, each with its own SecurityIdents list, so callers can edit them and hand
                // them back to SecurityGroupAssignmentsSet.
                return m_Assignments.Where(a => a.ItemId == itemId).Select(a => (SecurityGroupAssignments)a.Clone()).ToList();
            }
        }

        public void SecurityGroupAssignmentsSet(Guid itemId, List<SecurityGroupAssignments> assignments)
        {
            lock (m_Lock)
            {
                ReadCurrent();
                // The item's assignments are replaced as a whole, and a null or empty list removes
                // them all. Each stored copy gets itemId, whatever ItemId the caller set.
                m_Assignments.RemoveAll(a => a.ItemId == itemId);
                foreach (SecurityGroupAssignments assignment in assignments ?? new List<SecurityGroupAssignments>())
                {
                    var copy = (SecurityGroupAssignments)assignment.Clone();
                    copy.ItemId = itemId;
                    m_Assignments.Add(copy);
                }
                Write(AssignmentsFile, m_Assignments);
            }
        }

        /// <summary>Every change is written when it is made, so no transaction is ever left open.</summary>
        public void EndTransaction(bool commit)
        {
        }

        private static bool IsVisible(BaseItem item, Guid userId)
        {
            // With a userId, a private item is visible only to the user in its UserId.
            return userId == Guid.Empty || !item.Private || item.UserId == userId;
        }

        /// <summary>
        /// Copies the fields shown onto to and returns it. PropertiesUsage comes along only from a
        /// BaseItem, in a new list; otherwise to keeps the value it had.
        /// </summary>
        private static BaseItem CopyItem(IBaseItem from, BaseItem to)
        {
            to.ItemId = from.ItemId;
            to.ParentItemId = from.ParentItemId;
            to.NodeTypeId = from.NodeTypeId;
            to.Text = from.Text;
            to.Description = from.Description;
            to.ImageId = from.ImageId;
            to.ExternalId = from.ExternalId;
            to.Private = from.Private;
            to.UserId = from.UserId;
            if (from is BaseItem baseItem)
            {
                to.PropertiesUsage = baseItem.PropertiesUsage == null ? null : new List<PropertiesItemUsage>(baseItem.PropertiesUsage);
            }
            return to;
        }

        private static PropertiesItemData CopyData(IPropertiesItemData data)
        {
            return new PropertiesItemData { ItemId = data.ItemId, PropertiesId = data.PropertiesId, UserId = data.UserId, XmlData = data.XmlData };
        }

        /// <summary>
        /// Takes the records of the files another run changed since this store read or wrote them:
        /// the lists are read again; items keep their instances, items another run added are added
        /// and those it removed are dropped.
        /// </summary>
        private void ReadCurrent()
        {
            // Items are merged, not replaced: ids no longer in the file are dropped and new ids
            // are added. An item held in both keeps its in-memory instance and values.
            if (ChangedElsewhere(ItemsFile))
            {
                List<BaseItem> items = Read<BaseItem>(ItemsFile);
                foreach (Guid removed in m_Items.Keys.Except(items.Select(i => i.ItemId)).ToList())
                {
                    m_Items.Remove(removed);
                }
                foreach (BaseItem added in items.Where(i => !m_Items.ContainsKey(i.ItemId)))
                {
                    m_Items[added.ItemId] = added;
                }
            }
            // These lists are cleared and refilled in place, so the readonly fields still name the
            // same list objects.
            ReadInto(PropertiesFile, m_Properties);
            ReadInto(StatesFile, m_States);
            ReadInto(LogsFile, m_Logs);
            ReadInto(UsersFile, m_Users);
            ReadInto(GroupUsersFile, m_GroupUsers);
            ReadInto(AssignmentsFile, m_Assignments);
        }

        private void ReadInto<T>(string fileName, List<T> records)
        {
            if (ChangedElsewhere(fileName))
            {
                records.Clear();
                records.AddRange(Read<T>(fileName));
            }
        }

        private bool ChangedElsewhere(string fileName)
        {
            // A file this instance never read or wrote counts as changed. Any difference in write
            // time, earlier or later, causes a reload.
            return !m_WriteTimes.TryGetValue(fileName, out DateTime time) || time != File.GetLastWriteTimeUtc(Path.Combine(Folder, fileName));
        }

        private List<T> Read<T>(string fileName)
        {
            string path = Path.Combine(Folder, fileName);
            // The time is noted before the existence check, so a missing file also gets a time and
            // is read again only once its write time changes.
            m_WriteTimes[fileName] = File.GetLastWriteTimeUtc(path);
            if (!File.Exists(path))
            {
                // A missing file reads as an empty list.
                return new List<T>();
            }
            using (FileStream stream = File.OpenRead(path))
            {
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
            }
        }

        /// <summary>
        /// Writes beside the file first, so a failed write leaves the last good file; the file is
        /// replaced in one step, so another run reading it never finds it missing.
        /// </summary>
        private void Write<T>(string fileName, List<T> records)
        {
            string path = Path.Combine(Folder, fileName);
            string temp = path + ".tmp";
            using (FileStream stream = File.Create(temp))
            {
                new XmlSerializer(typeof(List<T>)).Serialize(stream, records);
            }
            // Noted from the scratch file before it takes the place of the final file;
            // ChangedElsewhere compares later checks against this time.
            m_WriteTimes[fileName] = File.GetLastWriteTimeUtc(temp);
            if (File.Exists(path))
            {
                // Swaps in the new file in one step; the null argument keeps no backup of the old
                // file.
                File.Replace(temp, path, null);
            }
            else
            {
                // File.Replace needs an existing destination, so the first write of a file moves
                // the scratch file into place instead.
                File.Move(temp, path);
            }
        }
    }
}
