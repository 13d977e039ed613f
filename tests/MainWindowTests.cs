/*
 * Tests the main window end to end: its navigation tree, context menus, double-click actions,
 * find, saved layouts and the connections it opens. Each test first stores items and their
 * properties, then calls LoadTree where the tree is needed and drives the window through menu
 * clicks and public methods. TestWindow sends each modal dialog to a replaceable Answer function
 * instead of showing it, so a test can fill a prompt, press its buttons or cancel it. Every
 * Dialogs entry can be checked afterwards. Messages go to a recorder, and local-folder connections
 * point at a temporary folder holding two text files. Rdp serves as a protocol that yields no
 * client control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.Controls;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Dialogs;
using CloudAdminCommon.Helper;
using CloudAdminHost;
using CloudAdminCommon.User;
using CommonHelper.Helper;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList.Nodes;
using Xunit;
using BaseIds = CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.Tests
{
    public class MainWindowTests : TempEnvironment
    {
        /// <summary>The main window with its modal dialogs recorded and cancelled.</summary>
        private class TestWindow : MainWindow
        {
            /// <summary>
            /// Every dialog the window asked to show modally, in the order asked.
            /// </summary>
            public readonly List<Form> Dialogs = new List<Form>();
            /// <summary>
            /// The default cancels every dialog. Tests replace it to fill a dialog and return OK,
            /// and the dialog is only really shown if the function calls Show.
            /// </summary>
            public Func<Form, DialogResult> Answer = d => DialogResult.Cancel;
            public TestWindow() : base(new CmdLineArguments()) { }
            protected override DialogResult ShowModal(Form dialog)
            {
                // Recorded before Answer runs, so a dialog counts even when the answer closes or
                // saves it.
                Dialogs.Add(dialog);
                return Answer(dialog);
            }
        }

        /// <summary>
        /// Receives the window's messages for the m_Messages.Texts assertions; it works only while
        /// it is the current MessagesAccessor.Messages.
        /// </summary>
        private readonly MessageRecorder m_Messages = new MessageRecorder();
        private readonly TestWindow m_Window;
        private readonly string m_TestFolder;

        /// <summary>
        /// The recorder is installed after the window is built, as the layout test does again after
        /// building its own windows. The folder gets readme.txt and notes.txt, which the
        /// local-folder tests expect to see listed.
        /// </summary>
        public MainWindowTests()
        {
            m_Window = new TestWindow();
            MessagesAccessor.Messages = m_Messages;
            m_TestFolder = Path.Combine(Folder, "files");
            Directory.CreateDirectory(m_TestFolder);
            File.WriteAllText(Path.Combine(m_TestFolder, "readme.txt"), "x");
            File.WriteAllText(Path.Combine(m_TestFolder, "notes.txt"), "y");
        }

        /// <summary>
        /// Open connections are closed while the window still exists, before the window and then
        /// the base environment are disposed.
        /// </summary>
        public override void Dispose()
        {
            ConnectionManagerAccessor.ConnectionManager.DisconnectAll(false);
            m_Window.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Creates a Connection item under parentId and stores its protocol and destination as its
        /// ConnectionProperties.
        /// </summary>
        private static BaseItem AddConnection(Guid parentId, string text, ConnectionProtocols protocol, string destination)
        {
            BaseItem item = AddItem(parentId, BaseIds.NodeTypeIds.Connection, text, BaseIds.ImageIds.Connection);
            SetProperties(item.ItemId, BaseIds.NodeRolePropertyIds.ConnectionProperties, new ConnectionProperties { Protocol = protocol, Destination = destination });
            return item;
        }

        /// <summary>
        /// Looks the item's node up among the tree's nodes; the delete test relies on it returning
        /// null once the node is gone.
        /// </summary>
        private TreeListNode Node(Guid itemId) => m_Window.TreeBuilder.FindNodeItem(m_Window.TreeList.Nodes, itemId);

        /// <summary>
        /// The roots are listed in alphabetical order, and the folder's connections are sorted by
        /// text. db01, locked by another user, shows the locked-by-others image because tracking
        /// and image override are on. web01 and the favourite, which shows its target's text, keep
        /// the plain connection image. A connection stored after LoadTree appears once its folder
        /// is expanded.
        /// </summary>
        [Fact]
        public void TreeShowsTheEnvironmentWithStatusImagesFavouritesAndChildrenOnExpand()
        {
            BaseItem folder = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Servers", BaseIds.ImageIds.Folder);
            BaseItem web = AddConnection(folder.ItemId, "web01", ConnectionProtocols.localDir, m_TestFolder);
            BaseItem db = AddConnection(folder.ItemId, "db01", ConnectionProtocols.Rdp, "db01.example");
            BaseItem fav = AddItem(RootItemIds.Favorites, BaseIds.NodeTypeIds.FavoritesLink, "link");
            // A favourite link names its target by the target's ItemId as a string; BaseItemSet
            // stores the change.
            fav.ExternalId = db.ItemId.ToString();
            DataAccessor.BaseItemSet(fav);
            // The loaded settings object is changed in place without saving or reloading, and the
            // LoadTree below reads these same values.
            LockStatusSettings lss = ConfigDataAccessor.LockStatusSettings;
            lss.ActivateTracking = true;
            lss.OverrideNavigationImage = true;
            // A fresh random UserId cannot be the current user, which makes the lock one held by
            // others.
            DataAccessor.ItemStateSet(db.ItemId, new ItemStateProperties { StateType = BaseIds.ItemStateTypes.Locked, UserId = Guid.NewGuid(), UserName = "someone" });

            m_Window.LoadTree();

            Assert.Equal(new[] { "Applications", "Connections", "Credentials", "Favorites", "Layouts", "Views" },
                m_Window.TreeList.Nodes.Select(n => n.GetDisplayText("Text")));
            TreeListNode folderNode = Node(folder.ItemId);
            Assert.Equal(new[] { "db01", "web01" }, folderNode.Nodes.Select(n => n.GetDisplayText("Text")));
            Assert.Equal(m_Window.TreeBuilder.GetImageIndex(lss.ImageIdLockedByOthers), Node(db.ItemId).ImageIndex);
            Assert.Equal(m_Window.TreeBuilder.GetImageIndex(BaseIds.ImageIds.Connection), Node(web.ItemId).ImageIndex);
            TreeListNode favNode = m_Window.TreeList.Nodes.First(n => n.GetDisplayText("Text") == "Favorites").Nodes.Single();
            Assert.Equal("db01", favNode.GetDisplayText("Text"));
            Assert.Equal(m_Window.TreeBuilder.GetImageIndex(BaseIds.ImageIds.Connection), favNode.ImageIndex);

            // Stored after the tree is built; it only shows up because expanding the folder reads
            // its children again.
            AddConnection(folder.ItemId, "app01", ConnectionProtocols.localDir, m_TestFolder);
            folderNode.Expanded = true;
            Assert.Equal(new[] { "app01", "db01", "web01" }, folderNode.Nodes.Select(n => n.GetDisplayText("Text")));
        }

        /// <summary>
        /// A connection's menu has exactly these six entries in this order. Connect as lists the
        /// stored credential "admin" as the start of a group and an entry tagged Guid.Empty.
        /// External applications lists the stored application. A credential's own menu has only
        /// Properties and Delete. Clicking Connect opens exactly one connection for the item.
        /// </summary>
        [Fact]
        public void ContextMenuOfAConnection()
        {
            BaseItem cred = AddItem(RootItemIds.Credentials, BaseIds.NodeTypeIds.Credential, "admin");
            BaseItem app = AddItem(RootItemIds.Applications, BaseIds.NodeTypeIds.Application, "ping");
            BaseItem conn = AddConnection(RootItemIds.Connections, "web01", ConnectionProtocols.localDir, m_TestFolder);
            m_Window.LoadTree();

            DXPopupMenu menu = m_Window.BuildNodeMenu(conn);

            Assert.Equal(new[] { "Connect", "Connect as", "External applications", "Add to favorites", "Properties", "Delete" }, menu.Items.Select(i => i.Caption));
            var connectAs = (DXSubMenuItem)menu.Items[1];
            Assert.Contains(connectAs.Items, i => i.Caption == "admin" && i.BeginGroup);
            Assert.Contains(connectAs.Items, i => Equals(i.Tag, Guid.Empty));
            Assert.Equal(new[] { "ping" }, ((DXSubMenuItem)menu.Items[2]).Items.Select(i => i.Caption));
            Assert.Equal(new[] { "Properties", "Delete" }, m_Window.BuildNodeMenu(cred).Items.Select(i => i.Caption));

            menu.Items[0].PerformClick();
            Assert.Single(ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(conn.ItemId));
        }

        /// <summary>
        /// The Connect-as entry tagged with the fixed Guid asks for a user and password. CORP\bob
        /// is split into domain CORP and user bob for the connection. Because Save is ticked, a
        /// second dialog follows, and choosing private there keeps the credential as a private item
        /// of the current user under the credentials root. Its password is stored encrypted and
        /// read back in clear with GetClearTextPassword.
        /// </summary>
        [Fact]
        public void ConnectAsCustomAsksForTheCredentialsAndKeepsThem()
        {
            BaseItem conn = AddConnection(RootItemIds.Connections, "web01", ConnectionProtocols.localDir, m_TestFolder);
            m_Window.LoadTree();
            m_Window.Answer = d =>
            {
                // The prompt is filled and accepted without being shown.
                if (d is CredentialsPrompt prompt)
                {
                    prompt.UsernameBox.Text = @"CORP\bob";
                    prompt.PasswordBox.Text = "pw";
                    prompt.SaveBox.Checked = true;
                    return DialogResult.OK;
                }
                // Any other dialog, here the one that saves the credential, is shown first so its
                // controls work as on screen. It is then set to private and confirmed with its own
                // OK button.
                d.Show();
                Find<DevExpress.XtraEditors.RadioGroup>(d, "radioGroupIsPrivate").EditValue = true;
                Find<IButtonControl>(d, "simpleButtonOK").PerformClick();
                return DialogResult.OK;
            };

            var connectAs = (DXSubMenuItem)m_Window.BuildNodeMenu(conn).Items.Single(i => i.Caption == "Connect as");
            // Single fails the test unless exactly one submenu entry carries that Guid as its Tag.
            connectAs.Items.Single(i => Equals(i.Tag, new Guid("99999999-9999-9999-9999-999999999999"))).PerformClick();

            ConnectionDocument document = (ConnectionDocument)ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(conn.ItemId).Single();
            Assert.Equal("bob", document.ConnectionParams.CredentialsParameter.CredentialsProperties.Username);
            Assert.Equal("CORP", document.ConnectionParams.CredentialsParameter.CredentialsProperties.Domain);
            IBaseItem kept = DataAccessor.BaseItemGetChilds(ConnectionManager.ID_CREDENTIALS_ROOT).Single(i => i.Text == @"CORP\bob");
            // The tuples compare type, private flag and owner in one assertion.
            Assert.Equal((BaseIds.NodeTypeIds.Credential, true, DataAccessor.UserId), (kept.NodeTypeId, kept.Private, kept.UserId));
            var creds = (CredentialsProperties)SerializerFunctions.GetObjectFromXmlString(typeof(CredentialsProperties),
                DataAccessor.PropertiesGet(kept.ItemId, kept.NodeTypeId, BaseIds.NodeRolePropertyIds.CredentialProperties));
            Assert.Equal(("CORP", "bob", "pw"), (creds.Domain, creds.Username, prileno.vSIT2.vSecureIT2.GetClearTextPassword(creds.Password)));
            Assert.Equal(@"CORP\bob", Node(ConnectionManager.ID_CREDENTIALS_ROOT).Nodes.Single().GetDisplayText("Text"));
        }

        /// <summary>
        /// The answer stands in for a properties window that renames the item and stores it. After
        /// the window returns OK, the tree node shows the new text without another LoadTree.
        /// </summary>
        [Fact]
        public void PropertiesSavedShowInTheTree()
        {
            BaseItem conn = AddConnection(RootItemIds.Connections, "web01", ConnectionProtocols.localDir, m_TestFolder);
            m_Window.LoadTree();
            m_Window.Answer = d =>
            {
                conn.Text = "web02";
                DataAccessor.BaseItemSet(conn);
                return DialogResult.OK;
            };

            m_Window.BuildNodeMenu(conn).Items.Single(i => i.Caption == "Properties").PerformClick();

            Assert.IsType<PropertiesWindow>(m_Window.Dialogs.Single());
            Assert.Equal("web02", Node(conn.ItemId).GetDisplayText("Text"));
        }

        /// <summary>
        /// Under a folder whose double-click action is ConnectMultipleOptions, a double-click opens
        /// the options dialog with the connection's name filled in; cancelling opens nothing.
        /// Accepting with the first protocol in the combo box chosen ends in a message naming Rdp
        /// and the connection, and still nothing opens. A connection outside that folder connects
        /// at once and its node takes the connected image. A FIND view with Data "direct" hides
        /// non-matching nodes and focuses the match.
        /// </summary>
        [Fact]
        public void DoubleClickDoesWhatTheFolderSays()
        {
            BaseItem folder = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Ask");
            SetProperties(folder.ItemId, BaseIds.NodeRolePropertyIds.FolderConnection, new FolderConnectionProperties { DoubleClickAction = DoubleClickAction.ConnectMultipleOptions });
            BaseItem asking = AddConnection(folder.ItemId, "asking", ConnectionProtocols.localDir, m_TestFolder);
            BaseItem direct = AddConnection(RootItemIds.Connections, "direct", ConnectionProtocols.localDir, m_TestFolder);
            BaseItem view = AddItem(RootItemIds.Views, BaseIds.NodeTypeIds.View, "my view");
            SetProperties(view.ItemId, BaseIds.NodeRolePropertyIds.View_General, new ViewProperties { ViewType = ViewType.FIND, Data = "direct" });
            m_Window.LoadTree();

            string shownName = null;
            // The name is read inside the answer because that is the only time the test holds the
            // dialog while it is filled in.
            m_Window.Answer = d => { shownName = Find<Control>(d, "textEditConnectionName").Text; return DialogResult.Cancel; };
            m_Window.DoubleClickItem(asking);
            Assert.IsType<ConnectMultipleOptions>(m_Window.Dialogs.Single());
            Assert.Equal("asking", shownName);
            Assert.Empty(ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(asking.ItemId));

            // The options chosen reach the connect: here another protocol, which no plug-in serves.
            m_Window.Answer = d =>
            {
                // The protocol checkbox must be ticked, or the chosen index does not take part in
                // the connect.
                Find<DevExpress.XtraEditors.CheckEdit>(d, "checkBoxConnectWithProtocol").Checked = true;
                Find<DevExpress.XtraEditors.ImageComboBoxEdit>(d, "imageComboBoxEditProtocol").SelectedIndex = 0;
                return DialogResult.OK;
            };
            m_Window.DoubleClickItem(asking);
            Assert.Empty(ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(asking.ItemId));
            Assert.Contains(m_Messages.Texts, t => t.Contains("Rdp") && t.Contains("asking"));
            // Reset so the next double-clicks find every dialog cancelled.
            m_Window.Answer = d => DialogResult.Cancel;

            m_Window.DoubleClickItem(direct);
            Assert.Single(ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(direct.ItemId));
            Assert.Equal(m_Window.TreeBuilder.GetImageIndex(BaseIds.ImageIds.Connection_Connected), Node(direct.ItemId).ImageIndex);

            m_Window.DoubleClickItem(view);
            Assert.False(Node(asking.ItemId).Visible);
            Assert.Same(Node(direct.ItemId), m_Window.TreeList.FocusedNode);
        }

        /// <summary>
        /// A folder set to ConnectNone makes double-click do nothing: no dialog is asked and no
        /// connection opens. A folder set to ConnectCustomCreds asks for credentials before
        /// connecting, and the user typed there reaches the connection. No LoadTree is needed for
        /// either.
        /// </summary>
        [Fact]
        public void DoubleClickConnectsNotOrWithCustomCredentialsAsTheFolderSays()
        {
            BaseItem none = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "None");
            SetProperties(none.ItemId, BaseIds.NodeRolePropertyIds.FolderConnection, new FolderConnectionProperties { DoubleClickAction = DoubleClickAction.ConnectNone });
            BaseItem custom = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Custom");
            SetProperties(custom.ItemId, BaseIds.NodeRolePropertyIds.FolderConnection, new FolderConnectionProperties { DoubleClickAction = DoubleClickAction.ConnectCustomCreds });
            BaseItem idle = AddConnection(none.ItemId, "idle", ConnectionProtocols.localDir, m_TestFolder);
            BaseItem asked = AddConnection(custom.ItemId, "asked", ConnectionProtocols.localDir, m_TestFolder);
            m_Window.Answer = d =>
            {
                ((CredentialsPrompt)d).UsernameBox.Text = @"CORP\bob";
                return DialogResult.OK;
            };

            m_Window.DoubleClickItem(idle);
            Assert.Empty(m_Window.Dialogs);
            Assert.Empty(ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(idle.ItemId));

            m_Window.DoubleClickItem(asked);
            var document = (ConnectionDocument)ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(asked.ItemId).Single();
            Assert.Equal("bob", document.ConnectionParams.CredentialsParameter.CredentialsProperties.Username);
        }

        /// <summary>
        /// The options dialog is built and clicked directly, not through ShowModal. Pressing
        /// Connect with a name in Save as stores the choices as a named preset in the internal
        /// settings. A second dialog loading preset 0 must reproduce the saved ConnectionOptions
        /// whole, including the protocol checkbox left unticked, the console flag and the chosen
        /// credential.
        /// </summary>
        [Fact]
        public void AnOptionsPresetSavedIsLoadedBackWhole()
        {
            BaseItem cred = AddItem(RootItemIds.Credentials, BaseIds.NodeTypeIds.Credential, "admin");
            var first = new ConnectMultipleOptions();
            var protocol = Find<DevExpress.XtraEditors.ImageComboBoxEdit>(first, "imageComboBoxEditProtocol");
            // Chooses the combo box entry whose value serves localDir. Single fails the test if
            // there is not exactly one.
            protocol.SelectedItem = protocol.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Single(i => ((IConnectionProtocol)i.Value).Protocol == ConnectionProtocols.localDir);
            Find<DevExpress.XtraEditors.CheckEdit>(first, "checkBoxConnectWithProtocol").Checked = false;
            Find<DevExpress.XtraEditors.PopupContainerEdit>(first, "popupContainerEditConnectAs").EditValue = cred.ItemId;
            Find<DevExpress.XtraEditors.CheckEdit>(first, "checkBoxConnectAs").Checked = true;
            Find<DevExpress.XtraEditors.ComboBoxEdit>(first, "comboBoxEditConnectIn").SelectedIndex = 2;
            Find<DevExpress.XtraEditors.CheckEdit>(first, "checkBoxConnectIn").Checked = false;
            Find<DevExpress.XtraEditors.CheckEdit>(first, "checkBoxConnectToConsole").Checked = true;
            Find<Control>(first, "textEditSaveAs").Text = "mine";
            // Shown before the click so the Connect button handles it as it would on screen.
            first.Show();
            Find<IButtonControl>(first, "simpleButtonConnect").PerformClick();
            // Reloads the configuration so the preset that the click wrote is read back from
            // storage.
            ConfigDataAccessor.Load();
            MultipleConnectionOptions preset = ConfigDataAccessor.InternalSettings.MultipleConnectionOptions.Single();
            ConnectionOptions saved = preset.ConnectionOptions;

            using (var second = new ConnectMultipleOptions())
            {
                Find<DevExpress.XtraEditors.ComboBoxEdit>(second, "comboBoxEditLoadValues").SelectedIndex = 0;
                // Comparing the XML of both objects checks every serialized property in one
                // assertion.
                Assert.Equal(SerializerFunctions.GetXmlStringForObject(typeof(ConnectionOptions), saved),
                    SerializerFunctions.GetXmlStringForObject(typeof(ConnectionOptions), second.MultipleConnectionOptions.ConnectionOptions));
            }
            Assert.Equal(("mine", false, true), (preset.Name, saved.SetProtocol, saved.Console));
            Assert.Equal(cred.ItemId, saved.CredentialsId);
        }

        /// <summary>
        /// The Connect as submenu holds one nested submenu, which starts empty. After connecting as
        /// the stored credential and reloading the configuration, that submenu lists exactly that
        /// credential, with its ItemId as the Tag. ConnectAs rebuilds the menu on each call, so
        /// each read reflects the current settings.
        /// </summary>
        [Fact]
        public void ConnectingAsAStoredCredentialListsItUnderLastUsed()
        {
            BaseItem cred = AddItem(RootItemIds.Credentials, BaseIds.NodeTypeIds.Credential, "admin");
            BaseItem conn = AddConnection(RootItemIds.Connections, "web01", ConnectionProtocols.localDir, m_TestFolder);
            DXSubMenuItem ConnectAs() => (DXSubMenuItem)m_Window.BuildNodeMenu(conn).Items.Single(i => i.Caption == "Connect as");
            Assert.Empty(ConnectAs().Items.OfType<DXSubMenuItem>().Single().Items);

            ConnectAs().Items.Single(i => Equals(i.Tag, cred.ItemId)).PerformClick();
            ConfigDataAccessor.Load();

            DXMenuItem lastUsed = ConnectAs().Items.OfType<DXSubMenuItem>().Single().Items.Single();
            Assert.Equal("admin", lastUsed.Caption);
            Assert.Equal(cred.ItemId, lastUsed.Tag);
        }

        /// <summary>
        /// Find matches regardless of case ("WEB" finds web01), focuses the first match two folders
        /// deep and expands the folders above it. After ShowEntireBranch is stored and reloaded,
        /// finding the Rack folder focuses it and leaves its connection visible beneath it.
        /// </summary>
        [Fact]
        public void FindFocusesTheFirstNestedMatchAsTheFilterSettingsSay()
        {
            BaseItem site = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Site");
            BaseItem rack = AddItem(site.ItemId, BaseIds.NodeTypeIds.FolderConnections, "Rack");
            BaseItem web = AddConnection(rack.ItemId, "web01", ConnectionProtocols.localDir, m_TestFolder);
            m_Window.LoadTree();

            m_Window.Find("WEB");
            Assert.Same(Node(web.ItemId), m_Window.TreeList.FocusedNode);
            Assert.True(Node(site.ItemId).Expanded);

            SetProperties(ConfigDataAccessor.SettingsId, BaseIds.NodeRolePropertyIds.UserSettings_FilterFind, new FilterSettings { ShowEntireBranch = true });
            ConfigDataAccessor.Load();
            m_Window.Find("rack");
            Assert.Same(Node(rack.ItemId), m_Window.TreeList.FocusedNode);
            Assert.True(Node(web.ItemId).Visible);
        }

        /// <summary>
        /// The New submenu of the Layouts root has one entry. With the default cancel it creates no
        /// layout. When the properties window is answered by pressing the single button on the
        /// Layout_General page and saving, a layout named "Layout" is stored with the open
        /// connection's text and the window width. Double-clicking it after a resize and a
        /// disconnect restores the panel width of 222, places the panel right below the main menu
        /// and reopens that one connection as one document.
        /// </summary>
        [Fact]
        public void NewLayoutCapturedInItsPropertiesIsRestoredByDoubleClick()
        {
            BaseItem conn = AddConnection(RootItemIds.Connections, "web01", ConnectionProtocols.localDir, m_TestFolder);
            m_Window.LoadTree();
            m_Window.Connect(conn);
            m_Window.NavigationPanel.DockedSize = new System.Drawing.Size(222, 222);
            var newLayout = ((DXSubMenuItem)m_Window.BuildNodeMenu(DataAccessor.BaseItemGet(RootItemIds.Layouts)).Items.Single(i => i.Caption == "New")).Items.Single();
            newLayout.PerformClick();
            Assert.Empty(DataAccessor.BaseItemGetChilds(RootItemIds.Layouts));

            m_Window.Answer = d =>
            {
                var window = (PropertiesWindow)d;
                window.Show();
                AllControls(window.ShowPage(BaseIds.NodeRolePropertyIds.Layout_General)).OfType<Button>().Single().PerformClick();
                // The window's DialogResult after Save is handed back as the modal result.
                window.Save(true, false);
                return window.DialogResult;
            };
            newLayout.PerformClick();
            IBaseItem layout = DataAccessor.BaseItemGetChilds(RootItemIds.Layouts).Single();
            Assert.Equal("Layout", Node(layout.ItemId).GetDisplayText("Text"));
            var captured = (LayoutProperties)SerializerFunctions.GetObjectFromXmlString(typeof(LayoutProperties), DataAccessor.PropertiesGet(layout, layout.NodeTypeId, BaseIds.NodeRolePropertyIds.Layout_General));
            Assert.Equal(("web01", m_Window.Width), (captured.WindowsText, captured.WindowProperties.LastWidth));

            m_Window.NavigationPanel.DockedSize = new System.Drawing.Size(400, 400);
            ConnectionManagerAccessor.ConnectionManager.DisconnectAll(true);
            m_Window.DoubleClickItem(layout);

            Assert.Equal(222, m_Window.NavigationPanel.DockedSize.Width);
            Assert.Equal(m_Window.MainMenuStrip.Bottom, m_Window.NavigationPanel.Top);
            Assert.Single(ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(conn.ItemId));
            Assert.Equal(1, m_Window.DocumentView.Documents.Count);
        }

        /// <summary>
        /// Add to favorites shows a dialog, which the answer confirms with its own OK button. This
        /// creates one link under Favorites that shows the target's text and stores the target's
        /// ItemId as ExternalId. A double-click on the link and its Connect entry each open the
        /// target, giving 2 opened connections.
        /// </summary>
        [Fact]
        public void AFavouriteAddedThroughTheDialogIsListedAndConnectsItsTarget()
        {
            BaseItem conn = AddConnection(RootItemIds.Connections, "web01", ConnectionProtocols.localDir, m_TestFolder);
            m_Window.LoadTree();
            m_Window.Answer = d =>
            {
                d.Show();
                Find<IButtonControl>(d, "simpleButtonOK").PerformClick();
                return DialogResult.OK;
            };

            m_Window.BuildNodeMenu(conn).Items.Single(i => i.Caption == "Add to favorites").PerformClick();

            TreeListNode favNode = Node(RootItemIds.Favorites).Nodes.Single();
            Assert.Equal("web01", favNode.GetDisplayText("Text"));
            var fav = (IBaseItem)favNode.Tag;
            Assert.Equal((BaseIds.NodeTypeIds.FavoritesLink, conn.ItemId.ToString()), (fav.NodeTypeId, fav.ExternalId));
            m_Window.DoubleClickItem(fav);
            m_Window.BuildNodeMenu(fav).Items.Single(i => i.Caption == "Connect").PerformClick();
            Assert.Equal(2, ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(conn.ItemId).Count);
        }

        /// <summary>
        /// Connecting and then disconnecting writes two history rows, Start and Disconnect, each
        /// with the item name, protocol and destination. A SyncSuccessful change-log entry is shown
        /// as "Synchronized with the source", and the error log shows the message from its
        /// serialized details. The log window has 5 grids. The rows are sorted before comparing, so
        /// their order does not matter.
        /// </summary>
        [Fact]
        public void ConnectionHistoryIsWrittenOnOpenAndCloseAndShownInTheLogWindow()
        {
            BaseItem conn = AddConnection(RootItemIds.Connections, "files", ConnectionProtocols.localDir, m_TestFolder);
            m_Window.Connect(conn);
            ConnectionManagerAccessor.ConnectionManager.DisconnectAll(true);
            DataAccessor.AddChangeLogItem(conn, "SyncSuccessful", null);
            DataAccessor.LogItemAdd(new LogItem { LogType = LogTypes.ErrorLog, Details = SerializerFunctions.GetXmlStringForObject(typeof(ErrorLogDetails), new ErrorLogDetails { Message = "shown failure" }) });

            using (var logs = new LogWindow())
            {
                logs.RefreshLogs();
                var rows = ((DataTable)logs.Grids[LogTypes.History].DataSource).Rows.Cast<DataRow>();
                Assert.Equal(new[] { "Disconnect files localDir " + m_TestFolder, "Start files localDir " + m_TestFolder },
                    rows.Select(r => string.Join(" ", r["Action"], r["ItemName"], r["Protocol"], r["Destination"])).OrderBy(t => t));
                Assert.Equal(5, logs.Grids.Count);
                Assert.Equal("shown failure", ((DataTable)logs.Grids[LogTypes.ErrorLog].DataSource).Rows[0]["Message"]);
                Assert.Equal("Synchronized with the source", ((DataTable)logs.Grids[LogTypes.ChangeLog].DataSource).Rows[0]["Action"]);
            }
        }

        /// <summary>
        /// The window is shown, the second tab is selected, and its single Delete button is
        /// clicked, with the confirmation answered through Confirming. Afterwards the change log
        /// holds only the entry that records the deletion.
        /// </summary>
        [Fact]
        public void DeletingALogLeavesItsChangeLogEntry()
        {
            DataAccessor.AddChangeLogItem(null, "SyncSuccessful", null);
            using (var logs = new LogWindow())
            {
                logs.Show();
                AllControls(logs).OfType<TabControl>().Single().SelectedIndex = 1;
                Confirming(() => AllControls(logs).OfType<Button>().Single(b => b.Text == "Delete").PerformClick());
                Assert.Equal(new object[] { "Change log deleted" }, ((DataTable)logs.Grids[LogTypes.ChangeLog].DataSource).Rows.Cast<DataRow>().Select(r => r["Action"]));
            }
        }

        /// <summary>
        /// The Connections root offers no Delete. With only the folder selected, Delete removes the
        /// folder and the connection inside it from the tree and from storage. A user signed in as
        /// guest with an empty role list gets no Delete, even on a newly added connection.
        /// </summary>
        [Fact]
        public void DeleteRemovesAFolderWithItsConnectionWhereTheUserHasTheRight()
        {
            BaseItem folder = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Old");
            BaseItem conn = AddConnection(folder.ItemId, "web01", ConnectionProtocols.localDir, m_TestFolder);
            m_Window.LoadTree();
            Assert.DoesNotContain(m_Window.BuildNodeMenu(DataAccessor.BaseItemGet(RootItemIds.Connections)).Items, i => i.Caption == "Delete");
            m_Window.TreeList.Selection.Clear();
            m_Window.TreeList.Selection.Add(Node(folder.ItemId));

            Confirming(() => m_Window.BuildNodeMenu(folder).Items.Single(i => i.Caption == "Delete").PerformClick());
            // The worker's end reaches the window through its message loop.
            for (int i = 0; i < 500 && Node(folder.ItemId) != null; i++)
            {
                // The loop waits up to 500 rounds of 10 ms, about five seconds, pumping messages
                // each round until the node disappears.
                System.Threading.Thread.Sleep(10);
                Application.DoEvents();
            }
            Assert.Null(Node(folder.ItemId));
            Assert.Null(DataAccessor.BaseItemGet(conn.ItemId));
            Assert.Null(DataAccessor.BaseItemGet(folder.ItemId));

            // A user without the delete right gets no Delete.
            DataAccessor.InitializeUserSecurity(new vCCIdentity(vCCAuthType.StandaloneUsernamePassword, true, "guest", string.Empty, string.Empty), new List<string>());
            Assert.DoesNotContain(m_Window.BuildNodeMenu(AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.Connection, "new")).Items, i => i.Caption == "Delete");
        }

        /// <summary>
        /// Connect on a selected folder opens every connection below it, including db01 in the
        /// nested Rack folder. With the two connections selected instead of the folder, Connect
        /// opens each of them again. Together with the two still open from the first step, that
        /// makes 4 documents.
        /// </summary>
        [Fact]
        public void ConnectOnAFolderOrASelectionOpensEachConnection()
        {
            BaseItem site = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Site");
            BaseItem rack = AddItem(site.ItemId, BaseIds.NodeTypeIds.FolderConnections, "Rack");
            BaseItem web = AddConnection(site.ItemId, "web01", ConnectionProtocols.localDir, m_TestFolder);
            BaseItem db = AddConnection(rack.ItemId, "db01", ConnectionProtocols.localDir, m_TestFolder);
            m_Window.LoadTree();
            m_Window.TreeList.Selection.Clear();
            m_Window.TreeList.Selection.Add(Node(site.ItemId));

            m_Window.BuildNodeMenu(site).Items.Single(i => i.Caption == "Connect").PerformClick();
            Assert.Equal(new[] { "db01", "web01" }, ConnectionManagerAccessor.ConnectionManager.GetOpenedConnectionsExtAppsNames().OrderBy(n => n));

            m_Window.TreeList.Selection.Add(Node(web.ItemId));
            m_Window.TreeList.Selection.Add(Node(db.ItemId));
            m_Window.TreeList.Selection.Remove(Node(site.ItemId));
            m_Window.BuildNodeMenu(web).Items.Single(i => i.Caption == "Connect").PerformClick();
            Assert.Equal(4, m_Window.DocumentView.Documents.Count);
        }

        /// <summary>
        /// Yields every control below parent depth-first, each parent before its children, so
        /// controls inside panels and tab pages are found too.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }

        /// <summary>
        /// Without SaveTreeView, saving layouts does not carry the width 333 of column 1 into a
        /// newly built window. After ApplicationSettings with SaveTreeView is stored, it does. The
        /// recorder is reinstalled at the end because the two extra windows were built after it.
        /// </summary>
        [Fact]
        public void TreeLayoutIsSavedAndRestoredWhenTheSettingsSaySo()
        {
            m_Window.TreeList.Columns[1].Width = 333;
            m_Window.SaveLayouts();
            using (var next = new TestWindow())
            {
                next.RestoreLayouts();
                Assert.NotEqual(333, next.TreeList.Columns[1].Width);
            }

            SetProperties(ConfigDataAccessor.SettingsId, BaseIds.NodeRolePropertyIds.UserSettings_Application, new ApplicationSettings { SaveTreeView = true });
            m_Window.SaveLayouts();
            using (var next = new TestWindow())
            {
                next.RestoreLayouts();
                Assert.Equal(333, next.TreeList.Columns[1].Width);
            }
            MessagesAccessor.Messages = m_Messages;
        }

        /// <summary>
        /// Connecting a localDir item returns a document whose client control lists the folder's
        /// two files plus "..", and that document is the only one in the document view.
        /// DisconnectAll(true) then closes the connection and empties the view.
        /// </summary>
        [Fact]
        public void ConnectingALocalFolderListsItsFiles()
        {
            BaseItem conn = AddConnection(RootItemIds.Connections, "files", ConnectionProtocols.localDir, m_TestFolder);

            ConnectionDocument document = m_Window.Connect(conn);

            var explorer = Assert.IsType<FileExplorerControl>(document.ClientControl);
            Assert.Equal(new[] { "..", "notes.txt", "readme.txt" }, explorer.ListedNames.OrderBy(n => n));
            Assert.Same(document, m_Window.DocumentView.Documents.Single().Control);
            Assert.Equal(new[] { "files" }, ConnectionManagerAccessor.ConnectionManager.GetOpenedConnectionsExtAppsNames());

            ConnectionManagerAccessor.ConnectionManager.DisconnectAll(true);
            Assert.Empty(ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(conn.ItemId));
            Assert.Equal(0, m_Window.DocumentView.Documents.Count);
        }

        /// <summary>
        /// Connecting with Rdp returns null, posts a message naming the protocol and the
        /// connection, and opens nothing.
        /// </summary>
        [Fact]
        public void AProtocolWithoutAClientControlSaysSo()
        {
            BaseItem conn = AddConnection(RootItemIds.Connections, "db01", ConnectionProtocols.Rdp, "db01.example");

            Assert.Null(m_Window.Connect(conn));

            Assert.Contains(m_Messages.Texts, t => t.Contains("Rdp") && t.Contains("db01"));
            Assert.Empty(ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(conn.ItemId));
        }

        /// <summary>
        /// With ShowInTab off, the document opens in a form of its own with a 640 by 480 client
        /// area and not in the document view. Closing that form also disconnects.
        /// </summary>
        [Fact]
        public void AConnectionOpensInAWindowOfItsOwnAtItsSizeAndClosingItDisconnects()
        {
            BaseItem conn = AddConnection(RootItemIds.Connections, "files", ConnectionProtocols.localDir, m_TestFolder);
            SetProperties(conn.ItemId, BaseIds.NodeRolePropertyIds.BaseDisplay, new DisplayProperties { ShowInTab = false, ResolutionX = 640, ResolutionY = 480 });

            Form window = m_Window.Connect(conn).FindForm();

            Assert.Equal(new System.Drawing.Size(640, 480), window.ClientSize);
            Assert.Equal(0, m_Window.DocumentView.Documents.Count);
            window.Close();
            Assert.Empty(ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(conn.ItemId));
        }

        /// <summary>
        /// The first Connect with a mandatory reason receives a blank reason and asks again, then
        /// accepts "patch day": 2 dialogs. The second Connect is cancelled at its prompt and
        /// returns null: 1 dialog, 3 in all. The queue holds just two answers, so a third ask
        /// during the first connect would fail the test. Only the accepted connect leaves a history
        /// row, and its comment is "patch day".
        /// </summary>
        [Fact]
        public void AMandatoryReasonIsAskedUntilGivenAndKeptInTheHistory()
        {
            BaseItem conn = AddConnection(RootItemIds.Connections, "files", ConnectionProtocols.localDir, m_TestFolder);
            SetProperties(conn.ItemId, BaseIds.NodeRolePropertyIds.ConnectionPrePostApp, new ConnectionPrePostAppProperties { ConnectReason = ConnectReasonTypes.Mandatory });
            var reasons = new Queue<string>(new[] { " ", "patch day" });
            m_Window.Answer = d => { ((ReasonPrompt)d).ReasonBox.Text = reasons.Dequeue(); return DialogResult.OK; };

            m_Window.Connect(conn);
            m_Window.Answer = d => DialogResult.Cancel;
            Assert.Null(m_Window.Connect(conn));

            Assert.Equal(3, m_Window.Dialogs.Count);
            using (var logs = new LogWindow())
            {
                logs.RefreshLogs();
                Assert.Equal("patch day", ((DataTable)logs.Grids[LogTypes.History].DataSource).Rows.Cast<DataRow>().Single()["Comment"]);
            }
        }

        /// <summary>
        /// With the folder's ConnectField set to IP, the child connects to IpAddress and not to
        /// Destination. Here Destination is a path that does not exist and IpAddress is the test
        /// folder, so seeing readme.txt listed shows the IP field was used.
        /// </summary>
        [Fact]
        public void AFolderSayingIpAddressConnectsToTheIpAddress()
        {
            BaseItem folder = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "By IP");
            SetProperties(folder.ItemId, BaseIds.NodeRolePropertyIds.FolderConnection, new FolderConnectionProperties { ConnectField = ConnectFields.IP });
            BaseItem conn = AddItem(folder.ItemId, BaseIds.NodeTypeIds.Connection, "files");
            SetProperties(conn.ItemId, BaseIds.NodeRolePropertyIds.ConnectionProperties, new ConnectionProperties { Protocol = ConnectionProtocols.localDir, Destination = "/nowhere", IpAddress = m_TestFolder });

            var explorer = (FileExplorerControl)m_Window.Connect(conn).ClientControl;

            Assert.Contains("readme.txt", explorer.ListedNames);
        }

        /// <summary>
        /// The credential demands a password on every use. With the default cancel, ConnectAs
        /// returns null. With an answer, the prompt arrives prefilled as CORP\bob, and the typed
        /// password is what the connection receives, read back in clear through
        /// GetClearTextPassword.
        /// </summary>
        [Fact]
        public void APromptedPasswordReachesTheConnectionAndCancelStopsIt()
        {
            BaseItem cred = AddItem(RootItemIds.Credentials, BaseIds.NodeTypeIds.Credential, "admin");
            SetProperties(cred.ItemId, BaseIds.NodeRolePropertyIds.CredentialProperties, new CredentialsProperties { Username = "bob", Domain = "CORP", AlwaysPromptForPassword = true });
            BaseItem conn = AddConnection(RootItemIds.Connections, "files", ConnectionProtocols.localDir, m_TestFolder);
            Assert.Null(m_Window.ConnectAs(conn, cred.ItemId));

            string user = null;
            m_Window.Answer = d => { var prompt = (CredentialsPrompt)d; user = prompt.UsernameBox.Text; prompt.PasswordBox.Text = "typed"; return DialogResult.OK; };
            ConnectionDocument document = m_Window.ConnectAs(conn, cred.ItemId);

            Assert.Equal(@"CORP\bob", user);
            Assert.Equal("typed", prileno.vSIT2.vSecureIT2.GetClearTextPassword(document.ConnectionParams.CredentialsParameter.CredentialsProperties.Password));
        }

        /// <summary>
        /// The assigned-credential page and the assigned credential itself count only once the
        /// parent folder holds the Credentials role. Before that, the page is missing and the
        /// connection has no credentials parameter; after it, the connection uses the assigned
        /// credential. PageShown builds and disposes a properties window on each call, so it
        /// reflects the roles stored at that moment.
        /// </summary>
        [Fact]
        public void ARolesPageAndItsDataCountOnlyWhereTheRoleIsHeld()
        {
            BaseItem folder = AddItem(RootItemIds.Connections, BaseIds.NodeTypeIds.FolderConnections, "Servers");
            BaseItem conn = AddConnection(folder.ItemId, "files", ConnectionProtocols.localDir, m_TestFolder);
            BaseItem cred = AddItem(RootItemIds.Credentials, BaseIds.NodeTypeIds.Credential, "admin");
            SetProperties(conn.ItemId, BaseIds.NodeRolePropertyIds.CredAssignment, new AssignedCredentialsProperties { CredentialsId = cred.ItemId });
            bool PageShown() { using (var window = new PropertiesWindow(conn)) return window.Pages.Exists(p => p.RolePropertiesId == BaseIds.NodeRolePropertyIds.CredAssignment); }

            Assert.False(PageShown());
            Assert.Null(m_Window.Connect(conn).ConnectionParams.CredentialsParameter);

            SetProperties(folder.ItemId, BaseIds.NodeRolePropertyIds.BaseRoles, new List<Guid> { BaseIds.NodeRoleIds.Credentials });
            Assert.True(PageShown());
            Assert.Equal(cred.ItemId, m_Window.Connect(conn).ConnectionParams.CredentialsParameter.BaseItem.ItemId);
        }

        /// <summary>
        /// The layout stores the bar layout together with the manager's restore options for the
        /// open connection, which was opened as the stored credential. After everything is
        /// disconnected, double-clicking the layout reopens that connection with the same
        /// credential.
        /// </summary>
        [Fact]
        public void ALayoutReopensItsConnectionsWithTheirCredentials()
        {
            BaseItem cred = AddItem(RootItemIds.Credentials, BaseIds.NodeTypeIds.Credential, "admin");
            BaseItem conn = AddConnection(RootItemIds.Connections, "files", ConnectionProtocols.localDir, m_TestFolder);
            m_Window.ConnectAs(conn, cred.ItemId);
            BaseItem layout = AddItem(RootItemIds.Layouts, BaseIds.NodeTypeIds.Layout, "Morning");
            SetProperties(layout.ItemId, BaseIds.NodeRolePropertyIds.Layout_General, new LayoutProperties
                { LayoutXml = m_Window.SaveBarLayoutToXml(), RestoreConnections = ConnectionManagerAccessor.ConnectionManager.GetRestoreConnectionExtAppOptions() });
            ConnectionManagerAccessor.ConnectionManager.DisconnectAll(true);

            m_Window.DoubleClickItem(layout);

            var document = (ConnectionDocument)ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(conn.ItemId).Single();
            Assert.Equal(cred.ItemId, document.ConnectionParams.CredentialsParameter.BaseItem.ItemId);
        }
    }
}
