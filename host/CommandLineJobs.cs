using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.BaseIds;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;
using CloudAdminDataAccess;
using CloudAdminDataAccess.Scripts;
using CommonHelper.Helper;
using prileno.vSIT2;

namespace CloudAdminHost
{
    /// <summary>
    /// The start's handling of the job switches. The jobs (log export, sync, database upgrade and
    /// version check, licence) run without a window and end the program with 0 or, after a
    /// failure reported through the messages, 1. The start actions run once the main window shows.
    /// </summary>
    public static class CommandLineJobs
    {
        public static bool IsJob(CmdLineArguments arguments)
        {
            return arguments.ExportAction != string.Empty || arguments.SyncAction != string.Empty || IsDatabaseJob(arguments)
                || arguments.ImportLicenseFile != string.Empty || arguments.SetLicenseUrl != string.Empty;
        }

        private static bool IsDatabaseJob(CmdLineArguments arguments)
        {
            return arguments.RunUpgrade || arguments.ExtendedUpgrade || ConfigDataAccessor.ShowDBVersionCheck;
        }

        /// <summary>
        /// Runs the job: a database job against the environment's database before any sign-in,
        /// the others in the environment once the user is signed in; its end is the user's logout.
        /// </summary>
        public static int Run(CmdLineArguments arguments)
        {
            if (IsDatabaseJob(arguments))
            {
                return RunDatabaseJob(arguments);
            }
            Startup.OpenAndSignIn(Startup.GetEnvironment(arguments), arguments);
            try
            {
                return RunJob(arguments);
            }
            finally
            {
                Startup.AddSecurityLog(false, true);
            }
        }

        /// <summary>The jobs that work in the open environment.</summary>
        public static int RunJob(CmdLineArguments arguments)
        {
            if (arguments.ImportLicenseFile != string.Empty || arguments.SetLicenseUrl != string.Empty)
            {
                // The licence check decides; no licence server takes a request from here.
                var settings = new CommonEnvSettings { LicLocation = arguments.SetLicenseUrl != string.Empty ? arguments.SetLicenseUrl : arguments.ImportLicenseFile };
                return LicenseHelper.CheckForAutoLicenseUpdate(settings, true) ? 0 : 1;
            }
            if (arguments.ExportAction != string.Empty)
            {
                return Export(arguments);
            }
            if (arguments.SyncAction != string.Empty)
            {
                return Sync(arguments);
            }
            return 0;
        }

        #region Export

        /// <summary>
        /// "/exportaction:&lt;log&gt;" (ChangeLog, ErrorLog, History, Security or ComputerLog) writes
        /// that log of the export period to "/exportoutput:".
        /// </summary>
        private static int Export(CmdLineArguments arguments)
        {
            if (!Enum.TryParse(arguments.ExportAction, true, out LogTypes logType) || !Enum.IsDefined(typeof(LogTypes), logType) || int.TryParse(arguments.ExportAction, out _))
            {
                Error($"Unknown export action \"{arguments.ExportAction}\": use ChangeLog, ErrorLog, History, Security or ComputerLog.");
                return 1;
            }
            if (arguments.ExportOutputFile == string.Empty)
            {
                Error("No output file for the export (/exportoutput:<file>).");
                return 1;
            }
            return new LogHelper().Export(arguments.ExportOutputFile, logType, arguments.ExportStartDate, arguments.ExportEndDate) == 1 ? 0 : 1;
        }

        #endregion

        #region Sync

        /// <summary>
        /// "/syncaction:connections" or "/syncaction:credentials" syncs the folders of "/syncid:"
        /// (one id, ids separated by ';', or "all": the root folder) but those of
        /// "/syncexcludeids:" with the items of the source file "/syncsource:". Existing items the
        /// source lacks follow "/syncdeleteoption:" (delete, showicon or ignore, the default).
        /// "/syncoutput:" receives what was done to each item; "/synclogging" also adds it to the
        /// error log as information.
        /// </summary>
        private static int Sync(CmdLineArguments arguments)
        {
            string action = arguments.SyncAction.ToLowerInvariant();
            if (action != "connections" && action != "credentials")
            {
                Error($"Unknown sync action \"{arguments.SyncAction}\": use connections or credentials.");
                return 1;
            }
            bool credentials = action == "credentials";
            var options = new SyncOptions();
            if (arguments.SyncDeleteOption != string.Empty && (!Enum.TryParse(arguments.SyncDeleteOption, true, out options.DeleteOption)
                || !Enum.IsDefined(typeof(SyncOptions.SyncDeleteOptions), options.DeleteOption)))
            {
                Error($"Unknown sync delete option \"{arguments.SyncDeleteOption}\": use delete, showicon or ignore.");
                return 1;
            }

            Guid root = credentials ? RootItemIds.Credentials : RootItemIds.Connections;
            List<Guid> folderIds = (arguments.SyncAll ? new List<Guid> { root } : arguments.SyncId != Guid.Empty ? new List<Guid> { arguments.SyncId } : arguments.SyncMultipleIds)
                .Except(arguments.SyncExcludeIds).ToList();
            if (folderIds.Count == 0)
            {
                Error("No folder to sync: /syncid:<folder id>, several ids separated by ';', or all.");
                return 1;
            }

            string[] header;
            List<Dictionary<string, string>> rows;
            try
            {
                rows = ReadSource(arguments.SyncSourceFile, out header);
            }
            catch (Exception ex)
            {
                Error($"The sync source \"{arguments.SyncSourceFile}\" could not be read.", ex);
                return 1;
            }

            var done = new List<string>();
            IBaseItem folder = null;
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.ProgressChanged += (s, e) =>
            {
                string text = ((SyncProgress)e.UserState).Action;
                done.Add(text);
                if (arguments.SyncLogging)
                {
                    AddErrorLog(ErrorLogTypes.Information, text, string.Empty, folder);
                }
            };

            bool ok = true;
            foreach (Guid folderId in folderIds)
            {
                folder = DataAccessor.BaseItemGet(folderId);
                if (folder == null || folder.NodeTypeId != (credentials ? NodeTypeIds.FolderCredentials : NodeTypeIds.FolderConnections))
                {
                    Error($"No {(credentials ? "credential" : "connection")} folder has the id {folderId}.");
                    ok = false;
                    continue;
                }
                var specialParams = new Dictionary<Guid, string>();
                if (credentials)
                {
                    ok &= CredSyncHelper.SyncSubObjects(null, folder, CredentialSources(rows), options, CredentialColumns(header), worker, ref specialParams, string.Empty);
                }
                else
                {
                    options.SyncExternalId = header.Contains(CsvColumns.ConnectionExternalId);
                    ok &= ConnectionSyncHelper.SyncSubObjects(null, folder, ConnectionSources(rows), options, ConnectionColumns(header), worker, ref specialParams);
                }
            }
            if (arguments.SyncOutputFile != string.Empty)
            {
                File.WriteAllLines(arguments.SyncOutputFile, done, Encoding.Default);
            }
            return ok ? 0 : 1;
        }

        /// <summary>
        /// The source file: a header line of CsvColumns names, then one line per item; ';'
        /// separates the fields (as the log export writes them), or ',' when the header has no
        /// ';'. A FolderName puts the item into that sub-folder ('\' nests folders).
        /// </summary>
        private static List<Dictionary<string, string>> ReadSource(string file, out string[] header)
        {
            string[] lines = File.ReadAllLines(file, Encoding.Default).Where(l => l.Trim().Length > 0).ToArray();
            char separator = lines[0].Contains(";") ? ';' : ',';
            string[] names = lines[0].Split(separator).Select(h => h.Trim()).ToArray();
            header = names;
            return lines.Skip(1).Select(line =>
            {
                string[] fields = line.Split(separator);
                return names.Select((name, i) => new { name, value = i < fields.Length ? fields[i].Trim() : string.Empty })
                    .ToDictionary(f => f.name, f => f.value, StringComparer.OrdinalIgnoreCase);
            }).ToList();
        }

        private static string Value(Dictionary<string, string> row, string column)
        {
            return row.TryGetValue(column, out string value) ? value : string.Empty;
        }

        /// <summary>Places each row's item into its folder (made on first use) under the top level.</summary>
        private static List<T> Tree<T>(List<Dictionary<string, string>> rows, Func<Dictionary<string, string>, T> item, Func<string, T> newFolder, Func<T, List<T>> childs, Func<T, string> name)
        {
            var top = new List<T>();
            foreach (Dictionary<string, string> row in rows)
            {
                List<T> level = top;
                foreach (string part in Value(row, CsvColumns.FolderName).Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    T folder = level.FirstOrDefault(f => childs(f) != null && name(f) == part);
                    if (folder == null)
                    {
                        folder = newFolder(part);
                        level.Add(folder);
                    }
                    level = childs(folder);
                }
                level.Add(item(row));
            }
            return top;
        }

        private static List<SyncParameter> ConnectionSources(List<Dictionary<string, string>> rows)
        {
            return Tree(rows, r => new SyncParameter
            {
                NodeTypeId = NodeTypeIds.Connection,
                Name = Value(r, CsvColumns.ConnectionName),
                Description = Value(r, CsvColumns.ConnectionDescription),
                ComputerName = Value(r, CsvColumns.ConnectionDestination),
                ExternalIdentifier = Value(r, CsvColumns.ConnectionExternalId),
                ImageId = Guid.TryParse(Value(r, CsvColumns.ConnectionImageId), out Guid imageId) ? imageId : Guid.Empty,
                Port = int.TryParse(Value(r, CsvColumns.ConnectionPort), out int port) ? port : 0,
                Url = Value(r, CsvColumns.ConnectionUrl),
                Protocol = Enum.TryParse(Value(r, CsvColumns.ConnectionProtocol), true, out ConnectionProtocols protocol) ? protocol : ConnectionProtocols.None,
                MACAddress = Value(r, CsvColumns.ConnectionMACAddress),
                IPv4 = Value(r, CsvColumns.ConnectionIpAddress),
                Custom1 = Value(r, CsvColumns.ConnectionCustom1),
                Custom2 = Value(r, CsvColumns.ConnectionCustom2),
                Custom3 = Value(r, CsvColumns.ConnectionCustom3),
                RdpStartProgram = bool.TryParse(Value(r, CsvColumns.RdpStartProgram), out bool startProgram) && startProgram,
                RdpExecutablePath = Value(r, CsvColumns.RdpExecutablePath),
                RdpStartFolder = Value(r, CsvColumns.RdpStartFolder)
            }, folder => new SyncParameter { NodeTypeId = NodeTypeIds.FolderConnections, Name = folder, Childs = new List<SyncParameter>() }, p => p.Childs, p => p.Name);
        }

        /// <summary>A column is synced when the source has it; new connections get RDP unless it names another protocol.</summary>
        private static SyncColumns ConnectionColumns(string[] header)
        {
            return new SyncColumns
            {
                ConnectionName = header.Contains(CsvColumns.ConnectionName),
                ConnectionDescription = header.Contains(CsvColumns.ConnectionDescription),
                ConnectionDestination = header.Contains(CsvColumns.ConnectionDestination),
                ConnectionExternalId = header.Contains(CsvColumns.ConnectionExternalId),
                ConnectionImageId = header.Contains(CsvColumns.ConnectionImageId),
                ConnectionIpAddress = header.Contains(CsvColumns.ConnectionIpAddress),
                ConnectionMACAddress = header.Contains(CsvColumns.ConnectionMACAddress),
                ConnectionPort = header.Contains(CsvColumns.ConnectionPort),
                ConnectionProtocol = header.Contains(CsvColumns.ConnectionProtocol),
                ConnectionProtocolForNew = true,
                ConnectionUrl = header.Contains(CsvColumns.ConnectionUrl),
                ConnectionCustom1 = header.Contains(CsvColumns.ConnectionCustom1),
                ConnectionCustom2 = header.Contains(CsvColumns.ConnectionCustom2),
                ConnectionCustom3 = header.Contains(CsvColumns.ConnectionCustom3),
                RdpExecutablePath = header.Contains(CsvColumns.RdpExecutablePath),
                RdpStartProgram = header.Contains(CsvColumns.RdpStartProgram),
                RdpFolderPath = header.Contains(CsvColumns.RdpStartFolder)
            };
        }

        private static List<CredSyncParameter> CredentialSources(List<Dictionary<string, string>> rows)
        {
            return Tree(rows, r => new CredSyncParameter
            {
                NodeTypeId = NodeTypeIds.Credential,
                Name = Value(r, CsvColumns.CredentialName),
                Description = Value(r, CsvColumns.CredentialDescription),
                ExternalIdentifier = Value(r, CsvColumns.CredentialExternalId),
                Username = Value(r, CsvColumns.CredentialUsername),
                Domain = Value(r, CsvColumns.CredentialDomain),
                Password = r.ContainsKey(CsvColumns.CredentialPassword) ? vSecureIT2.SetClearTextPassword(Value(r, CsvColumns.CredentialPassword)) : null
            }, folder => new CredSyncParameter { NodeTypeId = NodeTypeIds.FolderCredentials, Name = folder, Childs = new List<CredSyncParameter>() }, p => p.Childs, p => p.Name);
        }

        private static CredSyncColumns CredentialColumns(string[] header)
        {
            return new CredSyncColumns
            {
                CredName = header.Contains(CsvColumns.CredentialName),
                CredDescription = header.Contains(CsvColumns.CredentialDescription),
                CredExternalId = header.Contains(CsvColumns.CredentialExternalId),
                CredUsername = header.Contains(CsvColumns.CredentialUsername),
                CredDomain = header.Contains(CsvColumns.CredentialDomain),
                CredPassword = header.Contains(CsvColumns.CredentialPassword)
            };
        }

        #endregion

        #region Database

        /// <summary>
        /// A database environment's jobs: the version check ("/getdbversion"; its failure is
        /// shown with "/upgradeerror"), then the upgrade ("/runupgrade:storedproc": the stored
        /// procedures, "/extendedupgrade": every step from the start, "/setdb_*_version:": the
        /// versions are set and no script runs; "/upgradesilent": no message when it succeeds).
        /// </summary>
        public static int RunDatabaseJob(CmdLineArguments arguments)
        {
            EnvironmentData environment = Startup.GetEnvironment(arguments);
            if (environment.EnvironmentType != EnvironmentTypes.Database)
            {
                Error("Only a database environment (/dcs: or the /configfile: of one) can be upgraded or checked.");
                return 1;
            }
            EnvironmentAccessor.Open(environment);
            if (ConfigDataAccessor.ShowDBVersionCheck)
            {
                Exception ex = null;
                if (SqlHelper.CheckConnectionString(environment.ConnectionString, string.Empty, ref ex) != SqlHelper.ConnectionCheckResults.ConnectionOk)
                {
                    if (arguments.UpgradeCheckShowError)
                    {
                        Error("The database could not be opened.", ex);
                    }
                    return 1;
                }
                EnvironmentSettings settings = ConfigDataAccessor.EnvironmentSettings;
                MessagesAccessor.Messages.AddMessage(null, MessageTypes.Information, $"Database schema version {settings.CurrentSchemeVersion}, stored procedure version {settings.CurrentStoredProcVersion}; this program works with {SqlDataAccessor.CurrentDatabaseVersion} and {SqlDataAccessor.CurrentStoredProcVersion}.");
            }
            if (arguments.RunUpgrade || arguments.ExtendedUpgrade)
            {
                return RunUpgrade(arguments, environment) == ScriptExecuteResults.NoChangesMade ? 0 : 1;
            }
            return 0;
        }

        public static ScriptExecuteResults RunUpgrade(CmdLineArguments arguments, EnvironmentData environment)
        {
            var connection = new SqlConnectionStringBuilder(ConnectionHelper.DecryptConnectionString(environment.ConnectionString));
            var parameters = new DatabaseScriptParameter
            {
                DatabaseServer = connection.DataSource,
                DatabaseName = connection.InitialCatalog,
                DatabaseCreateAuth = connection.IntegratedSecurity ? SqlAuthTypes.Windows : SqlAuthTypes.SqlServer,
                DatabaseCreateUser = connection.UserID,
                DatabaseCreatePassword = connection.Password,
                TrustServerCertificate = connection.TrustServerCertificate,
                UseSSLEncryption = connection.Encrypt,
                CultureInfo = Thread.CurrentThread.CurrentUICulture
            };
            if (!arguments.ExtendedUpgrade)
            {
                try
                {
                    EnvironmentSettings settings = ConfigDataAccessor.EnvironmentSettings;
                    parameters.CurrentDatabaseVersion = settings.CurrentSchemeVersion;
                    parameters.CurrentStoredProcVersion = arguments.RunStoredProcUpgrade ? 0 : settings.CurrentStoredProcVersion;
                }
                catch (Exception)
                {
                    // Versions that can't be read stay 0, the unknown state: the upgrade runs every step.
                }
            }
            var upgrade = new UpgradeHelper();
            ScriptExecuteResults result = upgrade.RunDatabaseUpgrade(parameters);
            if (result == ScriptExecuteResults.ErrorDuringExecution)
            {
                Error("The database upgrade failed.", upgrade.m_ScriptExecuter.ExecutionException);
            }
            else if (!arguments.UpgradeSilent)
            {
                MessagesAccessor.Messages.AddMessage(null, MessageTypes.Information, "The database upgrade finished.");
            }
            return result;
        }

        #endregion

        #region Start actions

        /// <summary>
        /// The start action of the command line, once the main window shows: "-connect:&lt;name or
        /// id&gt;" connects, "-open:&lt;name or id&gt;" opens the properties, "-loadlayout:&lt;name or
        /// id&gt;" restores a saved layout, "-refresh" reloads the tree, "-quickconnect" with the
        /// "-qc..." values connects to a destination, "-find:&lt;text&gt;" finds in the tree, and an .rdp
        /// file connects to its address.
        /// </summary>
        public static void RunStartAction(MainWindow mainWindow, CmdLineArguments arguments)
        {
            string command = arguments.ActionCommand;
            string value = command.Substring(command.IndexOf(':') + 1);
            if (command.Contains("-connect:") || command.Contains("-open:"))
            {
                IBaseItem item = FindItem(RootItemIds.Connections, value);
                if (item == null)
                {
                    MessagesAccessor.Messages.AddMessage(mainWindow, MessageTypes.Warning, $"No connection \"{value}\" was found.", null, false);
                }
                else if (command.Contains("-connect:"))
                {
                    mainWindow.Connect(item);
                }
                else
                {
                    mainWindow.OpenPropertiesDialog(mainWindow, item, false);
                }
            }
            else if (command.Contains("-loadlayout:"))
            {
                IBaseItem item = FindItem(RootItemIds.Layouts, value);
                if (item == null)
                {
                    MessagesAccessor.Messages.AddMessage(mainWindow, MessageTypes.Warning, $"No layout \"{value}\" was found.", null, false);
                }
                else
                {
                    LayoutViewManager.LoadLayout(item);
                }
            }
            else if (command.Contains("-refresh"))
            {
                mainWindow.LoadTree();
            }
            else if (command.Contains("-quickconnect"))
            {
                // Without "-qcprotocol:" the default connection's protocol is taken.
                if (!Enum.TryParse(arguments.QCProtocol, true, out ConnectionProtocols protocol))
                {
                    protocol = ((ConnectionProperties)DataAccessor.GetDefaultConnectionPropertiesFromType(typeof(ConnectionProperties))).Protocol;
                }
                mainWindow.QuickConnect(arguments.QCDestination, protocol, arguments.QCUsername, arguments.QCPassword);
            }
            else if (command.Contains("-find"))
            {
                mainWindow.Find(command.Contains("-find:") ? value : string.Empty);
            }
            if (arguments.OpenRdpFile != string.Empty)
            {
                OpenRdpFile(mainWindow, arguments.OpenRdpFile);
            }
        }

        /// <summary>
        /// An .rdp file on the command line: a quick RDP connection to its "full address" as its
        /// "username".
        /// </summary>
        private static void OpenRdpFile(MainWindow mainWindow, string file)
        {
            string address = string.Empty, user = string.Empty;
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.StartsWith("full address:s:", StringComparison.OrdinalIgnoreCase))
                    address = line.Substring("full address:s:".Length).Trim();
                if (line.StartsWith("username:s:", StringComparison.OrdinalIgnoreCase))
                    user = line.Substring("username:s:".Length).Trim();
            }
            mainWindow.QuickConnect(address, ConnectionProtocols.Rdp, user, string.Empty);
        }

        /// <summary>The item of that id, or the first one below the root with that name (any case).</summary>
        private static IBaseItem FindItem(Guid root, string value)
        {
            if (Guid.TryParse(value, out Guid id))
            {
                return DataAccessor.BaseItemGet(id);
            }
            List<IBaseItem> items = null;
            ConnectionSyncHelper.GetAllChildsFromId(root, ref items);
            return items.FirstOrDefault(i => string.Equals(i.Text, value, StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        private static void Error(string text, Exception ex = null)
        {
            MessagesAccessor.Messages.AddMessage(null, MessageTypes.Error, text, ex);
        }

        /// <summary>An entry of the error log: its type, message and stack trace, for the item if one is given.</summary>
        private static void AddErrorLog(ErrorLogTypes type, string message, string stackTrace, IBaseItem item = null)
        {
            DataAccessor.LogItemAdd(new LogItem
            {
                LogType = LogTypes.ErrorLog, ItemId = item?.ItemId ?? Guid.Empty, ItemName = item?.Text,
                Details = SerializerFunctions.GetXmlStringForObject(typeof(ErrorLogDetails), new ErrorLogDetails { ErrorLogType = type, Message = message, StackTrace = stackTrace })
            });
        }

        /// <summary>
        /// What the program's message handlers (the main window, a job's console) do with a message:
        /// an error that carries its exception goes to the error log of the environment the user is
        /// signed in to (a database that could not be opened has its store set but takes no entry).
        /// </summary>
        public static void LogMessage(MessageTypes messageType, string text, Exception exception)
        {
            if (messageType == MessageTypes.Error && exception != null && DataAccessor.User != null)
            {
                AddErrorLog(ErrorLogTypes.Error, text, exception.ToString());
            }
        }
    }

    /// <summary>The messages of a job without a window: written to the error output.</summary>
    public class ConsoleMessages : IMessages
    {
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string text) => Write(messageType, text, null);
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string caption, string text) => Write(messageType, caption + ": " + text, null);
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string text, Exception exception) => Write(messageType, text, exception);
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string text, Exception exception, bool showPopup) => Write(messageType, text, exception);
        public void AddMessage(IWin32Window owner, MessageTypes messageType, string caption, string text, Exception exception) => Write(messageType, caption + ": " + text, exception);

        private static void Write(MessageTypes messageType, string text, Exception exception)
        {
            Console.Error.WriteLine(messageType + ": " + text + (exception == null ? string.Empty : " (" + exception.Message + ")"));
            CommandLineJobs.LogMessage(messageType, text, exception);
        }
    }
}
