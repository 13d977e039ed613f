/*
 * Implements IDataAccessor on SQL Server tables for items, properties, item states, logs, users
 * and security groups. Each public method builds SQL text with positional parameters and hands it
 * to Query or Execute, which open a new connection for every call. Writes are delete-then-insert
 * upserts with no shared transaction. Items that pass through ReadItems or BaseItemSet are held in
 * m_Items, so repeated reads of one id return the same object, refreshed from its row. In several
 * filters a Guid.Empty argument acts as a wildcard.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.Security;

namespace CloudAdminDataAccess
{
    /// <summary>
    /// An environment kept in a SQL Server database. Every call opens a connection and runs one
    /// parameterised statement, so a missing server reaches the caller as the SqlException of the
    /// connection. Items keep one instance per id, as the file store does.
    /// </summary>
    public class SqlDataAccessor : IDataAccessor
    {
        /// <summary>The schema version this build works with.</summary>
        public static int CurrentDatabaseVersion = 18;

        /// <summary>The stored procedure version this build works with.</summary>
        public static int CurrentStoredProcVersion = 18;

        private const string ItemColumns = "ItemId, ParentItemId, NodeTypeId, Text, Description, ImageId, ExternalId, Private, UserId, PropertiesUsage";
        /// <summary>
        /// PropertiesUsage is stored as the XML of a List&lt;PropertiesItemUsage&gt;. One
        /// serializer is shared by the reads and UsageToXml.
        /// </summary>
        private static readonly XmlSerializer s_UsageSerializer = new XmlSerializer(typeof(List<PropertiesItemUsage>));
        private readonly string m_ConnectionString;
        /// <summary>
        /// Maps each item id to the one instance handed out for it. Every access locks the
        /// dictionary, because callers may run on several threads.
        /// </summary>
        private readonly Dictionary<Guid, BaseItem> m_Items = new Dictionary<Guid, BaseItem>();

        public SqlDataAccessor(string connectionString)
        {
            m_ConnectionString = connectionString;
        }

        public BaseItem BaseItemGet(Guid itemId, Guid userId)
        {
            // @p2 is Guid.Empty, so a userId of Guid.Empty passes every row. Any other user sees
            // public items and its own private ones. The result is null when the row is missing or
            // hidden.
            return ReadItems("WHERE ItemId = @p0 AND (@p1 = @p2 OR Private = 0 OR UserId = @p1)", itemId, userId, Guid.Empty).FirstOrDefault();
        }

        public List<IBaseItem> BaseItemGetChilds(Guid parentId, Guid userId)
        {
            // ItemId <> @p0 keeps an item whose ParentItemId is its own id out of its own child
            // list. The children are sorted by Text.
            return ReadItems("WHERE ParentItemId = @p0 AND ItemId <> @p0 AND (@p1 = @p2 OR Private = 0 OR UserId = @p1) ORDER BY Text", parentId, userId, Guid.Empty)
                .Cast<IBaseItem>().ToList();
        }

        /// <summary>
        /// Unlike the other item reads, this one has no user filter, so private items of every user
        /// are returned.
        /// </summary>
        public List<IBaseItem> BaseItemGetByNodeType(Guid nodeTypeId)
        {
            return ReadItems("WHERE NodeTypeId = @p0", nodeTypeId).Cast<IBaseItem>().ToList();
        }

        public void BaseItemSet(IBaseItem item)
        {
            // The delete and the insert replace the whole row. A null text becomes an empty
            // string. Usage is taken only from a BaseItem, and any other IBaseItem stores an empty
            // list.
            Execute("DELETE FROM Items WHERE ItemId = @p0; INSERT INTO Items (" + ItemColumns + ") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                item.ItemId, item.ParentItemId, item.NodeTypeId, item.Text ?? string.Empty, item.Description ?? string.Empty, item.ImageId,
                item.ExternalId ?? string.Empty, item.Private, item.UserId, UsageToXml((item as BaseItem)?.PropertiesUsage));
            // The first instance seen for an id wins. A different object saved later with the same
            // id is written to the table but not cached, and later reads return and refresh the
            // first one.
            lock (m_Items)
            {
                if (item is BaseItem baseItem && !m_Items.ContainsKey(item.ItemId))
                {
                    m_Items[item.ItemId] = baseItem;
                }
            }
        }

        public void BaseItemRemove(Guid itemId)
        {
            // The item's properties, state and security assignments are deleted with it, all in
            // one command.
            Execute("DELETE FROM Properties WHERE ItemId = @p0; DELETE FROM ItemStates WHERE ItemId = @p0; " +
                "DELETE FROM SecurityAssignments WHERE ItemId = @p0; DELETE FROM Items WHERE ItemId = @p0", itemId);
            lock (m_Items)
            {
                // Dropping the id from the cache makes a later read of a recreated row build a new
                // instance.
                m_Items.Remove(itemId);
            }
        }

        public List<PropertiesItemData> PropertiesGet(Guid itemId, Guid propertiesId)
        {
            // @p2 is Guid.Empty, and either id set to it matches everything. Passing two empty ids
            // returns every properties row.
            return Query("SELECT ItemId, PropertiesId, UserId, XmlData FROM Properties WHERE (@p0 = @p2 OR ItemId = @p0) AND (@p1 = @p2 OR PropertiesId = @p1)",
                r => new PropertiesItemData { ItemId = r.GetGuid(0), PropertiesId = r.GetGuid(1), UserId = r.GetGuid(2), XmlData = r.GetString(3) },
                itemId, propertiesId, Guid.Empty);
        }

        public void PropertiesSet(IPropertiesItemData data)
        {
            // A properties row is keyed by item, properties id and user together, so each user
            // holds a separate copy of the same properties.
            Execute("DELETE FROM Properties WHERE ItemId = @p0 AND PropertiesId = @p1 AND UserId = @p2; " +
                "INSERT INTO Properties (ItemId, PropertiesId, UserId, XmlData) VALUES (@p0, @p1, @p2, @p3)",
                data.ItemId, data.PropertiesId, data.UserId, data.XmlData ?? string.Empty);
        }

        public void PropertiesRemove(Guid itemId, Guid propertiesId, Guid userId)
        {
            Execute("DELETE FROM Properties WHERE ItemId = @p0 AND PropertiesId = @p1 AND UserId = @p2", itemId, propertiesId, userId);
        }

        public ItemStateProperties ItemStateGet(Guid itemId)
        {
            // Null when the item has no state row.
            return Query("SELECT StateType, UserId, UserName FROM ItemStates WHERE ItemId = @p0",
                r => new ItemStateProperties { StateType = r.GetGuid(0), UserId = r.GetGuid(1), UserName = r.GetString(2) }, itemId).FirstOrDefault();
        }

        public void ItemStateSet(Guid itemId, ItemStateProperties state)
        {
            // A null state clears the item's state instead of storing one.
            if (state == null)
            {
                Execute("DELETE FROM ItemStates WHERE ItemId = @p0", itemId);
                return;
            }
            Execute("DELETE FROM ItemStates WHERE ItemId = @p0; INSERT INTO ItemStates (ItemId, StateType, UserId, UserName) VALUES (@p0, @p1, @p2, @p3)",
                itemId, state.StateType, state.UserId, state.UserName ?? string.Empty);
        }

        public List<LogEntry> LogsGet(int logType, Guid itemId, DateTime from, DateTime to)
        {
            // An itemId of Guid.Empty (@p4) returns the logs of every item. Both time bounds are
            // inclusive, and only the lower one is raised to SqlMin.
            return Query("SELECT LogId, LogType, ItemId, ItemName, UserId, Username, Computername, Timestamp, Details FROM Logs " +
                "WHERE LogType = @p0 AND (@p1 = @p4 OR ItemId = @p1) AND Timestamp >= @p2 AND Timestamp <= @p3 ORDER BY Timestamp",
                r => new LogEntry
                {
                    LogId = r.GetGuid(0), LogType = r.GetInt32(1), ItemId = r.GetGuid(2), ItemName = r.GetString(3), UserId = r.GetGuid(4),
                    Username = r.GetString(5), Computername = r.GetString(6), Timestamp = r.GetDateTime(7), Details = r.GetString(8)
                },
                logType, itemId, from < SqlMin ? SqlMin : from, to, Guid.Empty);
        }

        public void LogSet(LogEntry entry)
        {
            Execute("DELETE FROM Logs WHERE LogId = @p0; INSERT INTO Logs (LogId, LogType, ItemId, ItemName, UserId, Username, Computername, Timestamp, Details) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                entry.LogId, entry.LogType, entry.ItemId, entry.ItemName ?? string.Empty, entry.UserId, entry.Username ?? string.Empty,
                entry.Computername ?? string.Empty, entry.Timestamp, entry.Details ?? string.Empty);
        }

        public void LogsRemove(int logType, DateTime olderThan, int maxEntries)
        {
            // Removes the rows of one log type that are older than olderThan or outside the newest
            // maxEntries. With maxEntries 100 and 150 newer rows, the 50 oldest go. With
            // maxEntries 0, TOP (0) keeps nothing, so every row of that type is deleted.
            Execute("DELETE FROM Logs WHERE LogType = @p0 AND (Timestamp < @p1 " +
                "OR LogId NOT IN (SELECT TOP (@p2) LogId FROM Logs WHERE LogType = @p0 ORDER BY Timestamp DESC))",
                logType, olderThan < SqlMin ? SqlMin : olderThan, maxEntries);
        }

        public UserRecord UserGet(string username, string domain)
        {
            // A NULL SecretKey is read back as null rather than as an empty string. The result is
            // null when no user matches.
            return Query("SELECT UserId, Username, Domain, SID, Use2FA, SecretKey FROM Users WHERE Username = @p0 AND Domain = @p1",
                r => new UserRecord
                {
                    UserId = r.GetGuid(0), Username = r.GetString(1), Domain = r.GetString(2), SID = r.GetString(3),
                    Extension = new UserExtension { Use2FA = r.GetBoolean(4), SecretKey = r.IsDBNull(5) ? null : r.GetString(5) }
                },
                username ?? string.Empty, domain ?? string.Empty).FirstOrDefault();
        }

        public void UserSet(UserRecord user)
        {
            // A missing extension is stored as Use2FA false, and a null SecretKey is sent as
            // DBNull so the column holds NULL.
            Execute("DELETE FROM Users WHERE UserId = @p0; INSERT INTO Users (UserId, Username, Domain, SID, Use2FA, SecretKey) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                user.UserId, user.Username ?? string.Empty, user.Domain ?? string.Empty, user.SID ?? string.Empty,
                user.Extension?.Use2FA ?? false, (object)user.Extension?.SecretKey ?? DBNull.Value);
        }

        public SecurityGroup SecurityGroupGet(Guid groupId)
        {
            return Query("SELECT GroupId, Groupname FROM SecurityGroups WHERE GroupId = @p0",
                r => new SecurityGroup { GroupId = r.GetGuid(0), Groupname = r.GetString(1) }, groupId).FirstOrDefault();
        }

        public List<SecurityGroup> SecurityGroupsGet()
        {
            return Query("SELECT GroupId, Groupname FROM SecurityGroups", r => new SecurityGroup { GroupId = r.GetGuid(0), Groupname = r.GetString(1) });
        }

        public List<SecurityGroupUsers> SecurityGroupUsersGet(Guid groupId)
        {
            // A groupId of Guid.Empty returns the members of every group.
            return Query("SELECT GroupId, Username, UserType, SID, Domain FROM SecurityGroupUsers WHERE @p0 = @p1 OR GroupId = @p0",
                r => new SecurityGroupUsers
                {
                    GroupId = r.GetGuid(0), Username = r.GetString(1), UserType = (SecurityGroupUserTypes)r.GetInt32(2), SID = r.GetString(3), Domain = r.GetString(4)
                },
                groupId, Guid.Empty);
        }

        public void SecurityGroupUsersAdd(SecurityGroupUsers user)
        {
            // Inserts only when the group does not already hold a member of the same type. A
            // member with a SID is matched by SID alone. Without a SID it is matched by username
            // and domain, so adding "a" in domain "d" twice leaves one row.
            Execute("IF NOT EXISTS (SELECT 1 FROM SecurityGroupUsers WHERE GroupId = @p0 AND UserType = @p2 AND " +
                "((@p3 <> '' AND SID = @p3) OR (@p3 = '' AND Username = @p1 AND Domain = @p4))) " +
                "INSERT INTO SecurityGroupUsers (GroupId, Username, UserType, SID, Domain) VALUES (@p0, @p1, @p2, @p3, @p4)",
                user.GroupId, user.Username ?? string.Empty, (int)user.UserType, user.SID ?? string.Empty, user.Domain ?? string.Empty);
        }

        public List<SecurityGroupAssignments> SecurityGroupAssignmentsGet(Guid itemId)
        {
            // The LEFT JOIN keeps assignments whose group row is missing, and their GroupName
            // reads as "". SecurityIdents is stored comma-joined, and RemoveEmptyEntries turns an
            // empty string into an empty list.
            return Query("SELECT a.ItemId, a.GroupId, ISNULL(g.Groupname, ''), a.SecurityIdents FROM SecurityAssignments a " +
                "LEFT JOIN SecurityGroups g ON g.GroupId = a.GroupId WHERE a.ItemId = @p0",
                r => new SecurityGroupAssignments
                {
                    ItemId = r.GetGuid(0), GroupId = r.GetGuid(1), GroupName = r.GetString(2),
                    SecurityIdents = r.GetString(3).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList()
                },
                itemId);
        }

        public void SecurityGroupAssignmentsSet(Guid itemId, List<SecurityGroupAssignments> assignments)
        {
            // Replaces the item's assignments: one delete, then one insert per entry. Each command
            // commits on its own, so a failing insert leaves only the entries before it. A null
            // list just clears the assignments.
            Execute("DELETE FROM SecurityAssignments WHERE ItemId = @p0", itemId);
            foreach (SecurityGroupAssignments assignment in assignments ?? new List<SecurityGroupAssignments>())
            {
                Execute("INSERT INTO SecurityAssignments (ItemId, GroupId, SecurityIdents) VALUES (@p0, @p1, @p2)",
                    itemId, assignment.GroupId, string.Join(",", assignment.SecurityIdents ?? new List<string>()));
            }
        }

        /// <summary>Each statement commits on its own, so no transaction is ever left open.</summary>
        public void EndTransaction(bool commit)
        {
        }

        /// <summary>
        /// SQL Server datetime accepts no earlier value, so earlier bounds such as
        /// DateTime.MinValue are raised to this before they are sent.
        /// </summary>
        private static readonly DateTime SqlMin = new DateTime(1753, 1, 1);

        /// <summary>Reads items, refreshing and returning the instance already handed out for an id.</summary>
        private List<BaseItem> ReadItems(string where, params object[] values)
        {
            // Each row becomes a new BaseItem first. A NULL usage column gives an empty list, and
            // otherwise the XML is deserialized.
            List<BaseItem> rows = Query("SELECT " + ItemColumns + " FROM Items " + where, r => new BaseItem
            {
                ItemId = r.GetGuid(0), ParentItemId = r.GetGuid(1), NodeTypeId = r.GetGuid(2), Text = r.GetString(3), Description = r.GetString(4),
                ImageId = r.GetGuid(5), ExternalId = r.GetString(6), Private = r.GetBoolean(7), UserId = r.GetGuid(8),
                PropertiesUsage = r.IsDBNull(9) ? new List<PropertiesItemUsage>() : (List<PropertiesItemUsage>)s_UsageSerializer.Deserialize(new StringReader(r.GetString(9)))
            }, values);
            lock (m_Items)
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    // When the id is already cached, the cached object takes the new values and
                    // replaces the fresh row in the result. ItemId is not copied because it is the
                    // key.
                    if (m_Items.TryGetValue(rows[i].ItemId, out BaseItem known))
                    {
                        BaseItem row = rows[i];
                        known.ParentItemId = row.ParentItemId;
                        known.NodeTypeId = row.NodeTypeId;
                        known.Text = row.Text;
                        known.Description = row.Description;
                        known.ImageId = row.ImageId;
                        known.ExternalId = row.ExternalId;
                        known.Private = row.Private;
                        known.UserId = row.UserId;
                        known.PropertiesUsage = row.PropertiesUsage;
                        rows[i] = known;
                    }
                    else
                    {
                        // An id seen for the first time is cached with the row's own object.
                        m_Items[rows[i].ItemId] = rows[i];
                    }
                }
            }
            return rows;
        }

        private static string UsageToXml(List<PropertiesItemUsage> usage)
        {
            // A null list is written as the XML of an empty list, so reads never see a NULL usage
            // from this class.
            var writer = new StringWriter();
            s_UsageSerializer.Serialize(writer, usage ?? new List<PropertiesItemUsage>());
            return writer.ToString();
        }

        private List<T> Query<T>(string sql, Func<SqlDataReader, T> read, params object[] values)
        {
            var result = new List<T>();
            // Each query opens its own connection, and all rows are read into the list before the
            // reader and the connection are disposed. Callers therefore get plain objects with no
            // open connection behind them.
            using (SqlConnection connection = Open())
            using (SqlCommand command = Command(connection, sql, values))
            using (SqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    result.Add(read(reader));
                }
            }
            return result;
        }

        private void Execute(string sql, params object[] values)
        {
            // No transaction is used, so every statement in the text commits on its own.
            using (SqlConnection connection = Open())
            using (SqlCommand command = Command(connection, sql, values))
            {
                command.ExecuteNonQuery();
            }
        }

        private SqlConnection Open()
        {
            var connection = new SqlConnection(m_ConnectionString);
            connection.Open();
            return connection;
        }

        private static SqlCommand Command(SqlConnection connection, string sql, object[] values)
        {
            var command = new SqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                // Parameters are named by position: (itemId, userId, Guid.Empty) becomes @p0, @p1,
                // @p2. AddWithValue takes the SQL type from each value's .NET type.
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return command;
        }
    }
}
