/*
 * Runs the program's command-line jobs and window start actions end to end, in a temporary
 * environment from the TempEnvironment base. Covered are CSV exports of the logs, syncs of
 * connections and credentials from CSV sources, database jobs against an unreachable server,
 * licence switches, tracing, portable settings, the single-instance claim, and the actions a main
 * window runs at start. The constructor routes user messages to a MessageRecorder so that tests
 * can assert on their texts. Dispose resets static configuration that the jobs change, so that one
 * test's state doesn't reach the next. RunJob, Run and RunDatabaseJob are asserted to return 0 on
 * success and 1 on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;
using CloudAdminHost;
using CommonHelper.Helper;
using prileno.vSIT2;
using Xunit;
using BaseIds = CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.Tests
{
    public class CommandLineJobsTests : TempEnvironment
    {
        /// <summary>
        /// Collects message texts in the order they arrive; several tests check their number and
        /// order, not just their content.
        /// </summary>
        private readonly MessageRecorder m_Messages = new MessageRecorder();

        public CommandLineJobsTests()
        {
            // MessagesAccessor.Messages is static, so every test installs its own recorder here;
            // tests that swap in another sink put this one back afterwards.
            MessagesAccessor.Messages = m_Messages;
        }

        /// <summary>
        /// Clears statics that Program.Prepare, the jobs and the startup code set (trace file,
        /// logging, database version check, portable data) before the base class tears the
        /// environment down.
        /// </summary>
        public override void Dispose()
        {
            ConfigDataAccessor.TraceFile = string.Empty;
            ConfigDataAccessor.ActiveLogging = false;
            ConfigDataAccessor.ShowDBVersionCheck = false;
            Startup.Portable = new PortableData(true);
            base.Dispose();
        }

        /// <summary>
        /// Parses switches the way the program does at start; the result of ReadArguments is
        /// ignored, so even a refused set still yields its object.
        /// </summary>
        private static CmdLineArguments Args(params string[] args)
        {
            var arguments = new CmdLineArguments();
            arguments.ReadArguments(args);
            return arguments;
        }

        /// <summary>
        /// Keeps every input file inside the base class's temporary Folder.
        /// </summary>
        private string WriteFile(string name, string text)
        {
            string file = Path.Combine(Folder, name);
            File.WriteAllText(file, text);
            return file;
        }

        /// <summary>
        /// Writes an error-log entry whose details are serialized ErrorLogDetails XML.
        /// SetTimestampByCode is set only when a timestamp is passed, and the export test relies on
        /// this to put an entry 20 days in the past.
        /// </summary>
        private static void AddErrorLog(string message, DateTime? timestamp = null)
        {
            DataAccessor.LogItemAdd(new LogItem
            {
                LogType = LogTypes.ErrorLog, Timestamp = timestamp ?? DateTime.Now, SetTimestampByCode = timestamp != null,
                Details = SerializerFunctions.GetXmlStringForObject(typeof(ErrorLogDetails), new ErrorLogDetails { ErrorLogType = ErrorLogTypes.Error, Message = message, StackTrace = string.Empty })
            });
        }

        [Fact]
        public void ExportWritesTheLogOfThePeriod()
        {
            AddErrorLog("recent failure");
            // The second entry is dated 20 days back, so an export of the default period has to
            // leave it out.
            AddErrorLog("old failure", DateTime.Now.AddDays(-20));
            string file = Path.Combine(Folder, "errors.csv");

            Assert.Equal(0, CommandLineJobs.RunJob(Args("/exportaction:ErrorLog", "/exportoutput:" + file)));
            string[] lines = File.ReadAllLines(file);
            // The export starts with a header row naming its columns; the message is the last of
            // the listed columns.
            Assert.StartsWith("LogId;Timestamp;Type;TypeLocalized;Username;Computer;Message", lines[0]);
            // Exactly one data row is expected: the recent entry.
            Assert.Single(lines.Skip(1));
            Assert.Contains(";recent failure", lines[1]);

            // An action name the program doesn't know makes the job return 1 and report "Unknown
            // export action".
            Assert.Equal(1, CommandLineJobs.RunJob(Args("/exportaction:everything", "/exportoutput:" + file)));
            Assert.Contains(m_Messages.Texts, t => t.StartsWith("Unknown export action"));
        }

        [Fact]
        public void JobsSignInAndOutInTheSecurityLog()
        {
            // Opens and signs in through the normal start path, so that the log settings can be
            // written into the environment's settings item.
            Startup.OpenAndSignIn(Startup.GetEnvironment(Args()));
            // Turns the security log on; without it neither job would record a sign-in.
            SetProperties(ConfigDataAccessor.SettingsId, BaseIds.NodeRolePropertyIds.EnvironmentSettings_Logs, new LogSettings { ActivateSecurityLog = true });
            string file = Path.Combine(Folder, "security.csv");

            // The second job exports what the first wrote (its own sign-in comes after the period's end).
            Assert.Equal(0, CommandLineJobs.Run(Args("/exportaction:Security", "/exportoutput:" + file)));
            Assert.Equal(0, CommandLineJobs.Run(Args("/exportaction:Security", "/exportoutput:" + file)));
            // Takes the fourth and fifth columns (the event and its result) of each exported row;
            // the export must hold exactly the first job's logon followed by its logout.
            Assert.Equal(new[] { "Logon;Successful", "Logout;Successful" }, File.ReadLines(file).Skip(1).Select(l => string.Join(";", l.Split(';').Skip(3).Take(2))));
        }

        [Theory]
        [InlineData("delete")]
        [InlineData("showicon")]
        [InlineData("ignore")]
        public void SyncFromASourceFileCreatesUpdatesAndRemoves(string deleteOption)
        {
            // The folder under the Connections root that both sync runs target.
            BaseItem folder = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Synced");
            // The first source has three connections, one of them placed in a subfolder named
            // "Old" by the FolderName column.
            string first = WriteFile("first.csv", "ConnectionName;ConnectionDestination;FolderName\nalpha;alpha.example;\nbeta;beta.example;\ndelta;delta.example;Old\n");
            // The second source changes the destination of one connection, drops two of them and
            // adds a new one in subfolder "Sub".
            string second = WriteFile("second.csv", "ConnectionName;ConnectionDestination;FolderName\nalpha;alpha2.example;\ngamma;gamma.example;Sub\n");
            string output = Path.Combine(Folder, "sync.txt");

            Assert.Equal(0, CommandLineJobs.RunJob(Args("/syncaction:connections", "/syncid:" + folder.ItemId, "/syncsource:" + first)));
            // The second run adds the delete option under test, an output file and /synclogging.
            Assert.Equal(0, CommandLineJobs.RunJob(Args("/syncaction:connections", "/syncid:" + folder.ItemId, "/syncsource:" + second,
                "/syncdeleteoption:" + deleteOption, "/syncoutput:" + output, "/synclogging")));

            List<IBaseItem> items = DataAccessor.BaseItemGetChilds(folder.ItemId);
            IBaseItem alpha = items.Single(i => i.Text == "alpha");
            // The destination of the kept connection has been updated in its stored
            // ConnectionProperties.
            Assert.Equal("alpha2.example", ((ConnectionProperties)SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionProperties),
                DataAccessor.PropertiesGet(alpha, BaseIds.NodeTypeIds.Connection, BaseIds.NodeRolePropertyIds.ConnectionProperties))).Destination);
            IBaseItem sub = items.Single(i => i.Text == "Sub");
            // The FolderName column made a subfolder "Sub" under the synced folder, holding the
            // new connection.
            Assert.Equal("gamma", DataAccessor.BaseItemGetChilds(sub.ItemId).Single().Text);
            IBaseItem beta = items.SingleOrDefault(i => i.Text == "beta");
            // A connection that has left the source is removed with "delete". With "showicon" it
            // stays with the DeletedServer image, and with "ignore" it stays without that image.
            if (deleteOption == "delete")
                Assert.Null(beta);
            else
                Assert.Equal(deleteOption == "showicon", beta.ImageId == BaseIds.ImageIds.DeletedServer);

            // The run's output file names the added connection.
            Assert.Contains(File.ReadAllLines(output), l => l.Contains("gamma"));
            // The run also wrote an error-log entry for the synced folder that mentions the added
            // connection.
            Assert.Contains(DataAccessor.LogsGet(LogTypes.ErrorLog, folder.ItemId), l => l.Details.Contains("gamma"));
            // Two change-log entries are expected for the folder across both runs, whatever the
            // delete option.
            Assert.Equal(2, DataAccessor.LogsGet(LogTypes.ChangeLog, folder.ItemId).Count);

            // A folder that is back in the source loses the deleted mark.
            if (deleteOption == "showicon")
            {
                // With "showicon", folder "Old", whose only connection left the source, is shown
                // with the DeletedFolder image.
                Assert.Equal(BaseIds.ImageIds.DeletedFolder, items.Single(i => i.Text == "Old").ImageId);
                // The first source puts that connection back into "Old", so the folder returns to
                // the plain Folder image.
                Assert.Equal(0, CommandLineJobs.RunJob(Args("/syncaction:connections", "/syncid:" + folder.ItemId, "/syncsource:" + first)));
                Assert.Equal(BaseIds.ImageIds.Folder, DataAccessor.BaseItemGetChilds(folder.ItemId).Single(i => i.Text == "Old").ImageId);
            }
        }

        [Fact]
        public void CredentialsSyncStoresThePasswordEncrypted()
        {
            BaseItem folder = AddItem(RootItemIds.Credentials, BaseIds.NodeTypeIds.FolderCredentials, "Synced");
            // The source has a header row and one credential with name, username, domain and
            // password columns.
            string source = WriteFile("credentials.csv", "CredentialName;CredentialUsername;CredentialDomain;CredentialPassword\nadmin;administrator;CORP;s3cret-pw\n");

            Assert.Equal(0, CommandLineJobs.RunJob(Args("/syncaction:credentials", "/syncid:" + folder.ItemId, "/syncsource:" + source)));

            IBaseItem admin = DataAccessor.BaseItemGetChilds(folder.ItemId).Single();
            var credentials = (CredentialsProperties)SerializerFunctions.GetObjectFromXmlString(typeof(CredentialsProperties),
                DataAccessor.PropertiesGet(admin, BaseIds.NodeTypeIds.Credential, BaseIds.NodeRolePropertyIds.CredentialProperties));
            Assert.Equal(("admin", "administrator", "CORP"), (admin.Text, credentials.Username, credentials.Domain));
            // The stored password is a byte array that vSecureIT2.GetClearTextPassword turns back
            // into the text from the source.
            Assert.Equal("s3cret-pw", vSecureIT2.GetClearTextPassword(credentials.Password));
            // Neither a UTF-8 nor a UTF-16 reading of the stored bytes contains the clear text, so
            // it isn't stored as plain text in either encoding.
            Assert.DoesNotContain("s3cret-pw", Encoding.UTF8.GetString(credentials.Password) + Encoding.Unicode.GetString(credentials.Password));

            // A credential marked deleted loses the mark when it is back in the source.
            string empty = WriteFile("none.csv", "CredentialName;CredentialUsername;CredentialDomain;CredentialPassword\n");
            // A source with only the header removes the credential from the source; with
            // "showicon" the credential is kept and marked with the Credential_Invalid image.
            Assert.Equal(0, CommandLineJobs.RunJob(Args("/syncaction:credentials", "/syncid:" + folder.ItemId, "/syncsource:" + empty, "/syncdeleteoption:showicon")));
            Assert.Equal(BaseIds.ImageIds.Credential_Invalid, DataAccessor.BaseItemGet(admin.ItemId).ImageId);
            Assert.Equal(0, CommandLineJobs.RunJob(Args("/syncaction:credentials", "/syncid:" + folder.ItemId, "/syncsource:" + source)));
            // Syncing the first source again gives the credential back its normal image.
            Assert.Equal(BaseIds.ImageIds.Credential, DataAccessor.BaseItemGet(admin.ItemId).ImageId);
        }

        [Fact]
        public void ErrorsWithTheirExceptionReachTheErrorLog()
        {
            // These two failures report through ConsoleMessages and MainWindow.AddMessage instead
            // of the recorder; the export afterwards must find both of them in the error log.
            MessagesAccessor.Messages = new ConsoleMessages();
            // The source file doesn't exist, so the sync job fails with 1.
            Assert.Equal(1, CommandLineJobs.RunJob(Args("/syncaction:connections", "/syncid:all", "/syncsource:" + Path.Combine(Folder, "missing.csv"))));
            using (var window = new MainWindow(new CmdLineArguments()))
                window.AddMessage(window, MessageTypes.Error, "The connection failed.", new InvalidOperationException("refused"), false);
            // Puts the recorder back before the export job runs.
            MessagesAccessor.Messages = m_Messages;

            string file = Path.Combine(Folder, "errors.csv");
            Assert.Equal(0, CommandLineJobs.RunJob(Args("/exportaction:ErrorLog", "/exportoutput:" + file)));
            string[] lines = File.ReadAllLines(file);
            // The sync failure row holds its message in one column and the FileNotFoundException
            // type in a column of its own.
            Assert.Contains(lines, l => l.Contains(";The sync source") && l.Contains(";System.IO.FileNotFoundException"));
            // The exception is written as "type: message" in the column right after the message.
            Assert.Contains(lines, l => l.Contains(";The connection failed.;System.InvalidOperationException: refused"));
        }

        [Fact]
        public void WrongSyncSwitchValuesStopTheSync()
        {
            // A value that isn't a GUID leaves SyncId empty, and the job then stops with "No
            // folder to sync".
            CmdLineArguments arguments = Args("/syncaction:connections", "/syncid:not-a-guid", "/syncsource:none.csv");
            Assert.Equal(Guid.Empty, arguments.SyncId);
            Assert.Equal(1, CommandLineJobs.RunJob(arguments));
            // An unknown delete option is refused, even though this job gives no source at all.
            Assert.Equal(1, CommandLineJobs.RunJob(Args("/syncaction:connections", "/syncid:all", "/syncdeleteoption:sometimes")));
            Assert.Equal(1, CommandLineJobs.RunJob(Args("/syncaction:printers", "/syncid:all")));
            // Exactly one message is expected for each failed job, in the order the jobs ran.
            Assert.Equal(3, m_Messages.Texts.Count);
            Assert.StartsWith("No folder to sync", m_Messages.Texts[0]);
            Assert.StartsWith("Unknown sync delete option", m_Messages.Texts[1]);
            Assert.StartsWith("Unknown sync action", m_Messages.Texts[2]);
        }

        [Fact]
        public void DatabaseJobsAgainstNoServerEndInTheirError()
        {
            // Points at a port on the loopback address that the test expects to have no server;
            // the two-second connect timeout keeps the failure short.
            const string dcs = "/dcs:Data Source=127.0.0.1,1;Initial Catalog=cloudadmin;User ID=sa;Password=x;Connect Timeout=2";
            // Without /dcs the upgrade job fails as well.
            Assert.Equal(1, CommandLineJobs.RunDatabaseJob(Args("/runupgrade:storedproc")));
            Assert.Equal(1, CommandLineJobs.RunDatabaseJob(Args(dcs, "/runupgrade:storedproc")));
            // The failed upgrade ends with this message.
            Assert.Equal("The database upgrade failed.", m_Messages.Texts.Last());

            // The version check says why it failed only with /upgradeerror.
            int messages = m_Messages.Texts.Count;
            // /getdbversion fails with 1 but adds no message unless /upgradeerror is given as
            // well.
            Assert.Equal(1, CommandLineJobs.Run(Args(dcs, "/getdbversion")));
            Assert.Equal(messages, m_Messages.Texts.Count);
            Assert.Equal(1, CommandLineJobs.Run(Args(dcs, "/getdbversion", "/upgradeerror")));
            Assert.Equal("The database could not be opened.", m_Messages.Texts.Last());
        }

        [Fact]
        public void LicenceSwitchesAreRefused()
        {
            string licence = WriteFile("licence.lic", "key");
            // An import of a licence file counts as a command-line job.
            Assert.True(CommandLineJobs.IsJob(Args("/importlicense:" + licence)));
            Assert.Equal(1, CommandLineJobs.Run(Args("/importlicense:" + licence)));
            Assert.Equal(1, CommandLineJobs.Run(Args("/setlicenseurl:http://localhost:1/")));
            // Each refused switch yields exactly one message, naming where the licence was to come
            // from.
            Assert.Equal(new[] { $"No licence could be obtained from {licence}.", "No licence could be obtained from http://localhost:1/." }, m_Messages.Texts);
            // The common environment settings stay at their defaults, so nothing from either
            // attempt was stored.
            Assert.Equal(new CommonEnvSettings(), ConfigDataAccessor.CommonEnvSettings);
        }

        [Fact]
        public void TraceLineReachesTheTraceFile()
        {
            string file = Path.Combine(Folder, "trace.log");
            // Prepare reads /tracefile and is expected to return true.
            Assert.True(Program.Prepare(new[] { "/tracefile:" + file }));
            // Building a history table, even from an empty list, writes its own start line to the
            // trace.
            new LogHelper().GetHistoryLogDataTable(new List<LogItem>());
            string trace = File.ReadAllText(file);
            // The trace holds the program's start line as well as the history line.
            Assert.Contains("Start: ", trace);
            Assert.Contains("Loading History data - Start", trace);
        }

        [Fact]
        public void PortableValuesSurviveARestart()
        {
            // Saved here because Prepare and ApplyPortableEnvironment change the static settings
            // path; the finally block restores it.
            string settings = ConfigDataAccessor.SettingsFilePath;
            try
            {
                // Writes a Version value into the portable file in Folder before the first start.
                new PortableData(false) { PortableFileDestinationPath = Folder }.SetValue("Version", "1");
                Startup.Portable = new PortableData(true) { PortableFileDestinationPath = Folder };
                // The first start passes /instance:Travel and runs sign-in and AfterSignIn, which
                // are expected to keep the instance in the portable data.
                Program.Prepare(new[] { "/instance:Travel" });
                Startup.OpenAndSignIn(Startup.GetEnvironment(Program.Arguments));
                Startup.AfterSignIn(Program.Arguments);

                Startup.Portable = new PortableData(true) { PortableFileDestinationPath = Folder };
                // The second start passes no switches; ApplyPortableEnvironment must restore the
                // instance and move the settings path to Folder\Settings.
                Program.Prepare(new string[0]);
                Startup.ApplyPortableEnvironment(Program.Arguments);
                Assert.Equal("Travel", Program.Arguments.StartInstance);
                Assert.Equal(Path.Combine(Folder, "Settings"), ConfigDataAccessor.SettingsFilePath);
            }
            finally
            {
                ConfigDataAccessor.SettingsFilePath = settings;
            }
        }

        [Fact]
        public void AnUnreadablePortableFileEndsTheStartWithItsMessage()
        {
            string settings = ConfigDataAccessor.SettingsFilePath;
            // An empty portable.xml, which the start can't read.
            WriteFile("portable.xml", string.Empty);
            Startup.Portable = new PortableData(true) { PortableFileDestinationPath = Folder };
            try
            {
                // The start reports the file in a message box: close it as a user would.
                ClosingForms(() => Assert.Equal(1, Program.Main(new string[0])));
                // The message is also kept in the main window's message log.
                Assert.Equal("Error reading the portable settings.", ((MainWindow)DesktopAccessor.DesktopInterface).MessageLog.Single().Content);
                // The start stopped before creating any environment under the settings folder.
                Assert.False(Directory.Exists(Path.Combine(Folder, "Settings", "Environments")));
            }
            finally
            {
                ConfigDataAccessor.SettingsFilePath = settings;
                // Main replaced the message sink, so the recorder is put back.
                MessagesAccessor.Messages = m_Messages;
            }
        }

        [Fact]
        public void OnlyOneInstanceEndsASecondStart()
        {
            // The first claim, made by this process, succeeds.
            Assert.True(Startup.ClaimSingleInstance(Args("/onlyoneinstance")));
            // A second start of the program with the same settings folder, in a process of its own.
            var start = new ProcessStartInfo("mono", $"\"{typeof(Program).Assembly.Location}\" /onlyoneinstance \"/settingsfile:{ConfigDataAccessor.SettingsFilePath}\"") { UseShellExecute = false };
            using (Process second = Process.Start(start))
            {
                // Waits at most 30 seconds and kills a process that hangs, so the test can't
                // block.
                bool ended = second.WaitForExit(30000);
                if (!ended)
                    second.Kill();
                Assert.True(ended);
                // The refused second start is expected to end with exit code 0.
                Assert.Equal(0, second.ExitCode);
            }
            // The second start created no environment under the shared settings folder.
            Assert.False(Directory.Exists(Path.Combine(ConfigDataAccessor.SettingsFilePath, "Environments")));
        }

        [Fact]
        public void ReadOnlyAndResetLayout()
        {
            // Seeds one saved layout for the error-log control.
            ConfigDataAccessor.LayoutControlSettings = new List<LayoutControlData> { new LayoutControlData { ControlId = LayoutSaveHelper.LayoutControlIds.ErrorLog, LayoutXml = "<layout />" } };
            Program.Prepare(new string[0]);
            Startup.AfterSignIn(Program.Arguments);
            // Without switches, the program isn't read-only and the saved layout stays.
            Assert.False(Program.ReadOnly);
            Assert.Single(ConfigDataAccessor.LayoutControlSettings);

            Program.Prepare(new[] { "/readonly", "/resetlayout" });
            Startup.AfterSignIn(Program.Arguments);
            // Loading the configuration again shows that /resetlayout saved the empty layout list,
            // not only cleared it in memory.
            ConfigDataAccessor.Load();
            Assert.True(Program.ReadOnly);
            Assert.Empty(ConfigDataAccessor.LayoutControlSettings);
        }

        [Fact]
        public void ConnectOpenLoadLayoutAndRefreshStartActions()
        {
            // A local directory as the connection's destination, opened with the localDir
            // protocol.
            string files = Directory.CreateDirectory(Path.Combine(Folder, "files")).FullName;
            BaseItem connection = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "Files");
            SetProperties(connection.ItemId, BaseIds.NodeRolePropertyIds.ConnectionProperties, new ConnectionProperties { Protocol = ConnectionProtocols.localDir, Destination = files });
            using (var window = new MainWindow(new CmdLineArguments()))
            {
                // The recorder is installed again once the window exists, for the messages
                // asserted below.
                MessagesAccessor.Messages = m_Messages;
                window.LoadTree();
                ConnectionManager connections = ConnectionManagerAccessor.ConnectionManager;

                // The name after -connect matches the connection "Files" regardless of case.
                CommandLineJobs.RunStartAction(window, Args("-connect:files"));
                Assert.Single(connections.GetOpenedConnections(connection.ItemId));
                CommandLineJobs.RunStartAction(window, Args("-connect:nothing"));
                // An unknown name yields this one message and nothing else.
                Assert.Equal("No connection \"nothing\" was found.", m_Messages.Texts.Single());

                // -open with an item id opens a PropertiesWindow for that item.
                CommandLineJobs.RunStartAction(window, Args("-open:" + connection.ItemId));
                PropertiesWindow properties = Application.OpenForms.OfType<PropertiesWindow>().Single();
                Assert.Equal(connection.ItemId, properties.Item.ItemId);
                properties.Close();

                // The panel is 222 wide when the layout is saved and 400 wide when it is loaded,
                // so the width afterwards shows whether the layout was applied.
                window.NavigationPanel.DockedSize = new System.Drawing.Size(222, 222);
                BaseItem layout = AddItem(RootItemIds.Layouts, BaseIds.NodeTypeIds.Layout, "Evening");
                // The layout also lists the connection to reopen.
                SetProperties(layout.ItemId, BaseIds.NodeRolePropertyIds.Layout_General,
                    new LayoutProperties { LayoutXml = window.SaveBarLayoutToXml(), RestoreConnections = new List<ConnStateParams> { new ConnStateParams { ItemId = connection.ItemId, Protocol = ConnectionProtocols.localDir } } });
                window.NavigationPanel.DockedSize = new System.Drawing.Size(400, 400);
                // All connections are closed first, so the connection can only be open again if
                // the layout reopened it.
                connections.DisconnectAll(true);
                // The layout is found by name regardless of case.
                CommandLineJobs.RunStartAction(window, Args("-loadlayout:evening"));
                Assert.Equal(222, window.NavigationPanel.DockedSize.Width);
                Assert.Single(connections.GetOpenedConnections(connection.ItemId));

                // An item added directly to the store doesn't appear in the tree until -refresh
                // reloads it.
                AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Later");
                CommandLineJobs.RunStartAction(window, Args("-refresh"));
                Assert.Contains(window.TreeList.Nodes.Single(n => n.GetDisplayText("Text") == "Connections").Nodes, n => n.GetDisplayText("Text") == "Later");
                connections.DisconnectAll(false);
            }
        }

        [Fact]
        public void QuickConnectFindAndRdpFileStartActions()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Folder, "quick")).FullName;
            File.WriteAllText(Path.Combine(folder, "a.txt"), "a");
            BaseItem findme = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "Findme");
            SetProperties(findme.ItemId, BaseIds.NodeRolePropertyIds.ConnectionProperties, new ConnectionProperties { Destination = "findme.example" });
            string rdp = WriteFile("host.rdp", "screen mode id:i:2\r\nfull address:s:rdp01.example\r\nusername:s:CORP\\bob\r\n");
            using (var window = new MainWindow(new CmdLineArguments()))
            {
                MessagesAccessor.Messages = m_Messages;
                window.LoadTree();
                CommandLineJobs.RunStartAction(window, Args("-quickconnect", "-qcdestination:" + folder, "-qcprotocol:localdir", "-qcusername:CORP\\ann"));
                // The quick connection is opened under the fixed id for quick connects.
                var document = (ConnectionDocument)ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(CloudAdminDataAccess.GlobalIds.ID_FOR_QUICKCONNECT).Single();
                Assert.Contains("a.txt", ((CloudAdminCommon.Controls.FileExplorerControl)document.ClientControl).ListedNames);
                // Only the user part of the name is stored as the username.
                Assert.Equal("ann", document.ConnectionParams.CredentialsParameter.CredentialsProperties.Username);

                CommandLineJobs.RunStartAction(window, Args("-find:findme"));
                // After -find, only the Connections root stays visible at the top of the tree.
                Assert.Equal(new[] { "Connections" }, window.TreeList.Nodes.Where(n => n.Visible).Select(n => n.GetDisplayText("Text")));

                // The path of an .rdp file passed as a bare argument is read, and the resulting
                // message names the protocol and the address from the file.
                CommandLineJobs.RunStartAction(window, Args(rdp));
                Assert.Contains(m_Messages.Texts, t => t.Contains("Rdp") && t.Contains("rdp01.example"));
                ConnectionManagerAccessor.ConnectionManager.DisconnectAll(false);
            }
        }
    }
}
