using CloudAdminAPI;
using BaseIds = CloudAdminAPI.BaseIds;
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using static CloudAdminCommon.DataObjects.ConnectionSettings;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using CloudAdminCommon.Helper;
using CommonHelper.Helper;
using CloudAdminResources;
using CloudAdminCommon.DataObjects;
using DevExpress.Utils.Svg;


namespace CloudAdminCommon.Helper
{
    /// <summary>
    /// Class to create and edit treelist with base items
    /// </summary>
    public class TreeListBuilder
    {
        #region Member

        /// <summary>
        /// Dont set Expanded nodes, use for treeviewcontrol
        /// </summary>
        public bool DoNotSetExpandedNodes = false;

        /// <summary>
        /// List of stored Id from expanded treenodes
        /// </summary>
        public List<Guid> ExpandedNodes = null;

        /// <summary>
        /// Find this node and set as a selected (id from this object will be taken)
        /// </summary>
        public TreeListNode SelectedNode = null;

        /// <summary>
        /// If true, don't show connected icon for session
        /// </summary>
        public bool m_DoNotShowConnectedIconInTreeView = false;

        /// <summary>
        /// If true, ignore sessions in treemanager
        /// </summary>
        public bool IgnoreSessions = false;

        /// <summary>
        /// Shows how tooltip is shown when hover over treenode
        /// </summary>
        public HoverConnectionTooltip m_HoverType;

        /// <summary>
        /// When true only name is written into treeview ( without prop fields)
        /// </summary>
        public bool SetOnlyName = false;
        public bool m_FolderLinkUseLinkImage = false;
        public bool m_FolderLinkItalic = false;
        public string m_FolderLinkColor = string.Empty;
        public bool m_AddDescriptionToNodeText = false;
        bool m_IgnoreLinkedSubItems = false;

        /// <summary>
        /// Dictionary stored all connection Ids from root favorites nodes. Key, is the dynamic generated Id in treeview
        /// </summary>
        public Dictionary<Guid, Guid> m_LinkedItems = new Dictionary<Guid, Guid>();

        /// <summary>
        /// Dictionary stored all folder favorites infos.
        /// key: Id from linked folder
        /// value: base item from root favorites node
        /// </summary>
        public Dictionary<Guid, IBaseItem> m_LinkedFolders = new Dictionary<Guid, IBaseItem>();

        /// <summary>
        /// Ignore this items
        /// </summary>
        public List<Guid> IgnoreItemsFromType = new List<Guid>();

        /// <summary>
        /// True, do not load any child nodes
        /// </summary>
        bool DoNotCreateChilds = false;

        TreeList m_TreeList = null;

        /// <summary>
        /// Id of first selected node ( used to restore the older selected ndoe)
        /// </summary>
        public Guid SelectedNodeId = Guid.Empty;

        /// <summary>
        /// Id of first focused node ( used to restore the first focused ndoe)
        /// </summary>
        public Guid FocusedNodeId = Guid.Empty;

        /// <summary>
        /// If true, eacho column is filled with item values
        /// </summary>
        public bool FillColumns = false;

        int m_ImageSize = ProfileAccessor.Profile.ImageSize;
        Guid m_CustomSecurityGroupId = Guid.Empty;
        CloudAdminDataAccess.IDataAccessor m_CustomDataAccessor = null;
        SvgImageCollection m_SvgImages = null;

        /// <summary>
        /// Gets or sets the custom data accessor.
        /// </summary>
        public CloudAdminDataAccess.IDataAccessor CustomDataAccessor
        {
            get { return m_CustomDataAccessor; }
            set { m_CustomDataAccessor = value; }
        }

        #endregion
        #region TreeListControl rutinen

        /// <summary>
        /// Parses the items list and creates items and child items.
        /// If SelectedNode != null, list is scrolled and node is selected.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="tree"></param>
        public void CreateRootNodes(List<IBaseItem> list, TreeList tree, bool ignoreLinkedSubItems = false)
        {
            //Init
            tree.BeginUpdate();
            tree.Nodes.Clear();
            m_DoNotShowConnectedIconInTreeView = ConfigDataAccessor.ConnectionSettings.DoNotShowConnectedIconInTreeView;
            m_HoverType = ConfigDataAccessor.ConnectionSettings.ConnectionTooltip;
            m_FolderLinkUseLinkImage = ConfigDataAccessor.FavoritesSettings.UseLinkedFolderIcon;
            m_FolderLinkItalic = ConfigDataAccessor.FavoritesSettings.ItalicFont;
            m_FolderLinkColor = ConfigDataAccessor.FavoritesSettings.CustomColor;
            tree.NodeCellStyle -= FavoritesNodeCellStyle;
            tree.NodeCellStyle += FavoritesNodeCellStyle;
            m_AddDescriptionToNodeText = ConfigDataAccessor.LayoutSettings.AddDescriptionToNodeText;
            // It has to be set before the loop, because AddNodeFromBaseItem reads it for each
            // folder link while the tree is loading.
            m_IgnoreLinkedSubItems = ignoreLinkedSubItems;
            //Some Properties have to be stored in member
            m_TreeList = tree;
            //Start Loading items
            tree.BeginUnboundLoad();
            foreach (IBaseItem item in list)
            {
                // Items whose type is listed in IgnoreItemsFromType are skipped here and also at
                // every child level.
                if (!IgnoreItemsFromType.Contains(item.NodeTypeId))
                {
                    //Hack: If favorites root, only load if there are items in favorites
                    if (item.NodeTypeId == BaseIds.NodeTypeIds.FolderFavorites && !ConfigDataAccessor.FavoritesSettings.ShowFavorites)
                        continue;
                    AddNodeFromBaseItem(tree.Nodes, item);
                }
            }
            tree.EndUnboundLoad();
            // The flag is reset right after loading, so a later refresh call does not inherit it
            // by accident.
            m_IgnoreLinkedSubItems = false;

            //Set treenode
            if (SelectedNode != null)
            {
                tree.Selection.Clear();
                tree.Selection.Add(SelectedNode);
                tree.FocusedNode = SelectedNode;
                SelectedNode = null;
            }
            else if (tree.Nodes.Count > 0)
            {
                tree.FocusedNode = tree.Nodes[0];
                tree.Selection.Clear();
                tree.Selection.Add(tree.FocusedNode);
            }
            tree.EndUpdate();
        }

        /// <summary>
        /// Draws favourite nodes (favourites and folder links, and the children of folder links) in
        /// italics and in the custom color, as the favourites settings read at CreateRootNodes say.
        /// </summary>
        private void FavoritesNodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            IBaseItem item = e.Node.Tag as IBaseItem;
            if (!(item != null && (item.NodeTypeId == BaseIds.NodeTypeIds.FavoritesLink || item.NodeTypeId == BaseIds.NodeTypeIds.FolderLink))
                && !(e.Node.GetValue("Id") is Guid id && m_LinkedItems.ContainsKey(id)))
                return;
            if (m_FolderLinkItalic)
                e.Appearance.FontStyleDelta = FontStyle.Italic;
            if (!string.IsNullOrEmpty(m_FolderLinkColor))
                e.Appearance.ForeColor = ColorTranslator.FromHtml(m_FolderLinkColor);
        }

        /// <summary>
        /// Sets members and propertiese to create a treeview for custom security assignment
        /// </summary>
        /// <param name="securityGroupId"></param>
        public void SetCustomSecurityGroups(Guid securityGroupId)
        {
            m_CustomSecurityGroupId = securityGroupId;
            m_DoNotShowConnectedIconInTreeView = true;
            IgnoreSessions = true;
        }

        /// <summary>
        /// Gets or sets image collection
        /// </summary>
        public SvgImageCollection SvgImages
        {
            get { return m_SvgImages; }
            set { m_SvgImages = value; }
        }

        /// <summary>
        /// Caches the collection index for each image id, so each SVG image is added to the
        /// collection only once.
        /// </summary>
        Dictionary<Guid, int> imageMapping = new Dictionary<Guid, int>();
        public int GetImageIndex(Guid id)
        {
            if (imageMapping.ContainsKey(id))
                return imageMapping[id];

            // Without a collection set, every node gets -1, meaning no image.
            if (m_SvgImages == null)
                return -1;

            var si = ImagesAccessor.GetSvgImage(id);
            m_SvgImages.Add(si);

            // The new image sits at the end of the collection; for example, with 3 images already
            // cached the next id maps to index 3.
            int imageIndex = m_SvgImages.Count - 1;
            imageMapping.Add(id, imageIndex);
            return imageIndex;
        }

        /// <summary>
        /// Creates a node from a base item and link the item to the tag of node.
        /// If item has childs, childs are created too.
        /// Node font appearance is customized.
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public TreeListNode AddNodeFromBaseItem(TreeListNodes nodes, IBaseItem item)
        {
            return AddNodeFromBaseItem(nodes, item, Guid.Empty, false);
        }

        /// <summary>
        /// Creates a node from a base item and link the item to the tag of node.
        /// If item has childs and only one child with a specific id should be selected, childs are created too.
        /// Node font appearance is customized.
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="item"></param>
        /// <param name="useAsLinkChild">Use this item inside a linked folder.
        /// Only some icons are used and assigned Id is been generated new.</param>
        /// <returns></returns>
        public TreeListNode AddNodeFromBaseItem(TreeListNodes nodes, IBaseItem item, bool useAsLinkChild)
        {
            return AddNodeFromBaseItem(nodes, item, Guid.Empty, useAsLinkChild);
        }

        /// <summary>
        /// Creates a node from a base item and link the item to the tag of node.
        /// If item has childs and only one child with a specific id should be selected, childs are created too.
        /// Node font appearance is customized.
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="item"></param>
        /// <param name="onlyNodeTypeId">Only node type with this id is displayed, Empty Guid for all.</param>
        /// <param name="useAsLinkChild">Use this item inside a linked folder.
        /// Only some icons are used and assigned Id is been generated new.</param>
        /// <returns></returns>
        public TreeListNode AddNodeFromBaseItem(TreeListNodes nodes, IBaseItem item, Guid onlyNodeTypeId, bool useAsLinkChild)
        {
            if (item == null)
                return null;
            INodeType nodeType = NodeTypesAccessor.GetNodeType(item.NodeTypeId);
            if (nodeType == null)
                return null;

            string text = string.Empty;
            Guid id = Guid.Empty;
            Guid imageId = Guid.Empty;
            Guid itemNodeTypeId = Guid.Empty;
            int imageIndex = 0;
            IBaseItem linkItem = null;
            string description = string.Empty;

            if (nodeType.NodeTypeId == BaseIds.NodeTypeIds.FavoritesLink || nodeType.NodeTypeId == BaseIds.NodeTypeIds.FolderLink)
            {
                //Favorites or LinkFolder link
                try
                {
                    if (m_CustomDataAccessor == null)
                        linkItem = DataAccessor.BaseItemGet(new Guid(item.ExternalId));
                    else
                        linkItem = m_CustomDataAccessor.BaseItemGet(new Guid(item.ExternalId), DataAccessor.UserId);
                }
                catch (Exception) { }
                // A link whose target is missing or whose ExternalId is not a Guid still gets a
                // node, shown with the deleted image, the not-found text and an empty id.
                if (linkItem == null)
                {
                    //There is TrashImageId set
                    imageId = BaseIds.ImageIds.Deleted;
                    text = Properties.Resources.LinkItemNotFound;
                    id = Guid.Empty;
                    itemNodeTypeId = nodeType.NodeTypeId;
                }
                else
                {
                    //Get values from link item
                    text = linkItem.Text;
                    description = linkItem.Description;
                    if (m_AddDescriptionToNodeText && !string.IsNullOrEmpty(linkItem.Description))
                        text += " (" + linkItem.Description + ")";
                    id = linkItem.ItemId;
                    itemNodeTypeId = linkItem.NodeTypeId;
                    //Overwrite image with generic image
                    if (nodeType.NodeTypeId == BaseIds.NodeTypeIds.FolderLink && m_FolderLinkUseLinkImage)
                        imageId = BaseIds.ImageIds.FolderRefresh;
                    else
                        imageId = linkItem.ImageId;
                }
            }
            else
            {
                //Normal item
                //Get values from item
                text = item.Text;
                description = item.Description;
                if (m_AddDescriptionToNodeText && !string.IsNullOrEmpty(item.Description))
                    text += " (" + item.Description + ")";
                id = item.ItemId;
                imageId = item.ImageId;
                itemNodeTypeId = item.NodeTypeId;
            }
            //Overwrite image with connected image (only connections)
            if (itemNodeTypeId == BaseIds.NodeTypeIds.Connection && !m_DoNotShowConnectedIconInTreeView)
            {
                if (ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(id).Count > 0)
                {
                    imageId = BaseIds.ImageIds.Connection_Connected;
                }
            }
            //Set image index
            imageIndex = GetImageIndex(imageId);

            //Create node
            Guid itemId;
            if (useAsLinkChild)
            {
                //For mapping of generated node id to item id
                Guid newId = Guid.NewGuid();
                // Each call draws a fresh Guid, so the same item placed under several linked
                // folders gets a distinct node id each time; this map turns that node id back into
                // the real item id.
                if (m_LinkedItems.ContainsKey(newId))
                    m_LinkedItems[newId] = item.ItemId;
                else
                    m_LinkedItems.Add(newId, item.ItemId);

                // FindNodeItem still finds the node by the item id, because it matches on the item
                // held in Tag, not on this "Id" value.
                itemId = newId;
            }
            else
                itemId = item.ItemId;
            //For mapping of generated node id to folder link item (used in refresh function)
            if (nodeType.NodeTypeId == BaseIds.NodeTypeIds.FolderLink && linkItem != null)
            {
                // Keyed by the target folder's id, so a second link to the same folder replaces
                // the earlier link item, and a later refresh rebuilds only the link kept here.
                if (!m_LinkedFolders.ContainsKey(linkItem.ItemId))
                    m_LinkedFolders.Add(linkItem.ItemId, item);
                else
                    m_LinkedFolders[linkItem.ItemId] = item;
            }
            //Link node with its assigned node
            if (useAsLinkChild)
            {
                // A link child instead borrows the assigned node of the item as stored, so state
                // updates reach the node of the real item.
                linkItem = DataAccessor.BaseItemGet(item.ItemId);
                if (linkItem != null)
                    item.SetAssignedNode(linkItem.GetAssignedNode());
            }

            //Create childs if item has any
            //If favorites link node or if this node is a child from a link favorite, set bool to true
            if (nodeType.NodeTypeId == BaseIds.NodeTypeIds.FolderLink
                || useAsLinkChild)
                useAsLinkChild = true;

            //If this is a linked folder and ignore childs bool is true, no child nodes are creatd
            bool ignoreChildNodes = false;
            if (nodeType.NodeTypeId == BaseIds.NodeTypeIds.FolderLink && m_IgnoreLinkedSubItems)
                ignoreChildNodes = true;

            //Add node to tree
            TreeListNode node = nodes.Add(text);
            // Nodes created as link children carry the generated id here, not the item id, so a
            // lookup by item id has to go through m_LinkedItems first.
            node.SetValue("Id", itemId);
            if (!SetOnlyName)
            {
                node.SetValue("Description", description);
                node.SetValue("Type", nodeType.Text);
                if (itemNodeTypeId == BaseIds.NodeTypeIds.Connection)
                {
                    if (ConfigDataAccessor.LayoutSettings.LoadAndShowOnlyBaseFields)
                    {
                        //Show only BaseItem properties
                    }
                    else
                    {
                        ConnectionParameter ci;
                        if (useAsLinkChild)
                        {
                            //Load connection properties stored for this item id
                            ci = linkItem == null ? null : StandardItemHelper.GetConnectionOnlyWithConnectionProps(linkItem.ItemId);
                        }
                        else if ((nodeType.NodeTypeId == BaseIds.NodeTypeIds.FavoritesLink) && linkItem != null)
                        {
                            ci = linkItem == null ? null : StandardItemHelper.GetConnectionOnlyWithConnectionProps(linkItem.ItemId);
                        }
                        else
                        {
                            //Load connection properties stored for this item id
                            ci = StandardItemHelper.GetConnectionOnlyWithConnectionProps(itemId);
                        }

                        // A connection without stored connection properties is dropped from the
                        // tree, and the method returns null with no children built; callers have
                        // to handle that null.
                        if (ci == null)
                        {
                            //No connection properties => remove node
                            nodes.Remove(node);
                            //Cause of deleting this node ( this is very strange) dont add child nodes
                            return null;
                        }
                        //Set connection info as node values
                        node.SetValue("Destination", ci.ConnectionProperties.Destination);
                        node.SetValue("Protocol", ci.ConnectionProperties.Protocol.ToString());
                        node.SetValue("Ip", ci.ConnectionProperties.IpAddress);
                        node.SetValue("Tags", ci.ConnectionProperties.Tags);
                        node.SetValue("Custom1", ci.ConnectionProperties.Custom1);
                        node.SetValue("Custom2", ci.ConnectionProperties.Custom2);
                        node.SetValue("Custom3", ci.ConnectionProperties.Custom3);
                    }
                }
            }
            node.ImageIndex = imageIndex;
            node.SelectImageIndex = imageIndex;
            node.Tag = item;
            //Set item state to node values
            SetItemStateForNode(node, item);


            // The compare uses the item's own id, so a match inside a linked folder hands back the
            // link-child node.
            if (item.ItemId == this.SelectedNodeId)
                SelectedNode = node;

            if (!DoNotCreateChilds && !ignoreChildNodes)
                CreateChildNodes(ref node, item, onlyNodeTypeId, useAsLinkChild);

            if (!DoNotSetExpandedNodes)
                node.Expanded = ExpandedNodes != null ? ExpandedNodes.Contains(id) : false;

            // Only nodes outside linked folders become the item's assigned node; link children
            // would otherwise take over the node of the item's real place in the tree.
            if (!useAsLinkChild)
                item.SetAssignedNode(node);
            return node;
        }

        /// <summary>
        /// Creates any child nodes for a node, if node has this flag.
        /// Node font appearance is customized.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="item"></param>
        /// <param name="imageSize"></param>
        private void CreateChildNodes(ref TreeListNode node, IBaseItem item, int imageSize)
        {
            // The image size argument is not used; this overload always builds in normal mode with
            // all types.
            CreateChildNodes(ref node, item, Guid.Empty, false);
        }

        /// <summary>
        /// Creates any child nodes for a node, if node has this flag.
        /// Node font appearance is customized.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="item"></param>
        /// <param name="useCustomFontForChilds"></param>
        private void CreateChildNodes(ref TreeListNode node, IBaseItem item, bool useCustomFontForChilds)
        {
            CreateChildNodes(ref node, item, Guid.Empty, useCustomFontForChilds);
        }

        /// <summary>
        /// Creates any child nodes for a node, if node has this flag.
        /// Only child items with an specific Id will be creted
        /// Node font appearance is customized.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="item"></param>
        /// <param name="onlyNodeTypeId">Only items with node type Id are loaded</param>
        /// <param name="useCustomFontForChilds"></param>
        private void CreateChildNodes(ref TreeListNode node, IBaseItem item, Guid onlyNodeTypeId /*For child linked node (Favorites)*/, bool useCustomFontForChilds)
        {
            //Get list from child items
            List<IBaseItem> childItems;
            bool hasSessions = false;

            // For links, children are read from the target item, not from the link itself.
            Guid tempId = item.ItemId;
            Guid itemNodeId = item.NodeTypeId;
            //Favorites or LinkFolder link
            if (item.NodeTypeId == BaseIds.NodeTypeIds.FavoritesLink || item.NodeTypeId == BaseIds.NodeTypeIds.FolderLink)
            {
                IBaseItem linkItem = null;
                try
                {
                    if (m_CustomDataAccessor == null)
                        linkItem = DataAccessor.BaseItemGet(new Guid(item.ExternalId));
                    else
                        linkItem = m_CustomDataAccessor.BaseItemGet(new Guid(item.ExternalId), DataAccessor.UserId);
                }
                catch (Exception) { }
                if (linkItem != null)
                {
                    itemNodeId = linkItem.NodeTypeId;
                    tempId = linkItem.ItemId;
                }
            }

            //Get child items
            if (itemNodeId == BaseIds.NodeTypeIds.Connection)
            {
                // Sessions are the children of a connection; sessions have no children of their
                // own.
                if (!IgnoreSessions)
                {
                    childItems = DataAccessor.ConnectionItemGetChilds(tempId);
                    hasSessions = true;
                }
                else
                    childItems = new List<IBaseItem>();

            }
            else if (itemNodeId == BaseIds.NodeTypeIds.Session)
            {
                childItems = new List<IBaseItem>();
            }
            else
            {
                if (m_CustomDataAccessor == null)
                    childItems = DataAccessor.BaseItemGetChilds(tempId);
                else
                    childItems = m_CustomDataAccessor.BaseItemGetChilds(tempId, DataAccessor.UserId);
                childItems = SortIpAddresses(childItems);
            }

            if (childItems != null)
            {
                //Create child nodes
                foreach (IBaseItem childItem in childItems)
                {
                    if (!IgnoreItemsFromType.Contains(childItem.NodeTypeId))
                    {
                        //If id is not empty only create child item with this id
                        Guid onlyId = Guid.Empty;
                        // An empty onlyNodeTypeId lets every type through; any other value keeps
                        // only children of that type.
                        if (onlyId.Equals(onlyNodeTypeId) || onlyNodeTypeId.Equals(childItem.NodeTypeId))
                        {
                            //Check security
                            bool isLinkAllowed = false;
                            if (childItem.NodeTypeId == BaseIds.NodeTypeIds.FavoritesLink || childItem.NodeTypeId == BaseIds.NodeTypeIds.FolderLink)
                            {
                                IBaseItem linkItem = null;
                                try
                                {
                                    if (m_CustomDataAccessor == null)
                                        linkItem = DataAccessor.BaseItemGet(new Guid(childItem.ExternalId));
                                    else
                                        linkItem = m_CustomDataAccessor.BaseItemGet(new Guid(childItem.ExternalId), DataAccessor.UserId);
                                }
                                catch (Exception) { }
                                if (linkItem != null)
                                {
                                    // A link is shown when the user may read its target (private
                                    // rights for a private target), even without rights on the
                                    // link item itself.
                                    if (linkItem.Private)
                                        isLinkAllowed = DataAccessor.SecurityItemIsAllowedForIdent(linkItem, "_Private_", m_CustomSecurityGroupId);
                                    else
                                        isLinkAllowed = DataAccessor.SecurityItemIsAllowedForIdent(linkItem, "_Read_", m_CustomSecurityGroupId);
                                }
                            }
                            if (childItem.Private)
                            {
                                //Folder is private => only items with rigths
                                if (hasSessions == true || isLinkAllowed == true || DataAccessor.SecurityItemIsAllowedForIdent(childItem, "_Private_", m_CustomSecurityGroupId))
                                    AddNodeFromBaseItem(node.Nodes, childItem, onlyNodeTypeId, useCustomFontForChilds);
                            }
                            else
                            {
                                //All items
                                if (hasSessions == true || isLinkAllowed == true || DataAccessor.SecurityItemIsAllowedForIdent(childItem, "_Read_", m_CustomSecurityGroupId))
                                    AddNodeFromBaseItem(node.Nodes, childItem, onlyNodeTypeId, useCustomFontForChilds);
                            }
                        }
                    }
                } //foreach
            } //if
        }

        /// <summary>
        /// With "Sort IP addresses" in the filter settings, names that are IPv4 addresses sort by
        /// number among the other names (10.0.0.9 before 10.0.0.10); else the list is kept.
        /// </summary>
        private static List<IBaseItem> SortIpAddresses(List<IBaseItem> items)
        {
            if (!ConfigDataAccessor.FilterSettings.SortIpInTree)
                return items;
            return items.OrderBy(i => i.Text.Count(c => c == '.') == 3 && System.Net.IPAddress.TryParse(i.Text, out System.Net.IPAddress ip)
                ? string.Join(".", ip.GetAddressBytes().Select(b => b.ToString("D3"))) : i.Text, StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        /// <summary>
        /// Adds a node with the image and the text "(Default)" as item.
        /// </summary>
        /// <param name="nodes"></param>
        public void CreateNoneNode(TreeListNodes nodes)
        {
            TreeListNode newNode = nodes.Add(Properties.Resources.None);
            newNode.ImageIndex = GetImageIndex(BaseIds.ImageIds.SelectNone);
            newNode.SelectImageIndex = newNode.ImageIndex;
            BaseItem item = new BaseItem();
            item.ItemId = Guid.Empty;
            item.Text = Properties.Resources.None;
            newNode.Tag = item;
        }

        /// <summary>
        /// Adds a node with the image and the text "(Custom)" as item.
        /// This is used for putting the security preset dialog
        /// </summary>
        /// <param name="nodes"></param>
        public void CreateCustomNode(TreeListNodes nodes, Guid imageId)
        {
            TreeListNode newNode = nodes.Add(Properties.Resources.Custom);
            newNode.ImageIndex = GetImageIndex(imageId);
            newNode.SelectImageIndex = newNode.ImageIndex;
            BaseItem item = new BaseItem();
            item.ItemId = Guid.Empty;
            item.Text = Properties.Resources.Custom;
            newNode.Tag = item;
        }

        /// <summary>
        /// Find the node with matching Id and use this node as the focused node
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="id"></param>
        public void SetFocusedNode(TreeListNodes nodes, Guid id)
        {
            TreeListNode node = FindNodeItem(nodes, id);
            // If the id is not found, focus falls back to the first node of the list.
            if (node == null && nodes != null && nodes.Count > 0)
                node = nodes[0];
            if (node != null)
                node.TreeList.FocusedNode = node;
        }

        /// <summary>
        /// Searched the node with a item with the matching id.
        /// Search begins with the first node in the list.
        /// Null if not found.
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="idToFind"></param>
        /// <returns></returns>
        public TreeListNode FindNodeItem(TreeListNodes nodes, Guid idToFind)
        {
            if (nodes != null)
            {
                foreach (TreeListNode node in nodes)
                {
                    // A node without an IBaseItem tag is not matched, but its child nodes are
                    // still searched.
                    if (node.Tag is IBaseItem && ((IBaseItem)node.Tag).ItemId == idToFind)
                        return node;
                    if (node.Nodes != null)
                    {
                        TreeListNode foundNode = FindNodeItem(node.Nodes, idToFind);
                        if (foundNode != null)
                            return foundNode;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Refresh the childs of node
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="item"></param>
        public void RefreshNodeChilds(TreeListNodes nodes, IBaseItem item)
        {
            RefreshNodeChilds(nodes, item, false);
        }

        /// <summary>
        /// Refresh the childs of node. There is an special flag to say child is inside a favorites link
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="item"></param>
        /// <param name="useAsLinkChild"></param>
        public void RefreshNodeChilds(TreeListNodes nodes, IBaseItem item, bool useAsLinkChild)
        {
            // Only the first node found, in depth-first order, is rebuilt.
            TreeListNode node = FindNodeItem(nodes, item.ItemId);
            if (node != null)
            {
                node.Nodes.Clear();
                CreateChildNodes(ref node, item, useAsLinkChild);
            }
        }

        /// <summary>
        /// Loads the item state of node and its childs and sets the values to the columns
        /// </summary>
        /// <param name="node"></param>
        public void RefreshItemState(TreeListNode node)
        {
            try
            {
                IBaseItem item = node.Tag as IBaseItem;
                if (item != null && item.NodeTypeId == BaseIds.NodeTypeIds.Connection)
                {
                    SetItemStateForNode(node, item);
                }
                if (node.Nodes != null)
                {
                    foreach (TreeListNode childNode in node.Nodes)
                    {
                        RefreshItemState(childNode);
                    }
                }
            }
            catch (Exception) { }
        }

        public void RefreshNode(TreeListNode node, IBaseItem item, bool secondCall = false)
        {
            // Unlike AddNodeFromBaseItem, this writes the item's own values and does not resolve
            // links.
            INodeType nodeType = NodeTypesAccessor.GetNodeType(item.NodeTypeId);
            if (nodeType == null)
                return;

            string text = item.Text;
            if (m_AddDescriptionToNodeText && !string.IsNullOrEmpty(item.Description))
                text += " (" + item.Description + ")";
            Guid itemId = item.ItemId;
            Guid imageId = item.ImageId;

            //Overwrite image with connected image (only connections)
            if (item.NodeTypeId == BaseIds.NodeTypeIds.Connection && !m_DoNotShowConnectedIconInTreeView)
            {
                if (ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(itemId).Count > 0)
                {
                    imageId = BaseIds.ImageIds.Connection_Connected;
                }
            }
            //Set image index
            int imageIndex = GetImageIndex(imageId);

            //Set values
            node.SetValue("Text", text);
            node.SetValue("Description", item.Description);
            node.SetValue("Type", nodeType.Text);
            node.ImageIndex = imageIndex;
            node.SelectImageIndex = imageIndex;
            node.Tag = item;
            node["Text"] = text;
            node.TreeList.RefreshNode(node);

            //Set item state node
            if (item.NodeTypeId == BaseIds.NodeTypeIds.Connection)
            {
                SetItemStateForNode(node, item);
            }

            //Childs
            //Node has child nodes, refresh sub nodes
            if (node.Nodes != null && node.Nodes.Count > 0)
            {
                // Children are rebuilt only when the node already had some, so a collapsed,
                // childless node stays empty.
                node.Nodes.Clear();
                // Rebuilt children are not link children, even when the refreshed node is a folder
                // link.
                CreateChildNodes(ref node, item, false);
            }
        }

        #endregion
        #region Get stuff


        public void GetItemStateInfo(IBaseItem item, LockStatusSettings lss, ref string itemStateText, ref int itemStateImageIndex)
        {
            IBaseItem connectionItem = null;
            // For links, the image comes from the target item, but the state is still read for the
            // link item's own id.
            if (item.NodeTypeId == BaseIds.NodeTypeIds.FavoritesLink || item.NodeTypeId == BaseIds.NodeTypeIds.FolderLink)
            {
                try
                {
                    connectionItem = DataAccessor.BaseItemGet(new Guid(item.ExternalId));
                }
                catch (Exception) { }
            }
            if (connectionItem == null)
                connectionItem = item;

            // Now get data from item state
            ItemStateProperties itemState = DataAccessor.ItemStateGet(item.ItemId);

            itemStateImageIndex = GetImageIndex(connectionItem.ImageId);

            // Without a stored state the node keeps the item's normal image and the text is left
            // as passed in.
            if (itemState != null)
            {
                //Override image with locked or connected
                int imageId = 0;
                if (itemState.StateType == BaseIds.ItemStateTypes.Connected)
                {
                    if (itemState.UserId == DataAccessor.UserId)
                    {
                        imageId = GetImageIndex(BaseIds.ImageIds.Connection_Connected);
                        itemStateText = Properties.Resources.ItemState_Connected;
                    }
                    else
                    {
                        imageId = GetImageIndex(lss.ImageIdConnectedByOthers);
                        itemStateText = string.Format(Properties.Resources.ItemState_ConnectedByOther, itemState.UserName);
                    }
                }
                else if (itemState.StateType == BaseIds.ItemStateTypes.Locked)
                {
                    if (itemState.UserId == DataAccessor.UserId)
                    {
                        imageId = GetImageIndex(lss.ImageIdLockedByCurrent);
                        itemStateText = Properties.Resources.ItemState_Locked;
                    }
                    else
                    {
                        imageId = GetImageIndex(lss.ImageIdLockedByOthers);
                        itemStateText = string.Format(Properties.Resources.ItemState_LockedByOther, itemState.UserName);
                    }
                }


                // This check is separate from the chain above; a LockedAndConnected state matches
                // neither of the branches before it.
                if (itemState.StateType == BaseIds.ItemStateTypes.LockedAndConnected)
                {
                    if (itemState.UserId == DataAccessor.UserId)
                    {
                        imageId = GetImageIndex(BaseIds.ImageIds.Connection_Connected);
                        itemStateText = Properties.Resources.ItemState_LockedAndConnected;
                    }
                    else
                    {
                        imageId = GetImageIndex(lss.ImageIdConnectedByOthers);
                        itemStateText = string.Format(Properties.Resources.ItemState_LockedAndConnected, itemState.UserName);
                    }
                }

                // With the override off, the state changes only the text; an unmatched state type
                // with the override on gives index 0.
                if (lss.OverrideNavigationImage)
                    itemStateImageIndex = imageId;
            }
        }

        private void SetItemStateForNode(TreeListNode node, IBaseItem item)
        {
            if (item == null || node == null)
                return;
            LockStatusSettings lss = ConfigDataAccessor.LockStatusSettings;
            // With tracking turned off, neither the state column nor the image is touched.
            if (!lss.ActivateTracking)
                return;

            string itemStateText = string.Empty;
            int imageIndex = 0;
            GetItemStateInfo(item, lss, ref itemStateText, ref imageIndex);

            // Set to node
            node.SetValue("State", itemStateText);
            // This overwrites the image chosen by the caller, including the connected image.
            node.ImageIndex = imageIndex;
            node.SelectImageIndex = imageIndex;

            // Set item state also to favorites node
            List<IBaseItem> favoritesItems = DataAccessor.SearchFavoritesItem(item.ItemId);
            if (favoritesItems != null)
            {
                foreach (IBaseItem favItem in favoritesItems)
                {
                    TreeListNode favNode = favItem.GetAssignedNode();
                    if (favNode != null)
                        favNode.SetValue("State", itemStateText);
                }
            }
        }

        public void RefreshNodeExtended(TreeListNode node, IPropertiesItemData data)
        {
            if (data.PropertiesId == BaseIds.NodeRolePropertyIds.ConnectionProperties)
            {
                // Only connection property data is handled; any other properties id leaves the
                // node unchanged.
                ConnectionProperties cp = (ConnectionProperties)SerializerFunctions.GetObjectFromXmlString(typeof(ConnectionProperties), data.XmlData);
                if (ConfigDataAccessor.LayoutSettings.LoadAndShowOnlyBaseFields)
                {
                    //Show only BaseItem properties
                }
                else
                {
                    node.SetValue("Destination", cp.Destination);
                    node.SetValue("Protocol", cp.Protocol.ToString());
                    node.SetValue("Ip", cp.IpAddress);
                    node.SetValue("Tags", cp.Tags);
                    node.SetValue("Custom1", cp.Custom1);
                    node.SetValue("Custom2", cp.Custom2);
                    node.SetValue("Custom3", cp.Custom3);
                    // The item is loaded fresh by id; if it is missing, SetItemStateForNode
                    // returns without doing anything.
                    SetItemStateForNode(node, DataAccessor.BaseItemGet(data.ItemId));
                }
            }
        }

        /// <summary>
        /// Checks if item exists as link item in linked folder and refreshes this folder node.
        /// Checks also parent Ids until root.
        /// </summary>
        /// <param name="item"></param>
        public void CheckLinkedObjectsForRefresh(IBaseItem item)
        {
            //Don't no refresh linked items
            if (m_LinkedItems.ContainsKey(item.ItemId))
                return;

            //Check if root folder include this item as link and refresh node
            if (m_LinkedFolders.ContainsKey(item.ItemId))
            {
                // A change inside a linked folder rebuilds the link's children under the
                // favourites root as link children.
                TreeListNode node = TreeListHelper.GetRootNode(ConnectionManager.ID_FAVORITES_ROOT, m_TreeList);
                if (node != null)
                    RefreshNodeChilds(node.Nodes, m_LinkedFolders[item.ItemId], true);
                return;
            }

            //Check parent items (this happen when user change an item in folder link)
            IBaseItem parent = DataAccessor.BaseItemGet(item.ParentItemId);
            if (parent != null)
            {
                CheckLinkedObjectsForRefresh(parent);
            }
        }

        #endregion
        #region Treeviews

        /// <summary>
        /// Parses the items list and creates items without childs.
        /// If SelectedNode != null, list is scrolled and node is selected.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="tree"></param>
        public void CreateRootNodesWithoutChilds(List<IBaseItem> list, TreeList tree)
        {
            m_DoNotShowConnectedIconInTreeView = ConfigDataAccessor.ConnectionSettings.DoNotShowConnectedIconInTreeView;
            m_HoverType = ConfigDataAccessor.ConnectionSettings.ConnectionTooltip;
            tree.Nodes.Clear();
            // DoNotCreateChilds holds only during this loop, so later builds create children
            // again.
            DoNotCreateChilds = true;
            foreach (IBaseItem item in list)
            {
                if (!IgnoreItemsFromType.Contains(item.NodeTypeId))
                {
                    AddNodeFromBaseItem(tree.Nodes, item);
                }
            }
            DoNotCreateChilds = false;

            // Any node matched during the loop is dropped, because this method never selects.
            SelectedNode = null;
        }

        /// <summary>
        /// Parses the items list and sets it to nodes. Nodes are updated in place.
        /// If SelectedNode != null, list is scrolled and node is selected.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="nodes"></param>
        public void UpdateNodes(List<IBaseItem> list, TreeListNodes nodes, bool ignoreLinkedSubItems = false)
        {
            list = SortIpAddresses(list);
            // A change in count rebuilds every child of the parent; this needs a parent node
            // tagged with an IBaseItem, so root-level lists are not covered by this branch.
            if (list.Count != nodes.Count)
            {
                //Someone deleted and added nodes -> refresh node
                TreeListNode parentNode = nodes.ParentNode;
                IBaseItem item = (IBaseItem)parentNode.Tag;
                nodes.Clear();
                CreateChildNodes(ref parentNode, item, false);
            }
            else
            {
                bool refreshNodes = false;
                //Update loop one
                for (int i = 0; i < list.Count; i++)
                {
                    IBaseItem item = list[i];
                    TreeListNode node = nodes[i];

                    // Both values are compared with the new text, which may include the
                    // description, so the text format has to match how AddNodeFromBaseItem builds
                    // it.
                    string nodeText = node.GetValue("Text").ToString();
                    string nodeDescription = node.GetValue("Description")?.ToString();
                    // for favorites item we have to refresh connected icon state
                    string newText = item.Text;
                    Guid itemId = item.ItemId;
                    Guid imageId = item.ImageId;
                    Guid nodeTypeId = item.NodeTypeId;

                    if (m_AddDescriptionToNodeText && !string.IsNullOrEmpty(item.Description))
                        newText += " (" + item.Description + ")";

                    //Favorites or LinkFolder link
                    if (item.NodeTypeId == BaseIds.NodeTypeIds.FavoritesLink || item.NodeTypeId == BaseIds.NodeTypeIds.FolderLink)
                    {
                        IBaseItem linkItem = null;
                        try
                        {
                            linkItem = DataAccessor.BaseItemGet(new Guid(item.ExternalId));
                            if (linkItem != null)
                            {
                                newText = linkItem.Text;
                                itemId = linkItem.ItemId;
                                imageId = linkItem.ImageId;
                                nodeTypeId = linkItem.NodeTypeId;

                                if (m_AddDescriptionToNodeText && !string.IsNullOrEmpty(linkItem.Description))
                                    newText += " (" + linkItem.Description + ")";
                            }
                        }
                        catch (Exception) { }
                    }

                    //If item shows a status image or any text was changed, refresh all nodes
                    if (PlugInBase.ShowStatusImageIds.Contains(itemId))
                    {
                        //Always refresh all
                        refreshNodes = true;
                    }
                    else if (nodeText != newText || nodeDescription != item.Description)
                    {
                        refreshNodes = true;
                        // Ends the pass at the first change; the whole level is rebuilt below
                        // anyway.
                        break;
                    }

                    //Overwrite image with connected image (only connections)
                    if (nodeTypeId == BaseIds.NodeTypeIds.Connection && !m_DoNotShowConnectedIconInTreeView)
                    {
                        if (ConnectionManagerAccessor.ConnectionManager.GetOpenedConnections(itemId).Count > 0)
                        {
                            imageId = BaseIds.ImageIds.Connection_Connected;
                        }
                    }
                    //Set image index
                    int imageIndex = GetImageIndex(imageId);

                    //Set values
                    node.ImageIndex = imageIndex;
                    node.SelectImageIndex = imageIndex;

                    //Set item state node
                    if (item.NodeTypeId == BaseIds.NodeTypeIds.Connection)
                    {
                        SetItemStateForNode(node, item);
                    }
                }
                //Update loop two
                if (refreshNodes)
                {
                    //Item count is still the same, but some item values are changed
                    nodes.Clear();
                    foreach (IBaseItem item in list)
                    {
                        if (!IgnoreItemsFromType.Contains(item.NodeTypeId))
                            AddNodeFromBaseItem(nodes, item);
                    }
                }
                else
                {
                    //If no refresh is required, start refreshing subnodes
                    for (int i = 0; i < list.Count; i++)
                    {
                        IBaseItem item = list[i];
                        TreeListNode node = nodes[i];

                        Guid id = item.ItemId;
                        //Favorites or LinkFolder link
                        if (item.NodeTypeId == BaseIds.NodeTypeIds.FavoritesLink || item.NodeTypeId == BaseIds.NodeTypeIds.FolderLink)
                        {
                            IBaseItem linkItem = null;
                            try
                            {
                                linkItem = DataAccessor.BaseItemGet(new Guid(item.ExternalId));
                                if (linkItem != null)
                                {
                                    id = linkItem.ItemId;
                                }
                            }
                            catch (Exception) { }
                        }
                        else
                        {
                            //Update linked items for refresh
                            node.Tag = item;
                        }
                        List<IBaseItem> childItem = DataAccessor.BaseItemGetChilds(id);
                        // Recurses one level down, comparing the current children with the
                        // existing child nodes by position.
                        UpdateNodes(childItem, node.Nodes, ignoreLinkedSubItems);
                    }
                }
            }
            // ignoreLinkedSubItems is only passed down and never applied here; only the member
            // flag is cleared.
            m_IgnoreLinkedSubItems = false;
        }

        /// <summary>
        /// Sets colors for a treelistcontrol
        /// </summary>
        /// <param name="tree"></param>
        public void SetHeaderColors(TreeList tree)
        {
            tree.Appearance.HeaderPanel.BackColor = SystemColors.ControlDark;
            tree.Appearance.HeaderPanel.FontStyleDelta = FontStyle.Bold;
            tree.Appearance.HeaderPanel.ForeColor = DXSkinColors.ForeColors.ControlText;
            tree.Appearance.HeaderPanel.Options.UseBackColor = true;
            tree.Appearance.HeaderPanel.Options.UseFont = true;
            tree.Appearance.HeaderPanel.Options.UseForeColor = true;
        }

        /// <summary>
        /// Sets tree properties for CheckBoxTreeListControl
        /// </summary>
        /// <param name="tree"></param>
        public void SetCheckBoxTreeProps(TreeList tree)
        {
            // The image collection is created lazily and shared, so every tree set up by this
            // builder uses the same indexes.
            if (m_SvgImages == null)
                m_SvgImages = new SvgImageCollection();

            TreeListColumn colText = tree.Columns.Add();
            colText.FieldName = "Text";
            colText.Visible = true;

            tree.OptionsSelection.EnableAppearanceFocusedCell = false;
            tree.OptionsSelection.EnableAppearanceFocusedRow = false;
            tree.OptionsView.ShowColumns = false;
            tree.OptionsView.ShowFirstLines = false;
            tree.OptionsView.ShowHorzLines = false;
            tree.OptionsView.ShowIndicator = false;
            tree.OptionsView.ShowVertLines = false;
            tree.OptionsFind.AllowIncrementalSearch = true;
            tree.OptionsFilter.ExpandNodesOnFiltering = ConfigDataAccessor.FilterSettings.ExpandOnFiltering;
            tree.OptionsBehavior.Editable = false;

            tree.SelectImageList = m_SvgImages;
            tree.ViewStyle = TreeListViewStyle.TreeView;
        }

        /// <summary>
        /// Sets tree properties for SimpleTreeListControl 
        /// </summary>
        /// <param name="tree"></param>
        public void SetStandardComboTreeProps(TreeList tree)
        {
            if (m_SvgImages == null)
                m_SvgImages = new SvgImageCollection();

            TreeListColumn colText = tree.Columns.Add();
            colText.FieldName = "Text";
            colText.Visible = true;

            tree.OptionsView.ShowColumns = false;
            tree.OptionsView.ShowIndicator = false;
            tree.OptionsView.ShowTreeLines = DefaultBoolean.True;
            tree.OptionsView.ShowVertLines = false;
            tree.OptionsView.ShowHorzLines = false;
            tree.OptionsFind.AllowIncrementalSearch = true;
            tree.OptionsFilter.ExpandNodesOnFiltering = ConfigDataAccessor.FilterSettings.ExpandOnFiltering;
            tree.OptionsBehavior.Editable = false;

            tree.SelectImageList = m_SvgImages;
            tree.ViewStyle = TreeListViewStyle.TreeView;
        }

        /// <summary>
        /// Sets properties for an tree which has no name/description columns
        /// </summary>
        /// <param name="tree"></param>
        public void SetPopoupTreeListProps(TreeList tree)
        {
            if (m_SvgImages == null)
                m_SvgImages = new SvgImageCollection();


            // From here on, this builder fills in only the text for every tree it builds.
            SetOnlyName = true;

            TreeListColumn colName = tree.Columns.Add();
            colName.FieldName = "Text";
            colName.Visible = true;

            tree.AutoFillColumn = colName;
            tree.OptionsSelection.EnableAppearanceFocusedCell = false;
            tree.OptionsView.ShowColumns = false;
            tree.OptionsView.ShowIndicator = false;
            tree.OptionsView.ShowTreeLines = DefaultBoolean.True;
            tree.OptionsView.ShowVertLines = false;
            tree.OptionsView.ShowHorzLines = false;
            tree.OptionsFind.AllowIncrementalSearch = true;
            tree.OptionsFilter.ExpandNodesOnFiltering = ConfigDataAccessor.FilterSettings.ExpandOnFiltering;
            tree.OptionsBehavior.Editable = false;

            tree.SelectImageList = m_SvgImages;
            tree.ViewStyle = TreeListViewStyle.TreeView;
        }

        /// <summary>
        /// Search a folder node with private or createsubitem security
        /// </summary>
        /// <param name="nodes"></param>
        /// <returns></returns>
        public TreeListNode SearchFolderNodeAllowed(TreeListNodes nodes)
        {
            if (nodes == null || nodes.Count == 0)
                return null;

            bool isAllowed = false;
            foreach (TreeListNode node in nodes)
            {
                // A folder is accepted with either private or create-sub-item rights; the search
                // goes depth-first and returns the first match.
                isAllowed = DataAccessor.SecurityItemIsAllowedForIdent((IBaseItem)node.Tag, "_Private_");
                if (!isAllowed)
                    isAllowed = DataAccessor.SecurityItemIsAllowedForIdent((IBaseItem)node.Tag, "_CreateSubItems_");
                if (isAllowed)
                    return node;
                TreeListNode childNode = SearchFolderNodeAllowed(node.Nodes);
                if (childNode != null)
                    return childNode;
            }
            return null;
        }


        #endregion
    }
}
