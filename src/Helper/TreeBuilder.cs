/*
 * Builds and maintains DevComponents AdvTree nodes from IBaseItem data, resolving favorites and
 * folder links to the items they point at and filtering children by node type and by read or
 * private permission. The public entry points copy display settings into static fields and then
 * recurse through CreateNodeFromBaseItem and CreateChildNodes, which both read that shared static
 * state (selection, expansion, ignore lists, link maps). Each node's Tag holds the item id, or a
 * generated id for link children, and its DataKey holds the image id; the refresh, find and
 * expansion helpers later compare against these. CreateRootNodesWithoutChilds and UpdateNodes
 * reuse whatever link styling and description settings the last CreateRootNodes call loaded.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using CloudAdminAPI;
using CloudAdminAPI.Access;
using CloudAdminAPI.BaseIds;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CloudAdminCommon.Helper {
    /// <summary>
    /// Holds only static members, so every caller shares the same settings, link maps and selection
    /// state.
    /// </summary>
    public class TreeBuilder {

        /// <summary>
        /// Item ids whose nodes start expanded when created; null means no node starts expanded. It
        /// is matched against the resolved item id, so a link node expands when its target's id is
        /// listed.
        /// </summary>
        public static List<Guid> ExpandedNodes = null;
        /// <summary>
        /// Item id to select after the next CreateRootNodes; CreateNodeFromBaseItem stores the
        /// matching node in SelectedNode, which CreateRootNodes then selects and resets to null.
        /// </summary>
        public static Guid SelectedNodeId = Guid.Empty;
        public static Node SelectedNode = null;
        /// <summary>
        /// Copied from ConfigDataAccessor by CreateRootNodes; the other builders read the value
        /// left by the last such call.
        /// </summary>
        public static bool m_DoNotShowConnectedIconInTreeView = false;
        /// <summary>
        /// When true, connection nodes get no session child nodes.
        /// </summary>
        public static bool IgnoreSessions = false;
        public static ConnectionSettings.HoverConnectionTooltip m_HoverType = ConnectionSettings.HoverConnectionTooltip.None;

        /// <summary>
        /// Maps the generated Tag of each link-child node to the real item id; this class only adds
        /// or overwrites entries.
        /// </summary>
        public static Dictionary<Guid, Guid> m_LinkedItems = new Dictionary<Guid, Guid>();
        /// <summary>
        /// Maps a folder link's target item id to the folder link item, with the last registration
        /// winning; CheckLinkedObjectsForRefresh uses it to find which favorites link to rebuild.
        /// </summary>
        public static Dictionary<Guid, IBaseItem> m_LinkedFolders = new Dictionary<Guid, IBaseItem>();
        public static bool m_FolderLinkItalic = false;
        public static string m_FolderLinkColor = string.Empty;
        public static bool m_FolderLinkUseLinkImage = false;

        public static bool m_AddDescriptionToNodeText = false;

        /// <summary>
        /// Set only for the length of a CreateRootNodes or UpdateNodes call; while true, folder
        /// link nodes are created without children.
        /// </summary>
        private static bool m_IgnoreLinkedSubItems = false;

        /// <summary>
        /// Node type ids whose items are skipped at every level, together with their whole
        /// subtrees.
        /// </summary>
        public static List<Guid> IgnoreItemsFromType = new List<Guid>();

        /// <summary>
        /// Set only inside CreateRootNodesWithoutChilds so that CreateNodeFromBaseItem stops after
        /// one level.
        /// </summary>
        private static bool DoNotCreateChilds = false;

        /// <summary>
        /// Rebuilds the whole tree from list. Settings are loaded first because node creation reads
        /// them, and selection is applied last because SelectedNode is only known once every node
        /// exists. Example: if SelectedNodeId matches a nested item, that node is selected and
        /// scrolled into view; with no match the first root node is selected, and an empty list
        /// selects nothing.
        /// </summary>
        public static void CreateRootNodes(List<IBaseItem> list, AdvTree tree, SuperTooltip superTooltip, int imageSize, bool ignoreLinkedSubItems = false) {
            m_DoNotShowConnectedIconInTreeView = ConfigDataAccessor.ConnectionSettings.DoNotShowConnectedIconInTreeView;
            m_HoverType = ConfigDataAccessor.ConnectionSettings.ConnectionTooltip;
            m_FolderLinkItalic = ConfigDataAccessor.FavoritesSettings.ItalicFont;
            m_FolderLinkColor = ConfigDataAccessor.FavoritesSettings.CustomColor;
            m_FolderLinkUseLinkImage = ConfigDataAccessor.FavoritesSettings.UseLinkedFolderIcon;
            m_AddDescriptionToNodeText = ConfigDataAccessor.LayoutSettings.AddDescriptionToNodeText;
            m_IgnoreLinkedSubItems = ignoreLinkedSubItems;

            tree.Nodes.Clear();

            foreach (IBaseItem item in list) {
                if (!IgnoreItemsFromType.Contains(item.NodeTypeId)) {
                    tree.Nodes.Add(CreateNodeFromBaseItem(item, superTooltip, imageSize));
                }
            }

            // Reset so later UpdateNodes or refresh calls don't inherit the flag.
            m_IgnoreLinkedSubItems = false;

            if (SelectedNode != null) {
                tree.SelectedNode = SelectedNode;
                tree.SelectedNode.EnsureVisible();
            } else {
                if (tree.Nodes.Count > 0) {
                    tree.SelectedNode = tree.Nodes[0];
                }
            }

            // Cleared so a node from this build is not reused by the next one.
            SelectedNode = null;
        }

        /// <summary>
        /// Brings an existing node collection in line with list, rebuilding only the levels where
        /// something changed. Nodes are matched to items by position, so a differing count,
        /// including one caused by items filtered out through IgnoreItemsFromType, forces a full
        /// rebuild of this level.
        /// </summary>
        public static void UpdateNodes(List<IBaseItem> list, NodeCollection nodes, SuperTooltip superTooltip, int imageSize, bool ignoreLinkedSubItems = false) {
            m_IgnoreLinkedSubItems = ignoreLinkedSubItems;
            if (list.Count != nodes.Count) {
                nodes.Clear();
                foreach (IBaseItem item in list) {
                    if (!IgnoreItemsFromType.Contains(item.NodeTypeId)) {
                        nodes.Add(CreateNodeFromBaseItem(item, superTooltip, imageSize));
                    }
                }
            } else {
                // A text mismatch stops the scan at once; an item listed in
                // PlugInBase.ShowStatusImageIds also forces a rebuild, but the scan keeps going.
                bool executeRecreate = false;

                for (int i = 0; i < list.Count; i++) {
                    IBaseItem item = list[i];
                    Node node = nodes[i];

                    if (PlugInBase.ShowStatusImageIds.Contains(item.ItemId)) {
                        executeRecreate = true;
                    } else {
                        if (node.Text != item.Text) {
                            executeRecreate = true;
                            break;
                        }
                    }
                }

                // Rebuilds this level together with all subtrees, since CreateNodeFromBaseItem
                // recreates children as well.
                if (executeRecreate) {
                    nodes.Clear();

                    foreach (IBaseItem item in list) {
                        if (!IgnoreItemsFromType.Contains(item.NodeTypeId)) {
                            nodes.Add(CreateNodeFromBaseItem(item, superTooltip, imageSize));
                        }
                    }
                } else {
                    // Texts match at this level, so descend and compare each node's children in
                    // the same way. Children of non-connection items are filtered through
                    // IsChildVisible first; children of connections are passed on unfiltered.
                    for (int i = 0; i < list.Count; i++) {
                        IBaseItem item = list[i];
                        Node node = nodes[i];

                        List<IBaseItem> items = DataAccessor.BaseItemGetChilds(item.ItemId);
                        if (item.NodeTypeId != NodeTypeIds.Connection) {
                            items = items.Where(IsChildVisible).ToList();
                        }
                        UpdateNodes(items, node.Nodes, superTooltip, imageSize, ignoreLinkedSubItems);
                    }
                }
            }

            // Reset so the flag does not leak into later builds.
            m_IgnoreLinkedSubItems = false;
        }

        /// <summary>
        /// Decides whether a child may be shown. A favorites or folder link is visible when the
        /// current identity may access its target ("_Private_" for private targets, "_Read_"
        /// otherwise). If that fails, or the target can't be resolved, the child's own permission
        /// decides under the same rule.
        /// </summary>
        private static bool IsChildVisible(IBaseItem child) {
            if (child.NodeTypeId == NodeTypeIds.FavoritesLink || child.NodeTypeId == NodeTypeIds.FolderLink) {
                IBaseItem linkedItem = null;
                try {
                    linkedItem = DataAccessor.BaseItemGet(new Guid(child.ExternalId));
                } catch (Exception) { }
                if (linkedItem != null && DataAccessor.SecurityItemIsAllowedForIdent(linkedItem.ItemId, linkedItem.Private ? "_Private_" : "_Read_")) {
                    return true;
                }
            }
            return DataAccessor.SecurityItemIsAllowedForIdent(child.ItemId, child.Private ? "_Private_" : "_Read_");
        }

        /// <summary>
        /// Builds one level of root nodes without descending. Only the connection icon and tooltip
        /// settings are reloaded, so link styling and description settings keep their last values.
        /// Selection is not applied here, only cleared.
        /// </summary>
        public static void CreateRootNodesWithoutChilds(List<IBaseItem> list, AdvTree tree, SuperTooltip superTooltip, int imageSize) {
            m_DoNotShowConnectedIconInTreeView = ConfigDataAccessor.ConnectionSettings.DoNotShowConnectedIconInTreeView;
            m_HoverType = ConfigDataAccessor.ConnectionSettings.ConnectionTooltip;
            tree.Nodes.Clear();
            DoNotCreateChilds = true;

            foreach (IBaseItem item in list) {
                if (!IgnoreItemsFromType.Contains(item.NodeTypeId)) {
                    tree.Nodes.Add(CreateNodeFromBaseItem(item, superTooltip, imageSize));
                }
            }

            DoNotCreateChilds = false;
            SelectedNode = null;
        }

        /// <summary>
        /// Placeholder entry with an empty id in both DataKey and Tag, so it never matches a real
        /// item id.
        /// </summary>
        public static Node CreateNoneNode() {
            Node node = new Node() {
                Text = Resources.None,
                Image = CloudAdminResources.Images.sign_forbidden16,
                DataKey = Guid.Empty,
                Tag = Guid.Empty
            };

            return node;
        }

        /// <summary>
        /// Entry shown with a caller-chosen image; its DataKey is ImageIds.Credential rather than
        /// that image id, and its Tag is empty.
        /// </summary>
        public static Node CreateCustomNode(Guid imageId) {
            Node node = new Node() {
                Text = Resources.Custom,
                Image = ImagesAccessor.GetImage16(imageId),
                DataKey = ImageIds.Credential,
                Tag = Guid.Empty
            };

            return node;
        }

        /// <summary>
        /// Walks from item up through its parents until it reaches an item registered in one of the
        /// link maps. If an ancestor is the target of a folder link, that link's children in the
        /// favorites tree are rebuilt, so changes inside a linked folder also show up under the
        /// link. The walk stops when the parent lookup returns null.
        /// </summary>
        public static void CheckLinkedObjectsForRefresh(IBaseItem item, SuperTooltip superTooltip, int imageSize) {
            if (m_LinkedItems.ContainsKey(item.ItemId)) {
                return;
            }

            if (m_LinkedFolders.ContainsKey(item.ItemId)) {
                // The tree control is taken from the item's assigned node, so item must already
                // have one. Children are rebuilt as link children, so they get freshly generated
                // tags and link styling.
                RefreshNodeChilds(TreeHelper.GetRootNode(ConnectionManager.ID_FAVORITES_ROOT, item.GetAssignedNode().TreeControl).Nodes, m_LinkedFolders[item.ItemId], superTooltip, imageSize, true);
                return;
            }

            IBaseItem parent = DataAccessor.BaseItemGet(item.ParentItemId);
            
            if (parent != null) {
                CheckLinkedObjectsForRefresh(parent, superTooltip, imageSize);
            }
        }

        public static Node CreateNodeFromBaseItem(IBaseItem item, SuperTooltip superTooltip, int imageSize) {
            return CreateNodeFromBaseItem(item, Guid.Empty, superTooltip, imageSize, false);
        }

        public static Node CreateNodeFromBaseItem(IBaseItem item, SuperTooltip superTooltip, int imageSize, bool useAsLinkChild) {
            return CreateNodeFromBaseItem(item, Guid.Empty, superTooltip, imageSize, useAsLinkChild);
        }

        /// <summary>
        /// Creates the node for one item and, unless DoNotCreateChilds is set, its whole subtree.
        /// Link items are shown with the target's text, image and node type, but the Tag still
        /// holds the link's own id (or a generated id for link children), so refreshes find the
        /// link node by the link id. When onlyNodeTypeId is not empty, it limits which children are
        /// added at every level below this item.
        /// </summary>
        public static Node CreateNodeFromBaseItem(IBaseItem item, Guid onlyNodeTypeId, SuperTooltip superTooltip, int imageSize, bool useAsLinkChild) {
            if (item == null) {
                return null;
            }

            INodeType nodeType = NodeTypesAccessor.GetNodeType(item.NodeTypeId);
            if (nodeType == null) {
                // An unknown node type yields a bare node with no Tag or text.
                return new Node();
            }

            Node node = new Node();

            string text = string.Empty;
            Guid itemId = Guid.Empty;
            Guid imageId = Guid.Empty;
            Guid nodeTypeId = Guid.Empty;
            IBaseItem linkedItem = null;

            if (nodeType.NodeTypeId == NodeTypeIds.FavoritesLink ||
                nodeType.NodeTypeId == NodeTypeIds.FolderLink) {

                // The target id is stored as text in ExternalId; a malformed value or a failed
                // lookup is treated like a deleted target.
                try {
                    linkedItem = DataAccessor.BaseItemGet(new Guid(item.ExternalId));
                } catch (Exception) { }

                // Broken link: shown with the deleted image and a not-found text, with an empty
                // item id.
                if (linkedItem == null) {
                    imageId = ImageIds.Deleted;
                    text = Properties.Resources.LinkItemNotFound;
                    itemId = Guid.Empty;
                    nodeTypeId = nodeType.NodeTypeId;
                } else {
                    text = linkedItem.Text;

                    if (m_AddDescriptionToNodeText && !string.IsNullOrEmpty(linkedItem.Description)) {
                        text += " (" + linkedItem.Description + ")";
                    }

                    itemId = linkedItem.ItemId;
                    // Taking the target's node type means a link to a connection also gets the
                    // connected icon below.
                    nodeTypeId = linkedItem.NodeTypeId;

                    if (nodeType.NodeTypeId == NodeTypeIds.FolderLink && m_FolderLinkUseLinkImage) {
                        imageId = ImageIds.FolderRefresh;
                    } else {
                        imageId = linkedItem.ImageId;
                    }
                }
            } else {
                text = item.Text;

                if (m_AddDescriptionToNodeText && !string.IsNullOrEmpty(item.Description)) {
                    text += " (" + item.Description + ")";
                }

                itemId = item.ItemId;
                imageId = item.ImageId;
                nodeTypeId = item.NodeTypeId;
            }

            // Connection nodes show the connected image while the connection manager reports at
            // least one open connection for the item, unless the setting turns this off.
            if (nodeTypeId == NodeTypeIds.Connection && !m_DoNotShowConnectedIconInTreeView) {
                if (ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(itemId).Count > 0) {
                    node.Image = ImagesAccessor.GetImage(ImageIds.Connection_Connected, imageSize);
                } else {
                    node.Image = ImagesAccessor.GetImage(imageId, imageSize, nodeType.ImageId);
                }
            } else {
                node.Image = ImagesAccessor.GetImage(imageId, imageSize, nodeType.ImageId);
            }

            // DataKey keeps the image id so RefreshNode and RefreshFavoritesNode can tell when the
            // image has changed.
            node.DataKey = imageId;

            // A node for an item shown under a folder link gets a new random Tag, mapped back to
            // the item id in m_LinkedItems. It therefore never shares a Tag with the item's own
            // node, and FindNodeItem searching by item id keeps finding the original.
            if (useAsLinkChild) {
                Guid linkedItemId = Guid.NewGuid();

                if (m_LinkedItems.ContainsKey(linkedItemId)) {
                    m_LinkedItems[linkedItemId] = item.ItemId;
                } else {
                    m_LinkedItems.Add(linkedItemId, item.ItemId);
                }

                node.Tag = linkedItemId;
            } else {
                node.Tag = item.ItemId;
            }

            // Expansion uses the resolved id, so link nodes follow their target's expanded state.
            node.Expanded = ExpandedNodes != null && ExpandedNodes.Contains(itemId);
            node.Text = text;

            // Registers the folder link for CheckLinkedObjectsForRefresh; a second link to the
            // same target replaces the first.
            if (nodeType.NodeTypeId == NodeTypeIds.FolderLink && linkedItem != null) {
                if (!m_LinkedFolders.ContainsKey(linkedItem.ItemId)) {
                    m_LinkedFolders.Add(linkedItem.ItemId, item);
                } else {
                    m_LinkedFolders[linkedItem.ItemId] = item;
                }
            }

            // A link child leaves the item pointing at the node of its own place in the tree, read
            // from a fresh lookup, rather than at this copy. linkedItem is reused here, so from
            // now on it is non-null for link children and the tooltip below is attached explicitly
            // to this node.
            if (useAsLinkChild) {
                linkedItem = DataAccessor.BaseItemGet(item.ItemId);

                item.SetAssignedNode(linkedItem.GetAssignedNode());
            } else {
                item.SetAssignedNode(node);
            }

            // From a folder link downwards every node counts as a link child, and this value is
            // passed on to CreateChildNodes.
            if (nodeType.NodeTypeId == NodeTypeIds.FolderLink || useAsLinkChild) {
                useAsLinkChild = true;
            }

            // Styling uses DotNetBar text markup, with the colour applied outside the italics. For
            // example, a child named Docs with colour Red ends up as a font tag with colour Red
            // around an i tag around Docs.
            if ((nodeType.NodeTypeId == NodeTypeIds.FolderLink || useAsLinkChild) && m_FolderLinkItalic) {
                node.Text = "<i>" + node.Text + "</i>";
            }

            if ((nodeType.NodeTypeId == NodeTypeIds.FolderLink || useAsLinkChild) && !string.IsNullOrEmpty(m_FolderLinkColor)) {
                node.Text = "<font color=\"" + m_FolderLinkColor + "\">" + node.Text + "</font>";
            }

            // Remembers the node to select; CreateRootNodes applies it once the tree is built.
            if (item.ItemId == SelectedNodeId) {
                SelectedNode = node;
            }

            // Tooltips use the target item when there is one, so links show their target's
            // details.
            if (superTooltip != null) {
                if (linkedItem == null) {
                    CreateTooltip(item, superTooltip);
                } else {
                    CreateTooltip(linkedItem, superTooltip, node);
                }
            }

            // With m_IgnoreLinkedSubItems set, folder links stay leaf nodes.
            if (nodeType.NodeTypeId == NodeTypeIds.FolderLink && m_IgnoreLinkedSubItems) {
                return node;
            }

            if (!DoNotCreateChilds) {
                CreateChildNodes(ref node, item, onlyNodeTypeId, superTooltip, imageSize, useAsLinkChild);
            }

            return node;
        }

        /// <summary>
        /// Recreates tooltips for an existing subtree by looking up each node's Tag as an item id.
        /// Only favorites links are resolved to their target here. Children are visited only when
        /// the parent's item lookup succeeds, so nodes below an unresolved Tag keep their old
        /// tooltips.
        /// </summary>
        public static void CreateTooltips(NodeCollection nodes, SuperTooltip superTooltip) {
            if (superTooltip == null) {
                return;
            }

            foreach (Node node in nodes) {
                if (node.Tag != null) {
                    IBaseItem item = DataAccessor.BaseItemGet((Guid)node.Tag);

                    IBaseItem linkedItem = null;

                    if (item != null) {
                        if (item.NodeTypeId == NodeTypeIds.FavoritesLink) {
                            linkedItem = DataAccessor.BaseItemGet(new Guid(item.ExternalId));
                        }

                        if (linkedItem == null) {
                            CreateTooltip(item, superTooltip);
                        } else {
                            CreateTooltip(linkedItem, superTooltip, node);
                        }

                        if (node.Nodes != null && node.Nodes.Count > 0) {
                            CreateTooltips(node.Nodes, superTooltip);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The overloads all funnel into the four-argument version; this one reports the text
        /// through a BackgroundWorker instead of setting it on a tooltip control.
        /// </summary>
        private static void CreateTooltip(IBaseItem item, BackgroundWorker bgw) {
            CreateTooltip(item, null, bgw);
        }

        private static void CreateTooltip(IBaseItem item, SuperTooltip superTooltip) {
            CreateTooltip(item, superTooltip, null, null);
        }

        private static void CreateTooltip(IBaseItem item, SuperTooltip superTooltip, Node node) {
            CreateTooltip(item, superTooltip, null, node);
        }

        private static void CreateTooltip(IBaseItem item, SuperTooltip superTooltip, BackgroundWorker bgw) {
            CreateTooltip(item, superTooltip, bgw, null);
        }

        /// <summary>
        /// Builds the tooltip text: for connections, lines chosen by m_HoverType, then the
        /// description. Resource labels have their ampersands removed, since WinForms uses them to
        /// mark access keys. Example: with ServernameProtocolDescription the text is the
        /// destination line, then the protocol line, each ending in a line break, then the
        /// description.
        /// </summary>
        private static void CreateTooltip(IBaseItem item, SuperTooltip superTooltip, BackgroundWorker bgw, Node node) {
            string tooltip = string.Empty;

            if (item.NodeTypeId == NodeTypeIds.Connection) {
                ConnectionParameter connectionParameter = StandardItemHelper.GetConnectionOnlyWithConnectionProps(item.ItemId);
                // If the connection can't be loaded, only the description is used.
                if (connectionParameter != null) {
                    if (m_HoverType == ConnectionSettings.HoverConnectionTooltip.Servername ||
                        m_HoverType == ConnectionSettings.HoverConnectionTooltip.ServernameDescription ||
                        m_HoverType == ConnectionSettings.HoverConnectionTooltip.ServernameProtocol ||
                        m_HoverType == ConnectionSettings.HoverConnectionTooltip.ServernameProtocolDescription) {

                        tooltip += (Resources.BaseConnection_Destination.Replace("&", "")) + " " + connectionParameter.ConnectionProperties.Destination;
                        tooltip += "\r\n";
                    }

                    if (m_HoverType == ConnectionSettings.HoverConnectionTooltip.IPAddress ||
                        m_HoverType == ConnectionSettings.HoverConnectionTooltip.IPAddressDescription ||
                        m_HoverType == ConnectionSettings.HoverConnectionTooltip.IPAddressProtocolDescription) {

                        tooltip += (Resources.BaseConnection_IP.Replace("&", "")) + " " + connectionParameter.ConnectionProperties.IpAddress;
                        tooltip += "\r\n";
                    }

                    if (m_HoverType == ConnectionSettings.HoverConnectionTooltip.Protocol ||
                        m_HoverType == ConnectionSettings.HoverConnectionTooltip.ProtocolDescription ||
                        m_HoverType == ConnectionSettings.HoverConnectionTooltip.ServernameProtocol ||
                        m_HoverType == ConnectionSettings.HoverConnectionTooltip.ServernameProtocolDescription ||
                        m_HoverType == ConnectionSettings.HoverConnectionTooltip.IPAddressProtocolDescription) {

                        tooltip += (Resources.BaseConnection_Protocol.Replace("&", "")) + " " + connectionParameter.ConnectionProperties.Protocol.ToString();
                        tooltip += "\r\n";
                    }
                }
            }

            // The description is added for every item type and hover setting, including None.
            if (!string.IsNullOrEmpty(item.Description)) {
                tooltip += (Resources.BaseProperties_Description.Replace("&", "")) + " " + item.Description;
            }

            // Without an explicit node the item's assigned node is used; link callers pass the
            // node because the target item is assigned elsewhere.
            if (node == null) {
                node = item.GetAssignedNode();
            }

            // An empty text skips the call, so a tooltip already set on the node stays in place.
            if (superTooltip != null && !string.IsNullOrEmpty(tooltip)) {
                superTooltip.SetSuperTooltip(node, new SuperTooltipInfo(item.Text, string.Empty, tooltip, null, null, eTooltipColor.LightOrange));
            }

            // Progress is reported with percentage 0, carrying the item and text in
            // ToolTipArguments for the worker's handler to apply.
            if (bgw != null) {
                ToolTipArguments args = new ToolTipArguments();
                args.BaseItem = item;
                args.ToolTipText = tooltip;
                bgw.ReportProgress(0, args);
            }
        }

        private static void CreateChildNodes(ref Node node, IBaseItem item, SuperTooltip superTooltip, int imageSize) {
            CreateChildNodes(ref node, item, Guid.Empty, superTooltip, imageSize, false);
        }

        private static void CreateChildNodes(ref Node node, IBaseItem item, SuperTooltip superTooltip, int imageSize, bool useCustomFontForChilds) {
            CreateChildNodes(ref node, item, Guid.Empty, superTooltip, imageSize, useCustomFontForChilds);
        }

        /// <summary>
        /// Adds child nodes of item, or of a link's target, to node. Connections get their session
        /// items unless IgnoreSessions is set, sessions never get children, and all other items get
        /// their stored children. Each child must pass the type filters and a permission check;
        /// session children skip the check, and links pass it when their target is accessible.
        /// </summary>
        private static void CreateChildNodes(ref Node node, IBaseItem item, Guid onlyNodeTypeId, SuperTooltip superTooltip, int imageSize, bool useCustomFontForChilds) {
            List<IBaseItem> childs;
            bool isConnectionWithSessions = false;

            Guid parentItemId = item.ItemId;
            Guid parentNodeTypeId = item.NodeTypeId;

            // Links take their children from the target; if the target can't be resolved, the
            // link's own id and type are used instead.
            if (item.NodeTypeId == NodeTypeIds.FavoritesLink || item.NodeTypeId == NodeTypeIds.FolderLink) {
                IBaseItem linkedItem = null;

                try {
                    linkedItem = DataAccessor.BaseItemGet(new Guid(item.ExternalId));
                } catch (Exception) { }

                if (linkedItem != null) {
                    parentNodeTypeId = linkedItem.NodeTypeId;
                    parentItemId = linkedItem.ItemId;
                }
            }

            if (parentNodeTypeId == NodeTypeIds.Connection) {
                if (!IgnoreSessions) {
                    childs = DataAccessor.ConnectionItemGetChilds(parentItemId);
                    isConnectionWithSessions = true;
                } else {
                    childs = new List<IBaseItem>();
                }
            } else if (parentNodeTypeId == NodeTypeIds.Session) {
                childs = new List<IBaseItem>();
            } else {
                childs = DataAccessor.BaseItemGetChilds(parentItemId);
            }


            foreach (IBaseItem child in childs) {
                if (!IgnoreItemsFromType.Contains(child.NodeTypeId)) {
                    // onlyNodeTypeId filters each level, so a child of another type is dropped
                    // with its whole subtree, even if matching items lie deeper down.
                    if ((Guid.Empty.Equals(onlyNodeTypeId) || onlyNodeTypeId.Equals(child.NodeTypeId))) {
                        bool isLinkedItemAllowed = false;

                        if (child.NodeTypeId == NodeTypeIds.FavoritesLink || child.NodeTypeId == NodeTypeIds.FolderLink) {
                            IBaseItem linkedItem = null;

                            try {
                                linkedItem = DataAccessor.BaseItemGet(new Guid(child.ExternalId));
                            } catch (Exception) { }

                            if (linkedItem != null) {
                                if (linkedItem.Private) {
                                    isLinkedItemAllowed = DataAccessor.SecurityItemIsAllowedForIdent(linkedItem.ItemId, "_Private_");
                                } else {
                                    isLinkedItemAllowed = DataAccessor.SecurityItemIsAllowedForIdent(linkedItem.ItemId, "_Read_");
                                }
                            }
                        }

                        // The "_Private_" right is checked for private children and "_Read_" for
                        // the rest; session children of a connection and readable links bypass
                        // this check.
                        if (child.Private) {
                            if (isConnectionWithSessions || isLinkedItemAllowed || DataAccessor.SecurityItemIsAllowedForIdent(child.ItemId, "_Private_")) {
                                node.Nodes.Add(CreateNodeFromBaseItem(child, onlyNodeTypeId, superTooltip, imageSize, useCustomFontForChilds));
                            }
                        } else {
                            if (isConnectionWithSessions || isLinkedItemAllowed || DataAccessor.SecurityItemIsAllowedForIdent(child.ItemId, "_Read_")) {
                                node.Nodes.Add(CreateNodeFromBaseItem(child, onlyNodeTypeId, superTooltip, imageSize, useCustomFontForChilds));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates an existing node after its item changed, then updates every favorites link
        /// pointing at it. Text is compared against the plain item text, so when a description is
        /// appended the node text always differs and is rewritten. The image is reloaded at the
        /// profile's image size, and only when the image id differs from DataKey.
        /// </summary>
        public static void RefreshNode(IBaseItem baseItem, SuperTooltip superTooltip) {
            Node node = baseItem.GetAssignedNode();
            if (node == null) {
                return;
            }

            if (baseItem.Text != node.Text) {
                node.Text = baseItem.Text;

                if (m_AddDescriptionToNodeText && !string.IsNullOrEmpty(baseItem.Description)) {
                    node.Text += " (" + baseItem.Description + ")";
                }
            }

            if (baseItem.ImageId != (Guid)node.DataKey) {
                node.DataKey = baseItem.ImageId;
                node.Image = ImagesAccessor.GetImage(baseItem.ImageId, ProfileAccessor.Profile.ImageSize);
            }

            if (superTooltip != null) {
                CreateTooltip(baseItem, superTooltip);
            }

            // SearchFavoritesItem returns the link items that point at baseItem; each link node is
            // then refreshed from its target.
            List<IBaseItem> parents = DataAccessor.SearchFavoritesItem(baseItem.ItemId);

            if (parents != null) {
                foreach (IBaseItem parent in parents) {
                    RefreshFavoritesNode(parent, superTooltip);
                }
            }
        }

        /// <summary>
        /// Refreshes a favorites link node from its target: text without description, image, and
        /// the tooltip on the link's own node. Nothing changes if the target is not found.
        /// </summary>
        public static void RefreshFavoritesNode(IBaseItem baseItem, SuperTooltip superTooltip) {
            Node node = baseItem.GetAssignedNode();

            IBaseItem item = DataAccessor.BaseItemGet(new Guid(baseItem.ExternalId));
            if (item != null) {
                if (item.Text != node.Text) {
                    node.Text = item.Text;
                }

                if (item.ImageId != (Guid)node.DataKey) {
                    node.DataKey = item.ImageId;
                    node.Image = ImagesAccessor.GetImage(item.ImageId, ProfileAccessor.Profile.ImageSize);
                }

                if (superTooltip != null) {
                    CreateTooltip(item, superTooltip, baseItem.GetAssignedNode());
                }
            }
        }

        public static void RefreshNodeChilds(NodeCollection nodes, IBaseItem item, SuperTooltip superTooltip, int imageSize) {
            RefreshNodeChilds(nodes, item, superTooltip, imageSize, false);
        }

        /// <summary>
        /// Finds the node tagged with item's id anywhere under nodes, drops its children and builds
        /// them again; nothing happens if no node carries that id.
        /// </summary>
        public static void RefreshNodeChilds(NodeCollection nodes, IBaseItem item, SuperTooltip superTooltip, int imageSize, bool useAsLinkChild) {
            Node toRefreshNode = FindNodeItem(nodes, item.ItemId);

            if (toRefreshNode != null) {
                toRefreshNode.Nodes.Clear();

                CreateChildNodes(ref toRefreshNode, item, superTooltip, imageSize, useAsLinkChild);
            }
        }

        /// <summary>
        /// Collects the Tags of all expanded nodes depth-first into idList, creating the list when
        /// it is null, and returns it. Collapsed nodes are still searched, so their expanded
        /// descendants are kept. Example: an expanded root A with an expanded child B and a
        /// collapsed child C yields A, then B.
        /// </summary>
        public static List<Guid> ExpandedNodesGet(NodeCollection nodes, List<Guid> idList) {
            if (idList == null) {
                idList = new List<Guid>();
            }

            foreach (Node node in nodes) {
                if (node.Expanded) {
                    idList.Add((Guid)node.Tag);
                }
                if (node.Nodes != null && node.Nodes.Count > 0) {
                    idList = ExpandedNodesGet(node.Nodes, idList);
                }
            }

            return idList;
        }

        /// <summary>
        /// Expands every node whose Tag is listed, at any depth; it never collapses nodes and does
        /// nothing for a null list.
        /// </summary>
        public static void ExpandedNodesSet(NodeCollection nodes, List<Guid> idList) {
            if (idList == null) {
                return;
            }

            foreach (Node node in nodes) {
                if (node.Tag is Guid && idList.Contains((Guid)node.Tag)) {
                    node.Expanded = true;
                }
                if (node.Nodes != null && node.Nodes.Count > 0) {
                    ExpandedNodesSet(node.Nodes, idList);
                }
            }
        }

        /// <summary>
        /// Depth-first search that checks each node before its children and returns the first node
        /// whose Tag equals idToFind; returns null when nothing matches or the collection is null.
        /// </summary>
        public static Node FindNodeItem(NodeCollection items, Guid idToFind) {
            // Is the collection null?
            if (items != null) {
                // Loop through each item in the collection.
                foreach (Node item in items) {
                    // Is this item the target item?
                    if ((item.Tag is Guid) && ((Guid)item.Tag == idToFind)) {
                        // Stop
                        return item;
                    }

                    // Item not found in current list, start recursion for child collection.
                    if (item.Nodes != null) {
                        Node foundItem = FindNodeItem(item.Nodes, idToFind);

                        // Was the item found in this child collection?
                        if (foundItem != null) {
                            return foundItem;
                        }
                    }
                }
            }
            // Item was NOT found in current collection, or at any child collection.
            return null;
        }
    }
}
