/*
 * Checks that settings written to the store change how the main window and the host's other
 * windows behave. Each test stores settings with Set, builds items with AddItem or AddConnection,
 * and only then shows or drives the shared MainWindow m_Window. It then inspects the window's
 * tree, tabs, title, timer or recorded messages. The constructor routes messages to m_Messages so
 * that shown texts can be asserted, and Dispose closes every connection before it disposes the
 * window and the base environment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;
using CloudAdminCommon.Roles;
using CloudAdminHost;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;
using BaseIds = CloudAdminAPI.BaseIds;
using LayoutSettings = CloudAdminCommon.DataObjects.LayoutSettings;

namespace CloudAdminCommon.Tests
{
    /// <summary>The Options pages' settings act in the main window and the host's windows.</summary>
    public class OptionsAppliedTests : TempEnvironment
    {
        /// <summary>
        /// Collects the texts of messages, in order, instead of showing them.
        /// </summary>
        private readonly MessageRecorder m_Messages = new MessageRecorder();
        /// <summary>
        /// Created in the field initializer, before the constructor runs; the tests store their
        /// settings before they call Show, Connect or LoadTree on it.
        /// </summary>
        private readonly MainWindow m_Window = new MainWindow(new CmdLineArguments());

        public OptionsAppliedTests()
        {
            MessagesAccessor.Messages = m_Messages;
        }

        public override void Dispose()
        {
            // Closes the connections made through Connect and ConnectAs before the window that
            // shows their tabs is disposed.
            ConnectionManagerAccessor.ConnectionManager.DisconnectAll(false);
            m_Window.Dispose();
            base.Dispose();
        }

        private static void Set(Guid pageId, object settings) => SetProperties(ConfigDataAccessor.SettingsId, pageId, settings);

        private BaseItem AddConnection(Guid parentId, string text, string custom1 = "")
        {
            BaseItem item = AddItem(parentId, BaseIds.NodeTypeIds.Connection, text, BaseIds.ImageIds.Connection);
            // Each connection uses the localDir protocol pointing at the environment's Folder,
            // with custom1 as its first custom field.
            SetProperties(item.ItemId, BaseIds.NodeRolePropertyIds.ConnectionProperties, new ConnectionProperties { Protocol = ConnectionProtocols.localDir, Destination = Folder, Custom1 = custom1 });
            return item;
        }

        /// <summary>
        /// Searches the current tree's nodes for the node of the given item.
        /// </summary>
        private TreeListNode Node(Guid itemId) => m_Window.TreeBuilder.FindNodeItem(m_Window.TreeList.Nodes, itemId);

        [Fact]
        public void ProfileStartsTheWindowMaximized()
        {
            // Set before the window is constructed, because the assertion reads WindowState
            // straight after construction.
            ProfileAccessor.Profile.OpenMainWindowMaximized = true;
            using (var window = new MainWindow(new CmdLineArguments()))
                Assert.Equal(FormWindowState.Maximized, window.WindowState);
        }

        [Fact]
        public void LayoutHidesTheStatusBarDrawsTreeLinesInItsFontAndBuildsTheTabs()
        {
            Set(BaseIds.NodeRolePropertyIds.UserSettings_Layout, new LayoutSettings { HideStatusBar = true, ShowTreeLines = true, UseCustomFontForTree = true, NavigationFontSize = 12,
                AddTabsToLeft = true, MaxTabTextLength = 29, ShowProtocolForActiveTab = true, ShowLogonInfoForActiveTab = true, ShowCustomField1ForActiveTab = true });
            BaseItem cred = AddItem(RootItemIds.Credentials, BaseIds.NodeTypeIds.Credential, "admin");
            SetProperties(cred.ItemId, BaseIds.NodeRolePropertyIds.CredentialProperties, new CredentialsProperties { Username = "bob", Password = prileno.vSIT2.vSecureIT2.SetClearTextPassword("pw") });
            // The expected caption for this tab, "web01 - localDir - bob - rack", is 29 characters
            // long, the MaxTabTextLength set above, so the long custom field shows only as "rack".
            BaseItem web = AddConnection(RootItemIds.Connections, "web01", "rack 7 in the east hall");
            m_Window.Show();

            Assert.False(m_Window.Controls.OfType<StatusStrip>().Single().Visible);
            Assert.Equal(DefaultBoolean.True, m_Window.TreeList.OptionsView.ShowTreeLines);
            // The tree's font size comes from NavigationFontSize 12.
            Assert.Equal(12, m_Window.TreeList.Font.Size);
            m_Window.Connect(AddConnection(RootItemIds.Connections, "db01"));
            // Connecting with the credential puts its username, bob, into the tab caption as logon
            // info.
            m_Window.ConnectAs(web, cred.ItemId);
            // db01 has no logon and an empty custom field, so its caption holds only the name and
            // protocol.
            Assert.Equal(new[] { "web01 - localDir - bob - rack", "db01 - localDir" }, m_Window.DocumentView.Documents.Select(d => d.Caption));
        }

        [Fact]
        public void ApplicationTitleFollowsTheActiveTabAndLogGridsKeepTheirLayoutWhenAsked()
        {
            Set(BaseIds.NodeRolePropertyIds.UserSettings_Application, new ApplicationSettings { ShowActiveTabInWindowTitle = true });
            m_Window.Connect(AddConnection(RootItemIds.Connections, "web01"));
            // With a tab active, the title gets " - " and the tab's name appended.
            Assert.Equal("CloudAdmin - web01", m_Window.Text);
            ConnectionManagerAccessor.ConnectionManager.DisconnectAll(true);
            // With no tab left, the title falls back to the bare application name.
            Assert.Equal("CloudAdmin", m_Window.Text);

            // Opens the log window, returns the width that column 1 of the error log grid opened
            // with, then sets the width to 333 before closing; a second call shows whether 333 was
            // kept.
            int WidthThenWiden()
            {
                using (var logs = new LogWindow())
                {
                    logs.Show();
                    var column = ((GridView)logs.Grids[LogTypes.ErrorLog].MainView).Columns[1];
                    int width = column.Width;
                    column.Width = 333;
                    logs.Close();
                    return width;
                }
            }
            WidthThenWiden();
            // Without SaveGridView, the width set in the previous window is not restored.
            Assert.NotEqual(333, WidthThenWiden());
            Set(BaseIds.NodeRolePropertyIds.UserSettings_Application, new ApplicationSettings { SaveGridView = true });
            WidthThenWiden();
            // With SaveGridView, the next window opens with the 333 set before.
            Assert.Equal(333, WidthThenWiden());
        }

        [Fact]
        public void FilterShowsTheFindPanelSearchesCollapsedNodesRestoresTheTreeAndSortsIpAddresses()
        {
            Set(BaseIds.NodeRolePropertyIds.UserSettings_FilterFind, new FilterSettings { SortIpInTree = true });
            BaseItem site = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Site");
            AddConnection(site.ItemId, "10.0.0.10");
            AddConnection(site.ItemId, "10.0.0.9");
            BaseItem web = AddConnection(site.ItemId, "web01");
            m_Window.Show();

            Assert.True(m_Window.TreeList.Controls.OfType<FindControl>().Single().Visible);
            Assert.Equal(new[] { "10.0.0.9", "10.0.0.10", "web01" }, Node(site.ItemId).Nodes.Select(n => n.GetDisplayText("Text")));
            // OnKeyPress is protected, so it is invoked by reflection; typing 'w' is expected to
            // focus web01.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m_Window.TreeList, new object[] { new KeyPressEventArgs('w') });
            Assert.Same(Node(web.ItemId), m_Window.TreeList.FocusedNode);
            Node(site.ItemId).Expanded = false;
            // The match sits under a collapsed folder, which the search must expand.
            m_Window.Find("web");
            Assert.True(Node(site.ItemId).Expanded);
            m_Window.Find(string.Empty);
            // Clearing the search puts the folder back to collapsed while the Connections root
            // stays expanded.
            Assert.False(Node(site.ItemId).Expanded);
            Assert.True(Node(RootItemIds.Connections).Expanded);
        }

        [Fact]
        public void LockStatusBlocksOrWarnsOnItemsOfOtherUsersAndRefreshesTheTree()
        {
            Set(BaseIds.NodeRolePropertyIds.EnvironmentSettings_LockStatus, new LockStatusSettings { ActivateTracking = true, RefreshInterval = 5 });
            BaseItem locked = AddConnection(RootItemIds.Connections, "locked");
            BaseItem used = AddConnection(RootItemIds.Connections, "used");
            m_Window.Show();
            // Both states belong to freshly created user ids, so they count as other users'.
            DataAccessor.ItemStateSet(locked.ItemId, new ItemStateProperties { StateType = BaseIds.ItemStateTypes.Locked, UserId = Guid.NewGuid(), UserName = "ann" });
            DataAccessor.ItemStateSet(used.ItemId, new ItemStateProperties { StateType = BaseIds.ItemStateTypes.Connected, UserId = Guid.NewGuid(), UserName = "bob" });

            // A locked item is refused with null, while an item in use still connects; each case
            // adds one message.
            Assert.Null(m_Window.Connect(locked));
            Assert.NotNull(m_Window.Connect(used));
            Assert.Equal(new[] { "locked: Locked by ann. It is not connected.", "used: Connected by bob." }, m_Messages.Texts);

            // The timer is a private field, read by reflection.
            var timer = (Timer)typeof(MainWindow).GetField("m_LockStatusTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_Window);
            // RefreshInterval 5 gives 300000 ms, which is 5 × 60 × 1000, so the interval is read
            // as minutes.
            Assert.Equal((true, 300000), (timer.Enabled, timer.Interval));
            // Shortened so the refresh fires within the loop, which waits up to 100 times 10 ms
            // and pumps messages until the State column is filled.
            timer.Interval = 10;
            for (int i = 0; i < 100 && Node(locked.ItemId).GetDisplayText("State") == string.Empty; i++)
            {
                System.Threading.Thread.Sleep(10);
                Application.DoEvents();
            }
            Assert.Equal("Locked by ann", Node(locked.ItemId).GetDisplayText("State"));
        }

        [Fact]
        public void LoginMessageShowsOncePerMessageIdForTheUser()
        {
            // MessageEnd is today, and the message is expected to still be shown.
            var message = new LoginMessageSettings { Active = true, MessageTitle = "News", MessageText = "Maintenance tonight", MessageEnd = DateTime.Today };
            void Start()
            {
                using (var window = new MainWindow(new CmdLineArguments()))
                {
                    MessagesAccessor.Messages = m_Messages;
                    window.Show();
                    Application.DoEvents();
                }
            }
            Set(BaseIds.NodeRolePropertyIds.EnvironmentSettings_LoginMessage, message);
            Start();
            // The second start with the same MessageId adds no message.
            Start();
            Assert.Equal(new[] { "Maintenance tonight" }, m_Messages.Texts);
            // A new MessageId makes the same text count as a new message, which is shown once
            // more.
            message.MessageId = Guid.NewGuid();
            Set(BaseIds.NodeRolePropertyIds.EnvironmentSettings_LoginMessage, message);
            Start();
            Assert.Equal(2, m_Messages.Texts.Count);
        }

        [Fact]
        public void LogsIgnoreChangesToPrivateItems()
        {
            Set(BaseIds.NodeRolePropertyIds.EnvironmentSettings_Logs, new LogSettings { IgnorePrivateChanges = true });
            BaseItem mine = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Mine", isPrivate: true);
            BaseItem shared = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Shared");
            // Both items get the same change entry; only the private item's entry is expected to
            // be dropped.
            DataAccessor.AddChangeLogItem(mine, "SyncSuccessful", null);
            DataAccessor.AddChangeLogItem(shared, "SyncSuccessful", null);
            Assert.Empty(DataAccessor.LogsGet(LogTypes.ChangeLog, mine.ItemId));
            Assert.Single(DataAccessor.LogsGet(LogTypes.ChangeLog, shared.ItemId));
        }

        [Fact]
        public void CustomIconsAreOfferedByTheImagePickerAndShownByTheNode()
        {
            var icon = new SvgImageParams { Name = "Rack icon", Text = "R7" };
            Set(BaseIds.NodeRolePropertyIds.EnvironmentSettings_SvgImages, new SvgImageSettings { Images = new List<SvgImageParams> { icon } });
            // Called after the icon settings are stored and before an item uses the icon's Id as
            // its image id.
            Startup.AfterSignIn(new CmdLineArguments());
            BaseItem item = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Racks", icon.Id);

            using (var page = new BaseProperties())
                Assert.Contains(Find<DevExpress.XtraEditors.ImageComboBoxEdit>(page, "imageComboBoxEditImage").Properties.Items.Cast<ImageComboBoxItem>(), i => Equals(i.Value, icon.Id));
            m_Window.LoadTree();
            // After the tree reloads, the node's ImageIndex must point at a loaded SVG image.
            Assert.NotNull(m_Window.TreeBuilder.SvgImages[Node(item.ItemId).ImageIndex]);
        }
    }
}
