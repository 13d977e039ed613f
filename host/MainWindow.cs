using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClouAdminCommon.Helper;
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.Controls;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Dialogs;
using CloudAdminCommon.Helper;
using CloudAdminCommon.Interfaces;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Styles;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using prileno.vRDCommonLib;
using BaseIds = CloudAdminAPI.BaseIds;

namespace CloudAdminHost
{
    /// <summary>
    /// The host's main window: the navigation tree of the environment in a dock panel, the open
    /// connections as documents beside it; it serves the program's desktop and message services.
    /// </summary>
    public class MainWindow : Form, IDesktopInterface, IMessages
    {
        /// <summary>The id of the navigation panel in saved dock layouts.</summary>
        public static readonly Guid NavigationPanelId = new Guid("5d0c7c11-8b8e-4f0e-a3d2-6a0f3c2b9e10");

        private readonly StatusStrip statusStrip = new StatusStrip();
        private readonly MenuStrip menuStrip = new MenuStrip();
        private readonly Dictionary<ViewType, string> m_NavigationViews = new Dictionary<ViewType, string>();
        private readonly Panel documentArea = new Panel { Dock = DockStyle.Fill };
        private readonly DocumentManager documentManager = new DocumentManager();
        private readonly TabbedView tabbedView = new TabbedView();
        private readonly CustomDockManager dockManager;
        private readonly Timer m_LockStatusTimer = new Timer();
        private List<Guid> m_ExpandedBeforeFind;

        public MainWindow(CmdLineArguments arguments)
        {
            Arguments = arguments;
            Text = "CloudAdmin";
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            if (ProfileAccessor.Profile.OpenMainWindowMaximized)
                WindowState = FormWindowState.Maximized;
            statusStrip.Items.Add(new ToolStripStatusLabel());

            BarManagerPaintStyleCollection.Default.Add(new CustomDockingPaintStyle(BarManagerPaintStyleCollection.Default));
            tabbedView.PaintStyleName = "CustomDockingPaintStyle";
            tabbedView.DocumentClosed += (s, e) => (e.Document.Control as ConnectionDocument)?.CloseDocument();
            tabbedView.DocumentAdded += (s, e) =>
            {
                if (ConfigDataAccessor.LayoutSettings.AddTabsToLeft)
                    tabbedView.Documents.Move(0, e.Document);
            };
            tabbedView.DocumentActivated += (s, e) => ShowActiveTabInTitle();
            tabbedView.DocumentRemoved += (s, e) => ShowActiveTabInTitle();
            documentManager.View = tabbedView;
            documentManager.ContainerControl = documentArea;
            Controls.Add(documentArea);

            dockManager = new CustomDockManager(this) { PaintStyleName = "CustomDockingPaintStyle" };
            NavigationPanel = (CustomDockPanel)dockManager.AddPanel(DockingStyle.Left);
            NavigationPanel.ID = NavigationPanelId;
            NavigationPanel.Text = "Navigation";
            NavigationPanel.DockedSize = new Size(300, 300);
            TreeList = new CustomTreeList { Dock = DockStyle.Fill };
            NavigationPanel.ControlContainer.Controls.Add(TreeList);
            SetUpTree();

            var tools = new ToolStripMenuItem("Tools");
            tools.DropDownItems.Add("Options", null, (s, e) => OpenOptions());
            tools.DropDownItems.Add("Logs", null, (s, e) => OpenLogs());
            menuStrip.Items.Add(tools);
            Controls.Add(menuStrip);
            Controls.Add(statusStrip);
            MainMenuStrip = menuStrip;

            DesktopAccessor.DesktopInterface = this;
            MessagesAccessor.Messages = this;
        }

        public CmdLineArguments Arguments { get; }

        /// <summary>Every message the program reported, oldest first.</summary>
        public List<CustomMessage> MessageLog { get; } = new List<CustomMessage>();

        #region Navigation

        public CustomDockPanel NavigationPanel { get; }

        public CustomTreeList TreeList { get; }

        public TreeListBuilder TreeBuilder { get; } = new TreeListBuilder { SvgImages = new SvgImageCollection() };

        /// <summary>The connection documents in the document area.</summary>
        public TabbedView DocumentView => tabbedView;

        private void SetUpTree()
        {
            foreach (string field in new[] { "Text", "State", "Description", "Type" })
            {
                TreeListColumn column = TreeList.Columns.Add();
                column.FieldName = field;
                column.Visible = field == "Text";
            }
            TreeList.AutoFillColumn = TreeList.Columns[0];
            TreeList.ViewStyle = DevExpress.XtraTreeList.TreeListViewStyle.TreeView;
            TreeList.OptionsBehavior.Editable = false;
            TreeList.OptionsSelection.MultiSelect = true;
            TreeList.OptionsView.ShowColumns = false;
            TreeList.OptionsView.ShowIndicator = false;
            TreeList.SelectImageList = TreeBuilder.SvgImages;
            TreeBuilder.IgnoreItemsFromType.Add(BaseIds.NodeTypeIds.Settings);
            new TreeListKeyboardHandler(TreeList).AddArrowKeySupport();
            ContextMenuHelper.NavigationTreeListBuilder = TreeBuilder;
            TreeList.AfterExpand += (s, e) => LoadChildren(e.Node);
            TreeList.MouseUp += TreeList_MouseUp;
            TreeList.DoubleClick += (s, e) => DoubleClickItem(TreeList.FocusedNode?.Tag as IBaseItem);
            TreeList.ColumnFilterChanged += (s, e) => KeepExpandedNodesThroughFind();
            m_LockStatusTimer.Tick += (s, e) => TreeList.Nodes.ToList().ForEach(TreeBuilder.RefreshItemState);
            ConnectionManagerAccessor.ConnectionManager.ConnectionOpened += RefreshConnectionNode;
            ConnectionManagerAccessor.ConnectionManager.ConnectionClosed += RefreshConnectionNode;
        }

        /// <summary>
        /// The tree as the layout and filter settings say: tree lines, custom font, the find panel always
        /// shown, incremental search that expands collapsed nodes.
        /// </summary>
        private void ApplyTreeSettings()
        {
            var layout = ConfigDataAccessor.LayoutSettings;
            FilterSettings filter = ConfigDataAccessor.FilterSettings;
            TreeList.OptionsView.ShowTreeLines = layout.ShowTreeLines ? DefaultBoolean.True : DefaultBoolean.False;
            TreeList.Font = layout.UseCustomFontForTree ? new Font(layout.NavigationFontName, layout.NavigationFontSize, layout.NavigationFontStyle) : null;
            TreeList.OptionsFind.AllowIncrementalSearch = true;
            TreeList.OptionsFind.ExpandNodesOnIncrementalSearch = filter.ExpandOnIncrementalSearch;
            TreeList.OptionsFind.AlwaysVisible = filter.AlwaysShowFindPanel;
            if (filter.AlwaysShowFindPanel)
                TreeList.ShowFindPanel();
        }

        /// <summary>
        /// Keeps the expanded nodes when a find begins; when it is cleared, they and only they are
        /// expanded again if the filter settings say so.
        /// </summary>
        private void KeepExpandedNodesThroughFind()
        {
            if (TreeList.FindFilterText != string.Empty)
            {
                m_ExpandedBeforeFind = m_ExpandedBeforeFind ?? TreeListHelper.ExpandedNodesGet(TreeList.Nodes, null);
                return;
            }
            if (m_ExpandedBeforeFind != null && ConfigDataAccessor.FilterSettings.RestoreTreeOnFilterClear)
                SetExpanded(TreeList.Nodes, m_ExpandedBeforeFind);
            m_ExpandedBeforeFind = null;
        }

        private static void SetExpanded(TreeListNodes nodes, List<Guid> expanded)
        {
            foreach (TreeListNode node in nodes)
            {
                node.Expanded = expanded.Contains(((IBaseItem)node.Tag).ItemId);
                SetExpanded(node.Nodes, expanded);
            }
        }

        /// <summary>Builds the tree from the environment's root items; expanded nodes stay expanded.</summary>
        public void LoadTree()
        {
            TreeBuilder.ExpandedNodes = TreeListHelper.ExpandedNodesGet(TreeList.Nodes, null);
            TreeBuilder.CreateRootNodes(DataAccessor.BaseItemGetChilds(Guid.Empty), TreeList);
        }

        /// <summary>An expanded node shows its children as the store holds them now.</summary>
        private void LoadChildren(TreeListNode node)
        {
            if (node?.Tag is IBaseItem item && !TreeBuilder.m_LinkedItems.ContainsKey(item.ItemId)
                && item.NodeTypeId != BaseIds.NodeTypeIds.FolderLink && item.NodeTypeId != BaseIds.NodeTypeIds.FavoritesLink)
            {
                TreeBuilder.UpdateNodes(DataAccessor.BaseItemGetChilds(item.ItemId), node.Nodes);
            }
        }

        private void RefreshConnectionNode(IConnectionDocument connDoc)
        {
            TreeListNode node = TreeBuilder.FindNodeItem(TreeList.Nodes, connDoc.ConnectionParams.BaseItem.ItemId);
            if (node != null)
                TreeBuilder.RefreshNode(node, (IBaseItem)node.Tag);
        }

        private void TreeList_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            TreeListNode node = TreeList.GetNodeAt(e.Location);
            if (node == null)
                return;
            TreeList.FocusedNode = node;
            BuildNodeMenu((IBaseItem)node.Tag).ShowPopup(TreeList, e.Location);
        }

        /// <summary>
        /// The context menu of a node: connect, connect as, external applications for a connection;
        /// connect for a connections folder; restore for a layout, activate for a view, New for a root or folder; add to
        /// favorites; properties; delete where the user may.
        /// </summary>
        public DXPopupMenu BuildNodeMenu(IBaseItem item)
        {
            var menu = new DXPopupMenu();
            IBaseItem target = LinkTarget(item);
            if (item.NodeTypeId == BaseIds.NodeTypeIds.FolderConnections)
                menu.Items.Add(new DXMenuItem("Connect", (s, e) => ConnectSelection(item)));
            if (target.NodeTypeId == BaseIds.NodeTypeIds.Connection)
            {
                menu.Items.Add(new DXMenuItem("Connect", (s, e) => ConnectSelection(target)));
                var connectAs = new DXSubMenuItem("Connect as");
                ContextMenuBuilder.BuildConnectAsMenu(connectAs, target, DataAccessor.BaseItemGet(ConnectionManager.ID_CREDENTIALS_ROOT),
                    true, true, false, true, true, true, (s, e) => ConnectAs(target, ((DXMenuItem)s).Tag), null);
                menu.Items.Add(connectAs);
                var extApps = new DXSubMenuItem("External applications");
                ContextMenuBuilder.BuildConnectExtAppMenu(extApps, DataAccessor.BaseItemGet(RootItemIds.Applications), (s, e) => { });
                extApps.Caption = "External applications";
                menu.Items.Add(extApps);
            }
            else if (item.NodeTypeId == BaseIds.NodeTypeIds.Layout && item.ItemId != ConnectionManager.ID_LAYOUTS_ROOT)
            {
                menu.Items.Add(new DXMenuItem("Restore layout", (s, e) => LayoutViewManager.LoadLayout(item)));
            }
            else if (item.NodeTypeId == BaseIds.NodeTypeIds.View && item.ItemId != RootItemIds.Views)
            {
                menu.Items.Add(new DXMenuItem("Activate view", (s, e) => LayoutViewManager.ActivateView(item)));
            }
            else if (s_NewItemTypes.TryGetValue(item.NodeTypeId, out Guid[] nodeTypeIds))
            {
                var newItems = new DXSubMenuItem("New");
                foreach (Guid nodeTypeId in nodeTypeIds)
                    newItems.Items.Add(new DXMenuItem(NodeTypesAccessor.GetNodeType(nodeTypeId).Text, (s, e) => NewItem(item, nodeTypeId)));
                menu.Items.Add(newItems);
            }
            if ((item.NodeTypeId == BaseIds.NodeTypeIds.Connection || item.NodeTypeId == BaseIds.NodeTypeIds.FolderConnections) && ConfigDataAccessor.FavoritesSettings.AddFavoritesVisible)
                menu.Items.Add(new DXMenuItem("Add to favorites", (s, e) => { using (var add = new AddFavoriteForm(item)) ShowModal(add); }));
            menu.Items.Add(new DXMenuItem("Properties", (s, e) => OpenPropertiesDialog(this, item, true)) { BeginGroup = menu.Items.Count > 0 });
            if (CanDelete(item))
                menu.Items.Add(new DXMenuItem("Delete", (s, e) => DeleteSelection()));
            return menu;
        }

        /// <summary>Whether the user may delete the item: not a root, and with the item's delete right.</summary>
        private static bool CanDelete(IBaseItem item)
        {
            return item.ParentItemId != Guid.Empty && DataAccessor.SecurityItemIsAllowedForIdent(item, "_Delete_");
        }

        /// <summary>
        /// Deletes the selected items the user may delete once the user confirms: a background worker
        /// removes them from the store (a folder with what it holds), then the tree is built again.
        /// </summary>
        public void DeleteSelection()
        {
            List<IBaseItem> items = TreeList.Selection.Select(n => (IBaseItem)n.Tag).Where(CanDelete).ToList();
            if (items.Count == 0 || MessageBox.Show(this, "Delete " + string.Join(", ", items.Select(i => i.Text)) + "?", "Delete",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            var worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += (s, e) =>
            {
                var data = (DeleteItemsData)e.Argument;
                System.Threading.Thread.CurrentThread.CurrentUICulture = data.CurrentCulture;
                data.Ids.ForEach(RemoveWithChildren);
            };
            worker.RunWorkerCompleted += (s, e) =>
            {
                if (e.Error != null)
                    MessagesAccessor.Messages.AddMessage(this, CloudAdminAPI.Access.MessageTypes.Error, e.Error.Message, e.Error);
                LoadTree();
                worker.Dispose();
            };
            worker.RunWorkerAsync(new DeleteItemsData(items.Select(i => i.ItemId).ToList(), System.Globalization.CultureInfo.CurrentUICulture, worker));
        }

        /// <summary>Removes what the item holds (other users' private items too), then the item.</summary>
        private static void RemoveWithChildren(Guid itemId)
        {
            foreach (IBaseItem child in DataAccessor.ActiveData.BaseItemGetChilds(itemId, Guid.Empty))
                RemoveWithChildren(child.ItemId);
            DataAccessor.BaseItemRemove(itemId);
        }

        /// <summary>
        /// Connect on a folder, or on one of several selected nodes: each connection in the selected
        /// nodes, folders with what they hold; else the item's connection.
        /// </summary>
        public void ConnectSelection(IBaseItem item)
        {
            if (item.NodeTypeId == BaseIds.NodeTypeIds.Connection && TreeList.Selection.Count < 2)
            {
                Connect(item);
                return;
            }
            foreach (Guid id in TreeListHelper.GetIdsFromList(TreeList.Selection, null, true))
                Connect(DataAccessor.BaseItemGet(id));
        }

        /// <summary>The node types of the new items a root or folder holds, by its node type (layouts and views: their roots).</summary>
        private static readonly Dictionary<Guid, Guid[]> s_NewItemTypes = new Dictionary<Guid, Guid[]>
        {
            { BaseIds.NodeTypeIds.FolderConnections, new[] { BaseIds.NodeTypeIds.FolderConnections, BaseIds.NodeTypeIds.Connection } },
            { BaseIds.NodeTypeIds.FolderCredentials, new[] { BaseIds.NodeTypeIds.FolderCredentials, BaseIds.NodeTypeIds.Credential } },
            { BaseIds.NodeTypeIds.FolderApplications, new[] { BaseIds.NodeTypeIds.Application } },
            { BaseIds.NodeTypeIds.FolderFavorites, new[] { BaseIds.NodeTypeIds.FolderFavorites } },
            { BaseIds.NodeTypeIds.Layout, new[] { BaseIds.NodeTypeIds.Layout } },
            { BaseIds.NodeTypeIds.View, new[] { BaseIds.NodeTypeIds.View } }
        };

        /// <summary>Opens the Properties window of a new item of the node type under the parent; OK stores it there, Cancel nothing.</summary>
        public void NewItem(IBaseItem parent, Guid nodeTypeId)
        {
            INodeType nodeType = NodeTypesAccessor.GetNodeType(nodeTypeId);
            var item = new BaseItem { ItemId = Guid.NewGuid(), ParentItemId = parent.ItemId, NodeTypeId = nodeTypeId, Text = nodeType.Text, ImageId = nodeType.ImageId };
            OpenPropertiesDialog(this, item, true);
        }

        /// <summary>What a double-click on the item does: a layout is restored, a view applied, a connection (or a favourite's) connected as its folders say.</summary>
        public void DoubleClickItem(IBaseItem item)
        {
            if (item == null)
                return;
            item = LinkTarget(item);
            if (item.NodeTypeId == BaseIds.NodeTypeIds.Layout && item.ItemId != ConnectionManager.ID_LAYOUTS_ROOT)
            {
                LayoutViewManager.LoadLayout(item);
            }
            else if (item.NodeTypeId == BaseIds.NodeTypeIds.View && item.ItemId != RootItemIds.Views)
            {
                LayoutViewManager.ActivateView(item);
            }
            else if (item.NodeTypeId == BaseIds.NodeTypeIds.Connection)
            {
                DoubleClickAction action = GetDoubleClickAction(item);
                if (action == DoubleClickAction.ConnectNone)
                    return;
                if (action == DoubleClickAction.ConnectCustomCreds)
                {
                    ConnectAs(item, CustomCredentialsId);
                    return;
                }
                if (action == DoubleClickAction.ConnectMultipleOptions)
                {
                    using (var dialog = new ConnectMultipleOptions { ConnectionNames = item.Text })
                    {
                        if (ShowModal(dialog) != DialogResult.OK)
                            return;
                        ConnectWithOptions(item, dialog.MultipleConnectionOptions.ConnectionOptions);
                        return;
                    }
                }
                // Connect, and ConnectDynamicPort, which nothing else in the program reads: the connection as it is.
                Connect(item);
            }
        }

        /// <summary>The item a favourite stands for, resolved as the context menus resolve it; any other item (or a favourite whose target is gone) itself.</summary>
        private static IBaseItem LinkTarget(IBaseItem item)
        {
            return DataAccessor.BaseItemGet(ContextMenuHelper.GetTargetId(item)) ?? item;
        }

        /// <summary>The double-click action of the nearest folder above the item that sets one; else connect.</summary>
        public static DoubleClickAction GetDoubleClickAction(IBaseItem item)
        {
            for (IBaseItem folder = DataAccessor.BaseItemGet(item.ParentItemId); folder != null; folder = DataAccessor.BaseItemGet(folder.ParentItemId))
            {
                var props = (FolderConnectionProperties)CommonHelper.Helper.SerializerFunctions.GetObjectFromXmlString(typeof(FolderConnectionProperties),
                    DataAccessor.PropertiesGet(folder, folder.NodeTypeId, BaseIds.NodeRolePropertyIds.FolderConnection));
                if (props != null && props.DoubleClickAction != DoubleClickAction.Default)
                    return props.DoubleClickAction;
            }
            return DoubleClickAction.Connect;
        }

        /// <summary>Shows a dialog of the window modally.</summary>
        protected virtual DialogResult ShowModal(Form dialog)
        {
            return dialog.ShowDialog(this);
        }

        #endregion

        #region Connections

        /// <summary>
        /// Opens the item's connection as the program does: its parameters, the client control a
        /// plug-in gives for its protocol, a document in the document area kept by ConnectionManager.
        /// </summary>
        public ConnectionDocument Connect(IBaseItem item)
        {
            return Connect(item, null, false);
        }

        /// <summary>
        /// "Connect as": the menu entry's Tag is Guid.Empty (no credentials), the id of a credential
        /// item, a credential's properties, or the custom entry, which asks for the credentials and
        /// may keep them as a credential item.
        /// </summary>
        public ConnectionDocument ConnectAs(IBaseItem item, object tag)
        {
            if (tag is CredentialsProperties properties)
                return Connect(item, TypedCredentials(properties), true);
            var id = (Guid)tag;
            if (id == Guid.Empty)
                return Connect(item, null, true);
            if (id != CustomCredentialsId)
            {
                CredentialsParameter stored = StandardItemHelper.GetCredentials(this, id);
                if (stored != null)
                    KeepLastUsedCredentials(stored.BaseItem);
                return Connect(item, stored, true);
            }
            using (var prompt = new CredentialsPrompt(item.Text))
            {
                if (ShowModal(prompt) != DialogResult.OK)
                    return null;
                if (prompt.SaveBox.Checked)
                {
                    using (var save = new AddCredentialsForm(prompt.UsernameBox.Text, prompt.PasswordBox.Text))
                        ShowModal(save);
                }
                return Connect(item, TypedCredentials(prompt.UsernameBox.Text, prompt.PasswordBox.Text), true);
            }
        }

        /// <summary>A stored credential used to connect heads the user's "last used" list of "Connect as", once.</summary>
        private static void KeepLastUsedCredentials(IBaseItem credential)
        {
            InternalSettings settings = ConfigDataAccessor.InternalSettings;
            settings.LastUsedCredsItems.RemoveAll(p => p.Id == credential.ItemId);
            settings.LastUsedCredsItems.Insert(0, new LastUsedCredsParameter { Id = credential.ItemId, DisplayName = credential.Text });
            ConfigDataAccessor.InternalSettings = settings;
        }

        /// <summary>Typed credentials of a user given as DOMAIN\user, with the password.</summary>
        private static CredentialsParameter TypedCredentials(string user, string password)
        {
            return TypedCredentials(new CredentialsProperties
            {
                Username = CommonHelper.Helper.DomainUserHelper.GetUsernameFromDomainUsername(user),
                Domain = CommonHelper.Helper.DomainUserHelper.GetDomainFromDomainUsername(user),
                Password = prileno.vSIT2.vSecureIT2.SetClearTextPassword(password)
            });
        }

        /// <summary>Credentials that no stored item holds: private to the user, named by the user name.</summary>
        private static CredentialsParameter TypedCredentials(CredentialsProperties properties)
        {
            var item = new BaseItem { NodeTypeId = BaseIds.NodeTypeIds.Credential, Text = properties.Username, Private = true, UserId = DataAccessor.UserId };
            return new CredentialsParameter { BaseItem = item, CredentialsProperties = properties };
        }

        /// <summary>
        /// Connects with the options chosen in ConnectMultipleOptions: other credentials, another
        /// protocol, the IP address instead of the destination, the place of the window.
        /// </summary>
        public ConnectionDocument ConnectWithOptions(IBaseItem item, ConnectionOptions options)
        {
            ConnectionParameter connection = StandardItemHelper.GetConnection(this, item.ItemId);
            if (connection == null)
                return null;
            if (options.SetCreds)
                connection.CredentialsParameter = options.CredentialsId == Guid.Empty ? null : StandardItemHelper.GetCredentials(this, options.CredentialsId);
            if (options.SetProtocol)
                connection.ConnectionProperties.Protocol = options.Protocol;
            if (options.SetConnectIP)
                connection.ConnectField = ConnectFields.IP;
            if (options.SetPlace)
            {
                connection.ConnPlace = options.Place;
                connection.DisplayProperties = connection.DisplayProperties ?? new DisplayProperties();
                connection.DisplayProperties.ShowInTab = options.Place == ConnectionPlace.TabView;
                connection.DisplayProperties.AutoSize = options.Place == ConnectionPlace.FullScreen;
            }
            return OpenConnection(connection);
        }

        /// <summary>The Tag of ContextMenuBuilder's "Custom" credentials entry.</summary>
        private static readonly Guid CustomCredentialsId = new Guid("99999999-9999-9999-9999-999999999999");

        private ConnectionDocument Connect(IBaseItem item, CredentialsParameter credentials, bool chosenCredentials)
        {
            ConnectionParameter connection = StandardItemHelper.GetConnection(this, item.ItemId);
            if (connection == null)
                return null;
            if (chosenCredentials)
                connection.CredentialsParameter = credentials;
            return OpenConnection(connection);
        }

        /// <summary>
        /// Quick connect: a connection to a destination that no item holds (the quick-connect id),
        /// by protocol, with the typed credentials when a user is given.
        /// </summary>
        public ConnectionDocument QuickConnect(string destination, ConnectionProtocols protocol, string user, string password)
        {
            var connection = new ConnectionParameter
            {
                BaseItem = new BaseItem { ItemId = CloudAdminDataAccess.GlobalIds.ID_FOR_QUICKCONNECT, NodeTypeId = BaseIds.NodeTypeIds.Connection, Text = destination },
                ConnectionProperties = new ConnectionProperties { Destination = destination, Protocol = protocol }
            };
            if (user != string.Empty)
            {
                connection.CredentialsParameter = TypedCredentials(user, password);
            }
            return OpenConnection(connection);
        }

        /// <summary>
        /// Shows the navigation tree's find panel with the text, so the tree shows what matches as the
        /// user's filter settings say (expanded, with entire branches, highlighted); the first match is focused.
        /// </summary>
        public void Find(string text)
        {
            FilterSettings settings = ConfigDataAccessor.FilterSettings;
            TreeList.OptionsFilter.ExpandNodesOnFiltering = settings.ExpandOnFiltering;
            TreeList.OptionsFilter.FilterMode = settings.ShowEntireBranch ? DevExpress.XtraTreeList.FilterMode.EntireBranch : DevExpress.XtraTreeList.FilterMode.Default;
            TreeList.OptionsFind.HighlightFindResults = settings.HighlightFindResults;
            TreeList.ShowFindPanel();
            TreeList.ApplyFindFilter(text);
            TreeListNode match = text == string.Empty ? null : FirstMatch(TreeList.Nodes, text);
            if (match != null)
            {
                TreeList.Selection.Clear();
                TreeList.Selection.Add(match);
                TreeList.FocusedNode = match;
            }
        }

        private static TreeListNode FirstMatch(TreeListNodes nodes, string text)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.GetDisplayText("Text").IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    return node;
                TreeListNode match = FirstMatch(node.Nodes, text);
                if (match != null)
                    return match;
            }
            return null;
        }

        private ConnectionDocument OpenConnection(ConnectionParameter connection)
        {
            IBaseItem item = connection.BaseItem;
            if (!LockStatusAllowsConnect(item))
                return null;
            new CredArgumentsParser().ParseConnectionCredentials(connection);
            // Without stored display settings (none on the item, its folders or the default connection) the defaults apply.
            connection.DisplayProperties = connection.DisplayProperties ?? new DisplayProperties();
            ConnectionProtocols protocol = connection.ConnectionProperties.Protocol;
            IClientControl client = PlugInLoader.PlugIns.OfType<IPlugInConnectionControl>().Select(p => p.GetClientControl(protocol)).FirstOrDefault(c => c != null);
            if (client == null)
            {
                MessagesAccessor.Messages.AddMessage(this, CloudAdminAPI.Access.MessageTypes.Warning,
                    string.Format("No plug-in offers a client control for the protocol {0} ({1}).", protocol, item.Text));
                return null;
            }
            string reason = AskBeforeConnect(connection);
            if (reason == null)
                return null;
            var document = new ConnectionDocument(connection, client, d => tabbedView.RemoveDocument(d));
            tabbedView.AddDocument(document).Caption = TabCaption(connection);
            PlaceDocument(document);
            if (!client.Connect(connection, connection.CredentialsParameter))
            {
                document.CloseDocument();
                MessagesAccessor.Messages.AddMessage(this, CloudAdminAPI.Access.MessageTypes.Warning,
                    string.Format("{0} could not connect to {1}.", item.Text, connection.ConnectionProperties.Destination));
                return null;
            }
            ConnectionManagerAccessor.ConnectionManager.AddConnection(document, reason);
            return document;
        }

        /// <summary>
        /// What the connection's pages ask before it connects: the reason (optional, or mandatory and then not empty) and
        /// the password of a credential that always asks for it. With its folder's "Connect with" IP address it goes to its
        /// IP address. Returns the reason, or null when the user cancels.
        /// </summary>
        private string AskBeforeConnect(ConnectionParameter connection)
        {
            if (connection.ConnectField == ConnectFields.IP)
                connection.ConnectionProperties.Destination = connection.ConnectionProperties.IpAddress;
            string reason = string.Empty;
            ConnectReasonTypes ask = connection.ConnectionPrePostAppProperties?.ConnectReason ?? ConnectReasonTypes.None;
            if (ask != ConnectReasonTypes.None)
            {
                using (var prompt = new ReasonPrompt(connection.BaseItem.Text, ask == ConnectReasonTypes.Mandatory))
                {
                    do
                    {
                        if (ShowModal(prompt) != DialogResult.OK)
                            return null;
                        reason = prompt.ReasonBox.Text.Trim();
                    } while (ask == ConnectReasonTypes.Mandatory && reason == string.Empty);
                }
            }
            CredentialsProperties creds = connection.CredentialsParameter?.CredentialsProperties;
            if (creds != null && creds.AlwaysPromptForPassword)
            {
                using (var prompt = new CredentialsPrompt(connection.BaseItem.Text))
                {
                    prompt.UsernameBox.Text = creds.Domain + (creds.Domain != "" ? "\\" : "") + creds.Username;
                    prompt.UsernameBox.ReadOnly = true;
                    prompt.SaveBox.Visible = false;
                    if (ShowModal(prompt) != DialogResult.OK)
                        return null;
                    creds.Password = prileno.vSIT2.vSecureIT2.SetClearTextPassword(prompt.PasswordBox.Text);
                }
            }
            return reason;
        }

        private static readonly Random s_Random = new Random();

        /// <summary>
        /// Leaves a new document in its tab, coloured as its display settings say (a colour of its own when random), or
        /// moves it to a window of its own on the chosen monitor: its size, or full screen (auto size), which the client
        /// may ask to leave. Closing the window closes the connection.
        /// </summary>
        private void PlaceDocument(ConnectionDocument document)
        {
            DisplayProperties display = document.ConnectionParams.DisplayProperties;
            if (display.ShowInTab)
            {
                ((Document)tabbedView.Documents.First(d => d.Control == document)).Appearance.Header.BackColor = display.TabColor == string.Empty
                    ? GradientColorHelper.FromAhsb(255, s_Random.Next(360), 0.7f, 0.6f) : ColorTranslator.FromHtml(display.TabColor);
                return;
            }
            tabbedView.RemoveDocument(document);
            Screen screen = Screen.AllScreens.ElementAtOrDefault(display.Monitor) ?? Screen.PrimaryScreen;
            var window = new Form { Text = document.Text, StartPosition = FormStartPosition.Manual };
            void Place(bool fullScreen)
            {
                window.FormBorderStyle = fullScreen ? FormBorderStyle.None : FormBorderStyle.Sizable;
                window.ClientSize = fullScreen ? screen.Bounds.Size : new Size(display.ResolutionX, display.ResolutionY);
                Rectangle area = fullScreen ? screen.Bounds : screen.WorkingArea;
                window.Location = new Point(area.X + (area.Width - window.Width) / 2, area.Y + (area.Height - window.Height) / 2);
            }
            Place(display.AutoSize);
            window.Controls.Add(document);
            window.FormClosed += (s, e) => document.CloseDocument();
            document.ClientControl.OnRequestLeaveFullScreen += () =>
            {
                Place(false);
                document.ClientControl.LeaveFullScreen();
            };
            window.Show();
            if (display.AutoSize)
                document.ClientControl.FullScreen();
        }

        /// <summary>
        /// Whether the lock status settings let the item connect when another user has it locked or
        /// connected: without a word, after a warning, or not at all (blocked).
        /// </summary>
        private bool LockStatusAllowsConnect(IBaseItem item)
        {
            ItemStateProperties state = DataAccessor.ItemStateGet(item.ItemId);
            if (state == null || state.UserId == DataAccessor.UserId)
                return true;
            LockStatusSettings settings = ConfigDataAccessor.LockStatusSettings;
            LockStatusSettings.ActionOncOonnect action = state.StateType == BaseIds.ItemStateTypes.Connected ? settings.ActionOnConnected : settings.ActionOnLocked;
            if (action == LockStatusSettings.ActionOncOonnect.Nothing)
                return true;
            string stateText = string.Empty;
            int imageIndex = 0;
            TreeBuilder.GetItemStateInfo(item, settings, ref stateText, ref imageIndex);
            bool blocked = action == LockStatusSettings.ActionOncOonnect.Blocked;
            MessagesAccessor.Messages.AddMessage(this, blocked ? CloudAdminAPI.Access.MessageTypes.Error : CloudAdminAPI.Access.MessageTypes.Warning,
                string.Format(blocked ? "{0}: {1}. It is not connected." : "{0}: {1}.", item.Text, stateText));
            return !blocked;
        }

        /// <summary>
        /// A connection tab's caption: the item's name, with the protocol, logon, description and
        /// custom fields that the layout settings add, cut to their maximum length.
        /// </summary>
        private static string TabCaption(ConnectionParameter connection)
        {
            var settings = ConfigDataAccessor.LayoutSettings;
            ConnectionProperties properties = connection.ConnectionProperties;
            var parts = new List<string> { connection.BaseItem.Text };
            if (settings.ShowProtocolForActiveTab)
                parts.Add(properties.Protocol.ToString());
            if (settings.ShowLogonInfoForActiveTab)
                parts.Add(connection.CredentialsParameter?.CredentialsProperties?.Username);
            if (settings.ShowDescriptionForActiveTab)
                parts.Add(connection.BaseItem.Description);
            if (settings.ShowCustomField1ForActiveTab)
                parts.Add(properties.Custom1);
            if (settings.ShowCustomField2ForActiveTab)
                parts.Add(properties.Custom2);
            if (settings.ShowCustomField3ForActiveTab)
                parts.Add(properties.Custom3);
            string caption = string.Join(" - ", parts.Where(p => !string.IsNullOrEmpty(p)));
            return caption.Length > settings.MaxTabTextLength ? caption.Substring(0, settings.MaxTabTextLength) : caption;
        }

        /// <summary>The title names the active connection's tab when the application settings ask for it.</summary>
        private void ShowActiveTabInTitle()
        {
            Text = ConfigDataAccessor.ApplicationSettings.ShowActiveTabInWindowTitle && tabbedView.ActiveDocument?.Control is ConnectionDocument document
                ? "CloudAdmin - " + TabCaption(document.ConnectionParams) : "CloudAdmin";
        }

        #endregion

        #region Start and end

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ApplySettings();
            RestoreLayouts();
            LoadTree();
        }

        protected override void OnShown(EventArgs e)
        {
            ShowLoginMessage();
            base.OnShown(e);
        }

        /// <summary>
        /// The settings that act at start: the hidden status bar, the tree's settings, and the lock
        /// status refresh interval (minutes; 0: no refresh).
        /// </summary>
        private void ApplySettings()
        {
            OnChangeStatusBar(ConfigDataAccessor.LayoutSettings.HideStatusBar);
            ApplyTreeSettings();
            int minutes = ConfigDataAccessor.LockStatusSettings.RefreshInterval;
            m_LockStatusTimer.Interval = Math.Max(1, minutes) * 60000;
            m_LockStatusTimer.Enabled = minutes > 0;
        }

        /// <summary>
        /// The environment's login message, while it is active and today lies between its dates; each
        /// user sees a message (by its id) once.
        /// </summary>
        private void ShowLoginMessage()
        {
            LoginMessageSettings message = ConfigDataAccessor.LoginMessageSettings;
            UserMessagesData shown = ConfigDataAccessor.UserMessages;
            if (!message.Active || DateTime.Today < message.MessageStart.Date || DateTime.Today > message.MessageEnd.Date
                || shown.LastLoginMessageId == message.MessageId && !shown.LoginMessageShowAgain)
                return;
            MessagesAccessor.Messages.AddMessage(this, CloudAdminAPI.Access.MessageTypes.Information, message.MessageTitle, message.MessageText);
            shown.LastLoginMessageId = message.MessageId;
            ConfigDataAccessor.UserMessages = shown;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ConnectionManagerAccessor.ConnectionManager.ConnectionOpened -= RefreshConnectionNode;
                ConnectionManagerAccessor.ConnectionManager.ConnectionClosed -= RefreshConnectionNode;
                m_LockStatusTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel)
                return;
            SaveLayouts();
            ConnectionManagerAccessor.ConnectionManager.DisconnectAll(false);
        }

        /// <summary>Keeps the tree's layout when the application settings ask for it.</summary>
        public void SaveLayouts()
        {
            if (ConfigDataAccessor.ApplicationSettings.SaveTreeView)
                LayoutSaveHelper.SaveTreeListLayout(TreeList, LayoutSaveHelper.LayoutControlIds.Navigation);
        }

        public void RestoreLayouts()
        {
            if (ConfigDataAccessor.ApplicationSettings.SaveTreeView)
                LayoutSaveHelper.RestoreTreeListLayout(TreeList, LayoutSaveHelper.LayoutControlIds.Navigation);
        }

        private void OpenOptions()
        {
            using (var window = new OptionsWindow { ReadOnly = Program.ReadOnly })
                ShowModal(window);
        }

        private void OpenLogs()
        {
            new LogWindow().Show(this);
        }

        #endregion

        #region IDesktopInterface

        IWin32Window IDesktopInterface.MainWindow => this;

        public void ExitApp()
        {
            Close();
        }

        /// <summary>
        /// Starts the program again and ends this one. Mono's Restart closes the windows but ends
        /// only the innermost message loop (the dialog that asked for the restart), so the process
        /// ends here.
        /// </summary>
        public void RestartApp()
        {
            Application.Restart();
            Environment.Exit(0);
        }

        // The host has no extended keyboard shortcuts to switch.
        public void OnChangeHookManager(bool active)
        {
        }

        public void OnChangeStatusBar(bool hide)
        {
            statusStrip.Visible = !hide;
        }

        /// <summary>The tree is built again with the changed layout settings (node texts, favourites, icons, lines, font).</summary>
        public virtual void LayoutSettingsChanged()
        {
            ApplyTreeSettings();
            LoadTree();
        }

        /// <summary>Opens the item's Properties window; after a save the tree shows the change.</summary>
        public virtual Guid OpenPropertiesDialog(IWin32Window owner, IBaseItem item, bool modal)
        {
            var window = new PropertiesWindow(item) { ReadOnly = Program.ReadOnly };
            if (modal)
            {
                using (window)
                {
                    if (ShowModal(window) == DialogResult.OK)
                        RefreshNodeChilds(item);
                }
            }
            else
            {
                window.FormClosed += (s, e) =>
                {
                    if (window.DialogResult == DialogResult.OK)
                        RefreshNodeChilds(item);
                };
                window.Show(owner);
            }
            return item.ItemId;
        }

        /// <summary>Shows the item's changes in the tree: its node and its children, else its parent's children.</summary>
        public virtual void RefreshNodeChilds(IBaseItem item)
        {
            IBaseItem stored = DataAccessor.BaseItemGet(item.ItemId) ?? item;
            TreeListNode node = TreeBuilder.FindNodeItem(TreeList.Nodes, item.ItemId);
            if (node != null)
            {
                TreeBuilder.RefreshNode(node, stored);
                TreeBuilder.RefreshNodeChilds(TreeList.Nodes, stored);
            }
            else
            {
                IBaseItem parent = DataAccessor.BaseItemGet(item.ParentItemId);
                if (parent != null)
                    TreeBuilder.RefreshNodeChilds(TreeList.Nodes, parent);
            }
            TreeBuilder.CheckLinkedObjectsForRefresh(stored);
        }

        /// <summary>The dock layout of the window as XML.</summary>
        public virtual string SaveBarLayoutToXml()
        {
            using (var stream = new MemoryStream())
            {
                dockManager.SaveLayoutToStream(stream);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>Puts the panels back as the layout says and reopens its connections.</summary>
        public virtual void RestoreDockingLayout(string layoutXml, IEnumerable<object> restoreConnections)
        {
            if (!string.IsNullOrEmpty(layoutXml))
            {
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(layoutXml)))
                    dockManager.RestoreLayoutFromStream(stream);
            }
            foreach (ConnStateParams p in (restoreConnections ?? Enumerable.Empty<object>()).OfType<ConnStateParams>())
            {
                IBaseItem item = DataAccessor.BaseItemGet(p.ItemId);
                if (item != null)
                    ConnectWithOptions(item, new ConnectionOptions { SetCreds = true, CredentialsId = p.CredId, SetProtocol = true, Protocol = p.Protocol });
            }
            LoadTree();
        }

        /// <summary>A layout view lays the navigation tree out as its data says, a find view finds its text; filter views are kept.</summary>
        public void SetCurrentNavigationView(ViewType viewType, string data)
        {
            m_NavigationViews[viewType] = data;
            if (viewType == ViewType.LAYOUT)
                LayoutSaveHelper.RestoreTreeListLayout(TreeList, data);
            else if (viewType == ViewType.FIND)
                Find(data ?? string.Empty);
        }

        public string GetCurrentNavigationView(ViewType viewType)
        {
            if (viewType == ViewType.LAYOUT)
                return LayoutSaveHelper.GetTreeListLayout(TreeList);
            if (viewType == ViewType.FIND)
                return TreeList.FindFilterText;
            return m_NavigationViews.TryGetValue(viewType, out string data) ? data : string.Empty;
        }

        #endregion

        #region IMessages

        public void AddMessage(IWin32Window owner, CloudAdminAPI.Access.MessageTypes messageType, string text)
        {
            AddMessage(owner, messageType, Text, text, null, true);
        }

        public void AddMessage(IWin32Window owner, CloudAdminAPI.Access.MessageTypes messageType, string caption, string text)
        {
            AddMessage(owner, messageType, caption, text, null, true);
        }

        public void AddMessage(IWin32Window owner, CloudAdminAPI.Access.MessageTypes messageType, string text, Exception exception)
        {
            AddMessage(owner, messageType, Text, text, exception, true);
        }

        public void AddMessage(IWin32Window owner, CloudAdminAPI.Access.MessageTypes messageType, string text, Exception exception, bool showPopup)
        {
            AddMessage(owner, messageType, Text, text, exception, showPopup);
        }

        public void AddMessage(IWin32Window owner, CloudAdminAPI.Access.MessageTypes messageType, string caption, string text, Exception exception)
        {
            AddMessage(owner, messageType, caption, text, exception, true);
        }

        private void AddMessage(IWin32Window owner, CloudAdminAPI.Access.MessageTypes messageType, string caption, string text, Exception exception, bool showPopup)
        {
            var message = new CustomMessage
            {
                DateCreated = DateTime.Now,
                Content = text ?? string.Empty,
                Exception = exception,
                MessageType = messageType == CloudAdminAPI.Access.MessageTypes.Error ? prileno.vRDCommonLib.MessageTypes.Error
                    : messageType == CloudAdminAPI.Access.MessageTypes.Warning ? prileno.vRDCommonLib.MessageTypes.Warning
                    : prileno.vRDCommonLib.MessageTypes.Information
            };
            MessageLog.Add(message);
            CommandLineJobs.LogMessage(messageType, text, exception);
            if (showPopup)
            {
                MessageBox.Show(owner ?? this, message.ContentAndDetailsOrException, caption, MessageBoxButtons.OK, message.MessageBoxIcon);
            }
        }

        #endregion
    }
}
