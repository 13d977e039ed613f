/*
 * Turns stored log entries into DataTables for display and CSV export, and turns their details
 * into readable text. Each log type has its own table builder. It deserializes an entry's XML
 * details into the matching details type, drops entries that fail to deserialize or miss the
 * optional case-insensitive text filters, and fills localized columns. Export fetches every entry
 * of one type in a date range, picks the builder by type and writes the table as
 * semicolon-separated lines; GetDetailsText runs the same builders on a single entry. Change log
 * text comes from a lazily loaded resource set, whose id markers GetChangeDetails swaps for names
 * found through the data accessors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using CloudAdminCommon.DataObjects;

using CloudAdminAPI.Access;
using CloudAdminAPI.Interfaces;
using CommonHelper.Helper;
using CloudAdminCommon.Access;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Linq;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace CloudAdminCommon.Helper
{
    /// <summary>
    /// Its only state is the lazily loaded resource manager; the methods work on the lists and
    /// grids passed in and on the static data accessors.
    /// </summary>
    public class LogHelper
    {
        /// <summary>
        /// Backing field for ChangeResources; it stays null until the first read.
        /// </summary>
        private System.Resources.ResourceManager resourceMan;

        #region constants
        /// <summary>
        /// Markers that can appear in a change log text, each followed directly by a Guid in its
        /// 36-character form; GetChangeDetails replaces marker plus Guid with a readable name.
        /// </summary>
        private string CHANGE_PROPERTYID = "PropertyId:";
        private string CHANGE_NODETYPEID = "NodeTypeId:";
        private string CHANGE_ROLEID = "RoleId:";
        #endregion

        /// <summary>
        /// Loads the change log resource set on first access and keeps it for later reads by this
        /// instance.
        /// </summary>
        private System.Resources.ResourceManager ChangeResources
        {
            get
            {
                if ((resourceMan == null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("CloudAdminCommon.Properties.ChangeLogResources", typeof(Properties.ChangeLogResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        public LogHelper()
        {

        }

        /// <summary>
        /// Reads the "ItemId" column from the DataRow of the first selected row; returns Guid.Empty
        /// when nothing is selected.
        /// </summary>
        public Guid GetSelectedRowItemId(GridView gridView)
        {
            int[] selRows = gridView.GetSelectedRows();
            if (selRows == null || selRows.Length == 0) return Guid.Empty;
            return CommonHelper.Helper.Helper.GetGuidFromDataRow(gridView.GetDataRow(selRows[0]), "ItemId");
        }

        /// <summary>
        /// Liefert das IBaseItem-Objekt der selektierten Zeile zurück.
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public IBaseItem GetBaseItemFromSelectedRow(GridView gridView)
        {
            // Guid.Empty means no selection, so no lookup is made and null is returned.
            Guid itemId = GetSelectedRowItemId(gridView);
            if (itemId.Equals(Guid.Empty)) return null;

            return DataAccessor.BaseItemGet(itemId);
        }

        /**************************************************************
         * 
         * Export-Funktionen
         * 
         **************************************************************/
        public void ExportGridToFile(GridControl grid, IWin32Window owner)
        {
            // Shows a save dialog limited to csv files and exports the grid's contents there; a
            // cancelled dialog writes nothing.
            XtraSaveFileDialog fileDialog = new XtraSaveFileDialog();
            fileDialog.RestoreDirectory = true;
            fileDialog.Filter = "(*.csv) | *.csv";
            if (fileDialog.ShowDialog(owner) == DialogResult.OK)
            {
                grid.ExportToCsv(fileDialog.FileName);
            }
        }

        /// <summary>
        /// Writes every entry of one log type between the two dates to outputFile as
        /// semicolon-separated text: one header line of column names, then one line per row.
        /// Returns 1 on success and -1 when the path is empty or writing fails; failures are
        /// reported through the message list.
        /// </summary>
        public int Export(string outputFile, LogTypes logType, DateTime startDate, DateTime endDate)
        {
            // An empty Guid and empty strings mean no item or text filter, so every entry of the
            // type in the range is fetched.
            List<LogItem> logList = DataAccessor.LogsGet(logType, Guid.Empty, startDate, endDate, string.Empty, string.Empty, string.Empty);

            DataTable logTable = null;
            // The security log is exported as the full logon/logout list, not the connected-users
            // view. The computer log goes through the filtered builder with empty filters, which
            // keeps every entry whose details deserialize.
            switch (logType)
            {
                case LogTypes.ChangeLog:
                    {
                        logTable = GetChangeLogDataTable(logList);
                        break;
                    }
                case LogTypes.ErrorLog:
                    {
                        logTable = GetErrorLogDataTable(logList);
                        break;
                    }
                case LogTypes.History:
                    {
                        logTable = GetHistoryLogDataTable(logList);
                        break;
                    }
                case LogTypes.Security:
                    {
                        logTable = GetSecurityLogDataTable(logList, false);
                        break;
                    }
                case LogTypes.ComputerLog:
                    {
                        logTable = GetComputerLogDataTable(logList, string.Empty, string.Empty);
                        break;
                    }
            }

            string delimiter = ";";

            string line = "", headerline = "";

            // The path is checked only after the logs have been loaded and converted.
            if (string.IsNullOrEmpty(outputFile))
                return -1;

            try
            {
                using (FileStream fs = new FileStream(outputFile, FileMode.Create))
                {
                    // The writer is closed explicitly before the FileStream is disposed, which
                    // flushes its buffered text into the file.
                    StreamWriter sw = new StreamWriter(fs, Encoding.Default);

                    // The header is collected during the first row's column loop, so an empty
                    // table gives an empty file with no header line.
                    bool headerWritten = false;

                    foreach (DataRow row in logTable.Rows)
                    {
                        foreach (DataColumn dc in logTable.Columns)
                        {
                            if (!headerWritten)
                            {
                                headerline = ExtendStringToLine(headerline, dc.ColumnName, delimiter);
                            }

                            string value = "";
                            // A DBNull cell is not null and its ToString gives an empty string, so
                            // empty cells become empty fields.
                            if (row[dc.ColumnName] != null)
                                value = row[dc.ColumnName].ToString();

                            line = ExtendStringToLine(line, value, delimiter);
                        }
                        if (!headerWritten)
                        {
                            // TrimEnd removes every trailing delimiter, not only the last one; a
                            // row whose last values are empty, e.g. "a;;;", is written as "a".
                            headerline = headerline.TrimEnd(delimiter[0]);
                            sw.WriteLine(headerline);
                            headerWritten = true;
                        }
                        line = line.TrimEnd(delimiter[0]);
                        sw.WriteLine(line);

                        // Reset so the next row starts a fresh line; headerline is not reset
                        // because it is written only once.
                        line = "";
                    }

                    sw.Close();

                }
            }
            catch (Exception ex)
            {
                MessagesAccessor.Messages.AddMessage(null, MessageTypes.Error, Properties.Resources.ErrorExportDataGridView, ex);
                return -1;
            }


            return 1;
        }

        /// <summary>
        /// Appends str and the delimiter to line, first replacing line breaks in str with single
        /// spaces so a value never splits a record across lines. Example: "first\r\nsecond" becomes
        /// "first second;". A value that is exactly "ID" is written as "Id", for column names and
        /// cell values alike. A null str adds only the delimiter.
        /// </summary>
        private string ExtendStringToLine(string line, string str, string delimiter)
        {
            if ((str != null))
            {
                // Windows line breaks are replaced first, so each pair turns into one space, not
                // two.
                while (str.IndexOf("\r\n") > -1)
                {
                    str = str.Replace("\r\n", " ");
                }
                while (str.IndexOf("\n") > -1)
                {
                    str = str.Replace("\n", " ");
                }
                while (str.IndexOf(Environment.NewLine) > -1)
                {
                    str = str.Replace(Environment.NewLine, " ");
                }
            }
            if ((str == "ID"))
            {
                str = "Id";
            }
            line = line + str + delimiter;
            return line;
        }

        /// <summary>
        /// Returns the item's text prefixed by the texts of all its ancestors, joined by
        /// backslashes; PC1 under Site under Root gives "Root\Site\PC1". The walk stops at an item
        /// whose ParentItemId is Guid.Empty or when a parent can't be loaded. An unknown id or an
        /// item with an empty ItemId gives an empty string.
        /// </summary>
        public static string GetFullItemPath(Guid id)
        {
            string path = string.Empty;

            IBaseItem item = DataAccessor.BaseItemGet(id);
            if (item != null)
            {
                if (!Guid.Empty.Equals(item.ItemId))
                {
                    path = item.Text;
                    while ((item != null) && (!Guid.Empty.Equals(item.ParentItemId)))
                    {
                        item = DataAccessor.BaseItemGet(item.ParentItemId);
                        if (item != null)
                        {
                            if (String.IsNullOrEmpty(path))
                            {
                                path = item.Text;
                            }
                            else
                            {
                                path = item.Text + "\\" + path;
                            }
                        }
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// Like GetFullItemPath but without the item's own text, so only the ancestor chain is
        /// returned. PC1 under Site under Root gives "Root\Site", and an item without a parent
        /// gives an empty string.
        /// </summary>
        public static string GetItemPath(IBaseItem item)
        {
            string path = string.Empty;

            if (item != null)
            {
                if (!Guid.Empty.Equals(item.ItemId))
                {
                    // item is reassigned to each parent in turn; the caller's reference is not
                    // affected.
                    while ((item != null) && (!Guid.Empty.Equals(item.ParentItemId)))
                    {
                        item = DataAccessor.BaseItemGet(item.ParentItemId);
                        if (item != null)
                        {
                            if (String.IsNullOrEmpty(path))
                            {
                                path = item.Text;
                            }
                            else
                            {
                                path = item.Text + "\\" + path;
                            }
                        }
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// Builds the error log table. user and client are case-insensitive substring filters on
        /// username and computer name, where empty means no filter. Entries whose details can't be
        /// deserialized as ErrorLogDetails are left out.
        /// </summary>
        public DataTable GetErrorLogDataTable(List<LogItem> logs, string user = "", string client = "")
        {
            DataTable dt = new DataTable("Logs");
            dt.Columns.Add("LogId");
            dt.Columns.Add("Timestamp");
            // Typed as DateTime so the column sorts and compares by time rather than as text;
            // every other column keeps the default string type.
            dt.Columns["Timestamp"].DataType = typeof(DateTime);
            dt.Columns.Add("Type");
            dt.Columns.Add("TypeLocalized");
            dt.Columns.Add("Username");
            dt.Columns.Add("Computer");
            dt.Columns.Add("Message");
            dt.Columns.Add("Stacktrace");
            if ((logs != null))
            {
                foreach (LogItem item in logs)
                {
                    if (string.IsNullOrEmpty(user) || item.Username.ToLowerInvariant().Contains(user.ToLowerInvariant()))
                    {
                        if (string.IsNullOrEmpty(client) || item.Computername.ToLowerInvariant().Contains(client.ToLowerInvariant()))
                        {
                            ErrorLogDetails lo = (ErrorLogDetails)SerializerFunctions.GetObjectFromXmlString(typeof(ErrorLogDetails), item.Details);
                            if (lo != null)
                            {
                                DataRow row = dt.NewRow();
                                row["LogId"] = item.LogId;
                                row["Timestamp"] = item.Timestamp;
                                row["Username"] = item.Username;
                                row["Computer"] = item.Computername;
                                // An error log type other than these three leaves TypeLocalized
                                // empty, while Type still holds the raw value.
                                if (lo.ErrorLogType == ErrorLogTypes.Error)
                                {
                                    row["TypeLocalized"] = Properties.Resources.ErrorLog_TypeError;
                                }
                                else if (lo.ErrorLogType == ErrorLogTypes.Warning)
                                {
                                    row["TypeLocalized"] = Properties.Resources.ErrorLog_TypeWarning;
                                }
                                else if (lo.ErrorLogType == ErrorLogTypes.Information)
                                {
                                    row["TypeLocalized"] = Properties.Resources.ErrorLog_TypeInformation;
                                }
                                row["Type"] = lo.ErrorLogType;
                                row["Message"] = lo.Message;
                                row["Stacktrace"] = lo.StackTrace;

                                dt.Rows.Add(row);
                            }
                        }
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Builds the change log table, filtering case-insensitively by username, computer and
        /// logged item name, where empty filters mean none. The action text is resolved from the
        /// resource id and parameters, and the item name and path come from the current item when
        /// it still exists.
        /// </summary>
        public DataTable GetChangeLogDataTable(List<LogItem> logs, string user = "", string client = "", string name = "")
        {
            DataTable dt = new DataTable("Logs");
            dt.Columns.Add("LogId");
            dt.Columns.Add("Timestamp");
            dt.Columns["Timestamp"].DataType = typeof(DateTime);
            dt.Columns.Add("ItemId");
            dt.Columns.Add("ItemName");
            dt.Columns.Add("ItemPath");
            dt.Columns.Add("SourceComputer");
            dt.Columns.Add("Username");
            dt.Columns.Add("Action");
            if ((logs != null))
            {
                foreach (LogItem item in logs)
                {
                    if (string.IsNullOrEmpty(user) || item.Username.ToLowerInvariant().Contains(user.ToLowerInvariant()))
                    {
                        if (string.IsNullOrEmpty(client) || item.Computername.ToLowerInvariant().Contains(client.ToLowerInvariant()))
                        {
                            if (string.IsNullOrEmpty(name) || item.ItemName.ToLowerInvariant().Contains(name.ToLowerInvariant()))
                            {
                                ChangeLogDetails lo = (ChangeLogDetails)SerializerFunctions.GetObjectFromXmlString(typeof(ChangeLogDetails), item.Details);

                                // Entries without a resource id, or whose details cannot be
                                // deserialized, are dropped entirely, as in the error log.
                                if (lo != null && !string.IsNullOrEmpty(lo.ResourceId))
                                {
                                    string actionText = string.Empty;
                                    // GetChangeDetails catches its own errors; this guard keeps
                                    // the row with an empty action if anything still escapes.
                                    try
                                    {
                                        actionText = GetChangeDetails(lo.ResourceId, lo.Parameter);
                                    }
                                    catch (Exception )
                                    {
                                        // Darf nicht passieren, weil die Resource-Ids identisch sein müssen
                                    }

                                    DataRow row = dt.NewRow();
                                    row["LogId"] = item.LogId;
                                    row["Timestamp"] = item.Timestamp;
                                    row["Action"] = actionText;
                                    row["Username"] = item.Username;
                                    row["ItemId"] = item.ItemId;

                                    string itemName = string.Empty;
                                    string itemPath = string.Empty;

                                    // Name and path are read from the live item. When it no longer
                                    // exists or has an empty name, the name recorded in the log
                                    // entry is used and the path stays empty.
                                    if (!Guid.Empty.Equals(item.ItemId))
                                    {
                                        IBaseItem baseItem = DataAccessor.BaseItemGet(item.ItemId);
                                        if (baseItem != null)
                                        {
                                            itemName = baseItem.Text;

                                            // GetItemPath gives only the ancestors, so the path
                                            // column doesn't repeat the item name.
                                            itemPath = GetItemPath(baseItem);
                                        }
                                    }
                                    row["ItemName"] = string.IsNullOrEmpty(itemName) ? item.ItemName : itemName;
                                    row["ItemPath"] = itemPath;

                                    row["SourceComputer"] = item.Computername;

                                    dt.Rows.Add(row);
                                }
                            }
                        }
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Overload with no username or computer filter.
        /// </summary>
        public DataTable GetSecurityLogDataTable(List<LogItem> logs, bool showConnectedUsers)
        {
            return GetSecurityLogDataTable(logs, string.Empty, string.Empty, showConnectedUsers);
        }

        /// <summary>
        /// Builds the security log table in one of two modes. Without showConnectedUsers, every
        /// entry whose details deserialize becomes a logon or logout row with success or failure
        /// status. With it, only successful events count: the latest is kept per username, and a
        /// row is added only when that event is a logon. username and computer are not read in
        /// either mode.
        /// </summary>
        public DataTable GetSecurityLogDataTable(List<LogItem> logs, string username, string computer, bool showConnectedUsers)
        {
            DataTable dt = new DataTable("Logs");
            dt.Columns.Add("LogId");
            dt.Columns.Add("Timestamp");
            dt.Columns["Timestamp"].DataType = typeof(DateTime);
            dt.Columns.Add("Username");
            dt.Columns.Add("Action");
            dt.Columns.Add("Status");
            dt.Columns.Add("Computer");
            // Created on the first successful event, so it stays null when showConnectedUsers is
            // false or no event succeeded.
            Dictionary<string, LogItem> tmpList = null;
            if ((logs != null))
            {
                foreach (LogItem item in logs)
                {
                    SecurityLogDetails lo = (SecurityLogDetails)SerializerFunctions.GetObjectFromXmlString(typeof(SecurityLogDetails), item.Details);
                    if (lo == null)
                        continue;
                    if (showConnectedUsers)
                    {
                        if (lo.Successful)
                        {
                            if (tmpList == null)
                                tmpList = new Dictionary<string, LogItem>();
                            if (tmpList.ContainsKey(item.Username))
                            {
                                // Using <= lets a later entry in the list replace one with the
                                // same timestamp. Example: alice logs on at 9:00 and off at 10:00,
                                // both successful, so the logout wins and alice gets no row. Bob
                                // logs on at 9:00 and his 10:00 logout fails, so the failed event
                                // is ignored, the logon stays and bob is listed.
                                if (tmpList[item.Username].Timestamp <= item.Timestamp)
                                {
                                    tmpList.Remove(item.Username);
                                    tmpList.Add(item.Username, item);
                                }
                            }
                            else
                            {
                                tmpList.Add(item.Username, item);
                            }
                        }
                    }
                    else
                    {
                        DataRow row = dt.NewRow();
                        row["LogId"] = item.LogId;
                        row["Timestamp"] = item.Timestamp;
                        row["Username"] = item.Username;
                        row["Computer"] = item.Computername;
                        row["Action"] = lo.Login ? Properties.Resources.SecurityLog_ActionLogon : Properties.Resources.SecurityLog_ActionLogout;
                        row["Status"] = lo.Successful ? Properties.Resources.SecurityLog_StatusSuccessful : Properties.Resources.SecurityLog_StatusFailed;
                        dt.Rows.Add(row);
                    }
                }

                if (showConnectedUsers && (tmpList != null))
                {
                    foreach (LogItem item in tmpList.Values)
                    {
                        // Only the LogItem was stored, so its details are deserialized again here;
                        // they already deserialized once in the first pass.
                        SecurityLogDetails lo = (SecurityLogDetails)SerializerFunctions.GetObjectFromXmlString(typeof(SecurityLogDetails), item.Details);
                        if (lo.Login)
                        {
                            DataRow row = dt.NewRow();
                            row["LogId"] = item.LogId;
                            row["Timestamp"] = item.Timestamp;
                            row["Username"] = item.Username;
                            row["Computer"] = item.Computername;
                            // Inside this branch Login is true, so the action is always the logon
                            // text and the status always the success text.
                            row["Action"] = lo.Login ? Properties.Resources.SecurityLog_ActionLogon : Properties.Resources.SecurityLog_ActionLogout;
                            row["Status"] = lo.Successful ? Properties.Resources.SecurityLog_StatusSuccessful : Properties.Resources.SecurityLog_StatusFailed;
                            dt.Rows.Add(row);
                        }
                    }                    
                }
            }
            return dt;
        }

        /// <summary>
        /// Builds the connection history table with the same case-insensitive username, computer
        /// and item name filters as the change log. Entries whose details are not
        /// ConnectionLogDetails are skipped. When ActiveLogging is on, trace lines are written for
        /// the start, the end and each entry.
        /// </summary>
        public DataTable GetHistoryLogDataTable(List<LogItem> logs, string user = "", string client = "", string name = "")
        {
            DataTable dt = new DataTable("Logs");
            dt.Columns.Add("LogId");
            dt.Columns.Add("Timestamp");
            dt.Columns["Timestamp"].DataType = typeof(DateTime);
            dt.Columns.Add("ItemId");
            dt.Columns.Add("ItemName");
            dt.Columns.Add("ItemPath");
            dt.Columns.Add("Action");
            dt.Columns.Add("Protocol");
            dt.Columns.Add("Destination");
            dt.Columns.Add("SourceComputer");
            dt.Columns.Add("UsedCred");
            dt.Columns.Add("Username");
            dt.Columns.Add("Comment");
            if (logs != null)
            {
                if(CloudAdminCommon.Access.ConfigDataAccessor.ActiveLogging)
                    TraceHelper.LogTraceEntry($"Loading History data - Start");

                foreach (LogItem item in logs)
                {
                    if (CloudAdminCommon.Access.ConfigDataAccessor.ActiveLogging)
                        TraceHelper.LogTraceEntry($"Processing log row {item.LogId} for computer {item.ItemName}");

                    if (string.IsNullOrEmpty(user) || item.Username.ToLowerInvariant().Contains(user.ToLowerInvariant()))
                    {
                        if (string.IsNullOrEmpty(client) || item.Computername.ToLowerInvariant().Contains(client.ToLowerInvariant()))
                        {
                            if (string.IsNullOrEmpty(name) || item.ItemName.ToLowerInvariant().Contains(name.ToLowerInvariant()))
                            {
                                ConnectionLogDetails lo = (ConnectionLogDetails)SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionLogDetails), item.Details);
                                if (lo == null)
                                    continue;
                                DataRow row = dt.NewRow();
                                row["LogId"] = item.LogId;
                                row["Timestamp"] = item.Timestamp;
                                row["Username"] = item.Username;
                                row["ItemId"] = item.ItemId;
                                row["ItemName"] = item.ItemName;
                                row["SourceComputer"] = item.Computername;
                                row["Destination"] = lo.ConnectToComputer;
                                // The protocol is stored as its enum name, not as localized text.
                                row["Protocol"] = lo.ConnectionProtocol.ToString();
                                row["UsedCred"] = lo.ConnectWithUser;
                                row["Comment"] = lo.Comment;
                                // Action types other than these five leave the Action cell empty.
                                switch (lo.ActionType)
                                {
                                    case ConnectionActionTypes.Connect:
                                        row["Action"] = Properties.Resources.HistoryLog_ActionConnect;
                                        break;
                                    case ConnectionActionTypes.Disconnect:
                                        row["Action"] = Properties.Resources.HistoryLog_ActionDisconnect;
                                        break;
                                    case ConnectionActionTypes.Start:
                                        row["Action"] = Properties.Resources.HistoryLog_ActionStart;
                                        break;
                                    case ConnectionActionTypes.Checkout:
                                        row["Action"] = Properties.Resources.HistoryLog_ActionCheckout;
                                        break;
                                    case ConnectionActionTypes.Checkin:
                                        row["Action"] = Properties.Resources.HistoryLog_ActionCheckin;
                                        break;
                                }

                                string itemPath = string.Empty;
                                if (!Guid.Empty.Equals(item.ItemId))
                                {
                                    IBaseItem baseItem = DataAccessor.BaseItemGet(item.ItemId);
                                    if (baseItem != null)
                                    {
                                        // Unlike the change log, ItemName keeps the name recorded
                                        // in the entry; only the path is read from the live item.
                                        itemPath = GetItemPath(baseItem);
                                    }
                                }
                                row["ItemPath"] = itemPath;

                                dt.Rows.Add(row);
                            }
                        }
                    }
                }

                if (CloudAdminCommon.Access.ConfigDataAccessor.ActiveLogging)
                    TraceHelper.LogTraceEntry($"Loading History data - End");
            }
            return dt;
        }

        /// <summary>
        /// Builds the computer log table. user filters the username and details filters the
        /// deserialized text, both as case-insensitive substring matches where empty means no
        /// filter. The username test runs before deserialization, so entries that fail it are never
        /// parsed.
        /// </summary>
        public DataTable GetComputerLogDataTable(List<LogItem> logs, string user, string details)
        {
            DataTable dt = new DataTable("Logs");
            dt.Columns.Add("LogId");
            dt.Columns.Add("Timestamp");
            dt.Columns["Timestamp"].DataType = typeof(DateTime);
            dt.Columns.Add("Username");
            dt.Columns.Add("Details");
            if ((logs != null))
            {
                foreach (LogItem item in logs)
                {
                    if (string.IsNullOrEmpty(user) || item.Username.ToLowerInvariant().Contains(user.ToLowerInvariant()))
                    {
                        LogbookDetails lo = (LogbookDetails)SerializerFunctions.GetObjectFromXmlString(typeof(LogbookDetails), item.Details);
                        if (lo == null)
                            continue;
                        if (string.IsNullOrEmpty(details) || lo.Details.ToLowerInvariant().Contains(details.ToLowerInvariant()))
                        {
                            DataRow row = dt.NewRow();
                            row["LogId"] = item.LogId;
                            row["Timestamp"] = item.Timestamp;
                            row["Username"] = item.Username;
                            row["Details"] = lo.Details;
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }


        /// <summary>
        /// Same columns as the filtered overload, but keeps every entry whose details deserialize
        /// as LogbookDetails.
        /// </summary>
        public DataTable GetComputerLogDataTable(List<LogItem> logs)
        {
            DataTable dt = new DataTable("Logs");
            dt.Columns.Add("LogId");
            dt.Columns.Add("Timestamp");
            dt.Columns["Timestamp"].DataType = typeof(DateTime);
            dt.Columns.Add("Username");
            dt.Columns.Add("Details");
            if ((logs != null))
            {
                foreach (LogItem item in logs)
                {
                    LogbookDetails lo = (LogbookDetails)SerializerFunctions.GetObjectFromXmlString(typeof(LogbookDetails), item.Details);
                    if (lo == null)
                        continue;
                    DataRow row = dt.NewRow();
                    row["LogId"] = item.LogId;
                    row["Timestamp"] = item.Timestamp;
                    row["Username"] = item.Username;
                    row["Details"] = lo.Details;
                    dt.Rows.Add(row);
                }
            }
            return dt;
        }
        
        /// <summary>
        /// The entry's details as the log window shows them (the error's message, the change
        /// text, the logon or logout with its status, the connection action with its destination,
        /// the computer log text), joined by the delimiter; empty when the entry has none.
        /// </summary>
        public string GetDetailsText(LogItem item, string delimiter)
        {
            // The single entry goes through the same builder the tables use, so its filtering and
            // localization apply. An entry the builder drops, such as a change entry without a
            // resource id, gives an empty string.
            var logs = new List<LogItem> { item };
            DataTable table = string.IsNullOrEmpty(item.Details) ? null
                : item.LogType == LogTypes.ChangeLog ? GetChangeLogDataTable(logs)
                : item.LogType == LogTypes.Security ? GetSecurityLogDataTable(logs, false)
                : item.LogType == LogTypes.History ? GetHistoryLogDataTable(logs)
                : item.LogType == LogTypes.ComputerLog ? GetComputerLogDataTable(logs)
                : GetErrorLogDataTable(logs);
            // Columns per type: the message for errors, the text for computer logs, action and
            // status for security, action and destination for history, and the action for the
            // change log. Example: a successful security logon with delimiter " - " gives the
            // localized logon text, " - ", then the localized success text.
            string[] columns = item.LogType == LogTypes.ErrorLog ? new[] { "Message" }
                : item.LogType == LogTypes.ComputerLog ? new[] { "Details" }
                : item.LogType == LogTypes.Security ? new[] { "Action", "Status" }
                : item.LogType == LogTypes.History ? new[] { "Action", "Destination" } : new[] { "Action" };
            // Only the first row is read; each builder adds at most one row for a single entry.
            return table == null || table.Rows.Count == 0 ? string.Empty : string.Join(delimiter, columns.Select(c => table.Rows[0][c]));
        }

        /******************************************
         * 
         * Hilfsfunktionen
         * 
         ******************************************/
        public string GetChangeDetails(string resourceId, List<string> parameter)
        {
            // Reads the change text for resourceId and fills in up to three parameters. It then
            // replaces the first PropertyId, NodeTypeId and RoleId marker with the name of the
            // property, node type or role it refers to. Any exception is reported as a non-popup
            // message, and the text built so far is returned.
            string actionText = string.Empty;

            try
            {
                // Länge des Guids
                int guidLength;
                Guid testGuid = Guid.Empty;
                // The default string form of a Guid has 36 characters; that many characters after
                // a marker are parsed as the id.
                guidLength = testGuid.ToString().Length;

                // Zuerst holen wir den Text her.
                actionText = ChangeResources.GetString(resourceId);

                // Parameter ggf. ersetzen
                if (parameter != null)
                {
                    // With no parameters or more than three, the text is used as it is and its
                    // placeholders remain.
                    if (parameter.Count == 1)
                    {
                        actionText = string.Format(actionText, parameter[0]);

                    }
                    else if (parameter.Count == 2)
                    {
                        actionText = string.Format(actionText, parameter[0], parameter[1]);
                    }
                    else if (parameter.Count == 3)
                    {
                        actionText = string.Format(actionText, parameter[0], parameter[1], parameter[2]);
                    }
                }
                if (actionText.Contains(CHANGE_PROPERTYID))
                {
                    // Takes the 36 characters right after the first PropertyId marker; a text too
                    // short or not holding a Guid there throws into the catch below.
                    string idString = actionText.Substring(actionText.IndexOf(CHANGE_PROPERTYID) + CHANGE_PROPERTYID.Length, guidLength);
                    // The replacements below look for the Guid as Guid.ToString writes it, in
                    // lowercase 36-character form.
                    System.Guid itemId = new Guid(idString);
                    INodeRoleProperties data = NodeRolePropertiesAccessor.GetNodeTypeProperty(itemId);
                    INodeRole role = null;
                    INodeRoleGroup group = null;
                    // The chain runs property, then its role, then the role's group; the
                    // replacement is "group=>property".
                    if (data != null)
                    {
                        role = NodeRolesAccessor.GetNodeRole(data.NodeRoleId);
                    }
                    if(role != null)
                    {
                        group = NodeRolesAccessor.GetRoleCategoryGroup(role.NodeRoleGroupId);
                        // Without a group, only the environment settings and user settings roles
                        // get a fixed label; for any other role the marker stays in the text.
                        if (group == null)
                        {
                            if (role.NodeRoleId == CloudAdminAPI.BaseIds.NodeRoleIds.EnvironmentSettings)
                            {
                                actionText = actionText.Replace(CHANGE_PROPERTYID + itemId.ToString(), Properties.Resources.ChangeLog_EnvironmentSettings + "=>" + data.Text);
                            }
                            else if (role.NodeRoleId == CloudAdminAPI.BaseIds.NodeRoleIds.UserSettings)
                            {
                                actionText = actionText.Replace(CHANGE_PROPERTYID + itemId.ToString(), Properties.Resources.ChangeLog_UserSettings + "=>" + data.Text);
                            }
                        }
                        else
                        {
                            actionText = actionText.Replace(CHANGE_PROPERTYID + itemId.ToString(), group.Text + "=>" + data.Text);
                        }
                    }
                    else
                    {
                        // An unknown property or role puts the unknown-category text in place of
                        // marker and Guid.
                        actionText = actionText.Replace(CHANGE_PROPERTYID + itemId.ToString(), Properties.Resources.ChangeLog_UnknownCategory);
                    }
                }
                // Node type and role markers are resolved the same way, with the unknown-category
                // text when the lookup returns null.
                if (actionText.Contains(CHANGE_NODETYPEID))
                {
                    string idString = actionText.Substring(actionText.IndexOf(CHANGE_NODETYPEID) + CHANGE_NODETYPEID.Length, guidLength);
                    System.Guid itemId = new Guid(idString);
                    INodeType item = NodeTypesAccessor.GetNodeType(itemId);
                    string str = string.Empty;
                    if (item == null)
                    {
                        str = Properties.Resources.ChangeLog_UnknownCategory;
                    }
                    else
                    {
                        str = item.Text;
                    }
                    actionText = actionText.Replace(CHANGE_NODETYPEID + itemId.ToString(), str);
                }
                if (actionText.Contains(CHANGE_ROLEID))
                {
                    string idString = actionText.Substring(actionText.IndexOf(CHANGE_ROLEID) + CHANGE_ROLEID.Length, guidLength);
                    System.Guid itemId = new Guid(idString);
                    INodeRole item = NodeRolesAccessor.GetNodeRole(itemId);
                    string str = string.Empty;
                    if (item == null)
                    {
                        str = Properties.Resources.ChangeLog_UnknownCategory;
                    }
                    else
                    {
                        str = item.Text;
                    }
                    actionText = actionText.Replace(CHANGE_ROLEID + itemId.ToString(), str);
                }

            }
            catch (Exception ex)
            {
                // Kann man nichts machen. Hier tritt z.B. im DEBUG1 Umgebung ein Fehler auf. Daher die Meldung als nicht-Popup
                MessagesAccessor.Messages.AddMessage(null, MessageTypes.Error, string.Format(Properties.Resources.ChangeLog_ErrorParsingResourceId, resourceId), ex, false);
            }

            return actionText;
        }
    }

    /// <summary>
    /// Ergebnis der Suche
    /// </summary>
    public class FindItem
    {
        #region Variables

        /// <summary>
        /// ID des Objekts
        /// </summary>
        private Guid m_ItemId;

        /// <summary>
        /// Icon-Index
        /// </summary>
        private int m_ImageIndex;

        /// <summary>
        /// Type
        /// </summary>
        private string m_TypeText;

        /// <summary>
        /// NodeType
        /// </summary>
        private Guid m_NodeType;

        /// <summary>
        /// Name
        /// </summary>
        private string m_DisplayName;

        /// <summary>
        /// Beschreibung
        /// </summary>
        private string m_Description;

        /// <summary>
        /// Destination
        /// </summary>
        private string m_Destination = string.Empty;

        /// <summary>
        /// IP Adresse
        /// </summary>
        private string m_IpAddress = string.Empty;

        /// <summary>
        /// Username
        /// </summary>
        private string m_Username = string.Empty;

        /// <summary>
        /// Custom1
        /// </summary>
        private string m_Custom1 = string.Empty;

        /// <summary>
        /// Custom2
        /// </summary>
        private string m_Custom2 = string.Empty;

        /// <summary>
        /// Custom3
        /// </summary>
        private string m_Custom3 = string.Empty;

        /// <summary>
        /// DisplayPath
        /// </summary>
        private string m_DisplayPath;

        /// <summary>
        /// BaseItem
        /// </summary>
        private IBaseItem m_BaseItem;

        #endregion

        #region Properties

        /// <summary>
        /// Plain get/set pairs over the fields; nothing is validated or derived. Destination,
        /// IpAddress, Username and the Custom values start as empty strings, the other strings as
        /// null.
        /// </summary>
        public Guid ItemId
        {
            get { return m_ItemId; }
            set { m_ItemId = value; }
        }

        public int ImageIndex
        {
            get { return m_ImageIndex; }
            set { m_ImageIndex = value; }
        }

        public Guid NodeType
        {
            get { return m_NodeType; }
            set { m_NodeType = value; }
        }

        public string DisplayName
        {
            get { return m_DisplayName; }
            set { m_DisplayName = value; }
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        public string Username
        {
            get { return m_Username; }
            set { m_Username = value; }
        }

        public string TypeText
        {
            get { return m_TypeText; }
            set { m_TypeText = value; }
        }

        public string Custom1
        {
            get { return m_Custom1; }
            set { m_Custom1 = value; }
        }

        public string Custom2
        {
            get { return m_Custom2; }
            set { m_Custom2 = value; }
        }

        public string Custom3
        {
            get { return m_Custom3; }
            set { m_Custom3 = value; }
        }

        public string DisplayPath
        {
            get { return m_DisplayPath; }
            set { m_DisplayPath = value; }
        }

        public IBaseItem BaseItem
        {
            get { return m_BaseItem; }
            set { m_BaseItem = value; }
        }

        public string Destination
        {
            get { return m_Destination; }
            set { m_Destination = value; }
        }

        public string IpAddress
        {
            get { return m_IpAddress; }
            set { m_IpAddress = value; }
        }

        #endregion

        /// <summary>
        /// Leaves every field at its initializer or type default.
        /// </summary>
        public FindItem() { }
    }
}
