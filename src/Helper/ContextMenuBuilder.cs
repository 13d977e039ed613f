/*
 * Builds DevExpress menus from the item tree held by DataAccessor: an external-application menu
 * and a connect-as credentials menu, each in two flavours, one for DXSubMenuItem popup menus and
 * one for BarSubItem bar menus. Each builder reads the children of a start item, skips non-private
 * items the user lacks "_Read_" access to, and recurses into folder nodes so the menu mirrors the
 * folder tree. Leaf items carry the item id in Tag and raise the caller's handler. The connect-as
 * builders put fixed entries, last-used credentials and plugin entries ahead of the tree, and only
 * the outermost call can add them, because recursion passes false for every such flag.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using CloudAdminAPI;
using BaseIds = CloudAdminAPI.BaseIds;
using CloudAdminCommon.Access;
using CloudAdminAPI.Interfaces;
using CloudAdminResources;
using CloudAdminCommon.DataObjects;
using Resources = CloudAdminCommon.Properties.Resources;
using System.Windows.Forms;

namespace CloudAdminCommon.Helper
{
    /// <summary>
    /// All members are static and the class keeps no state between calls.
    /// </summary>
    public class ContextMenuBuilder
    {
        /// <summary>
        /// Fills a popup submenu with the application items below startBaseItem; a null start item
        /// leaves startItem unchanged. Nothing is cleared here, so new entries are appended after
        /// whatever startItem already holds.
        /// </summary>
        public static void BuildConnectExtAppMenu(DXSubMenuItem startItem, IBaseItem startBaseItem, EventHandler itemClickEvent)
        {
            if (startBaseItem == null)
            {
                return;
            }

            // The menu's own image and caption come from the start item, so each recursive call
            // labels a folder submenu with that folder's text and image.
            startItem.ImageOptions.SvgImage = ImagesAccessor.GetSvgImage(startBaseItem.ImageId);
            startItem.Caption = startBaseItem.Text;

            // build the submenu items
            foreach (IBaseItem bi in DataAccessor.BaseItemGetChilds(startBaseItem.ItemId))
            {
                // check if user is allowed to see folder
                if (!bi.Private && !DataAccessor.SecurityItemIsAllowedForIdent(bi, "_Read_"))
                {
                    // Private items skip the permission check and are always listed; for other
                    // items, missing read access hides the item and, for a folder, its whole
                    // subtree.
                    continue;
                }

                DXMenuItem mi;

                // Only FolderApplications nodes become submenus; every other node type becomes a
                // clickable leaf.
                if (bi.NodeTypeId == BaseIds.NodeTypeIds.FolderApplications)
                {
                    mi = new DXSubMenuItem(bi.Text);
                }
                else
                {
                    mi = new DXMenuItem(bi.Text);
                }

                // The item id goes into Tag so the click handler can tell from the sender which
                // item was chosen.
                mi.Tag = bi.ItemId;
                mi.ImageOptions.SvgImage = ImagesAccessor.GetSvgImage(bi.ImageId);

                // if folder node found
                if (bi.NodeTypeId == BaseIds.NodeTypeIds.FolderApplications)
                {
                    // Recursion fills the new submenu from the folder's children; an empty or
                    // fully hidden folder still appears as a submenu with no entries.
                    BuildConnectExtAppMenu((DXSubMenuItem)mi, bi, itemClickEvent); // call recoursively
                }
                else
                {
                    // Folders get no click handler; only leaves raise itemClickEvent.
                    mi.Click += itemClickEvent.Invoke;
                }

                startItem.Items.Add(mi);
            }
        }

        /// <summary>
        /// Bar-menu version of the same build: folders become BarSubItems and other nodes
        /// BarButtonItems, with itemClickEvent attached to buttons only.
        /// </summary>
        public static void BuildConnectExtAppMenu(BarSubItem startItem, IBaseItem startBaseItem, ItemClickEventHandler itemClickEvent)
        {
            if (startBaseItem == null)
            {
                return;
            }

            // Clearing first means calling this again on the same bar item rebuilds it instead of
            // appending a second copy of every link.
            startItem.ItemLinks.Clear();
            startItem.ImageOptions.SvgImage = ImagesAccessor.GetSvgImage(startBaseItem.ImageId);
            startItem.Caption = startBaseItem.Text;

            // build the submenu items
            foreach (IBaseItem bi in DataAccessor.BaseItemGetChilds(startBaseItem.ItemId))
            {
                // check if user is allowed to see folder
                if (!bi.Private && !DataAccessor.SecurityItemIsAllowedForIdent(bi, "_Read_"))
                {
                    continue;
                }

                // if folder node found
                if (bi.NodeTypeId == BaseIds.NodeTypeIds.FolderApplications)
                {
                    // create a submenu
                    BarSubItem sub = new BarSubItem();
                    sub.Caption = bi.Text;
                    sub.Tag = bi.ItemId;
                    sub.ImageOptions.SvgImage = ImagesAccessor.GetSvgImage(bi.ImageId);
                    // The submenu is linked before its recursive fill; the recursive call then
                    // sets the same caption and image again from bi and clears its still-empty
                    // links.
                    startItem.ItemLinks.Add(sub);
                    BuildConnectExtAppMenu(sub, bi, itemClickEvent); // call recoursively
                }
                else
                {
                    // create a normal button
                    BarButtonItem bb = new BarButtonItem();
                    bb.Caption = bi.Text;
                    bb.Tag = bi.ItemId;
                    bb.ImageOptions.SvgImage = ImagesAccessor.GetSvgImage(bi.ImageId);
                    bb.ItemClick += itemClickEvent;
                    startItem.ItemLinks.Add(bb);
                }
            }
        }

        /// <summary>
        /// Fills a popup connect-as menu in this order: optional None, Custom and Browse entries,
        /// an optional last-used submenu, optional plugin items, then the credential tree below
        /// startBaseItem. The fixed and last-used entries always raise ConnectAsEvent; tree leaves
        /// raise ConnectAsEvent when forConnections is true and StartAsEvent otherwise.
        /// </summary>
        public static void BuildConnectAsMenu(DXSubMenuItem startButtonItem, 
            IBaseItem connectionItem,
            IBaseItem startBaseItem,
            bool createNoneItem, 
            bool createCustomItem, 
            bool createBrowseItem, 
            bool createLastUsedItem,
            bool createAdditionalConnectAsMenu,
            bool forConnections, 
            EventHandler ConnectAsEvent,
            EventHandler StartAsEvent)
        {
            // Existing entries are dropped, so each call rebuilds the menu from scratch.
            startButtonItem.Items.Clear();

            // set the image
            try
            {
                // A null start item shows the credentials root image. Any exception from the image
                // lookup is swallowed so the menu is still built, and the button keeps whatever
                // image it had.
                if (startBaseItem == null)
                {
                    startButtonItem.ImageOptions.SvgImage = ImagesAccessor.GetSvgImage(BaseIds.ImageIds.RootCredentials);
                }
                else
                {
                    startButtonItem.ImageOptions.SvgImage = ImagesAccessor.GetSvgImage(startBaseItem.ImageId);
                }
            }
            catch (Exception)
            {
            }

            // add none menu item image
            if (createNoneItem)
            {
                DXMenuItem micp = new DXMenuItem(Resources.None);
                micp.ImageOptions.SvgImage = SvgImages.Forbidden;
                // The fixed entries are told apart only by Tag: Guid.Empty here and two fixed Guid
                // constants for Custom and Browse, the same values the bar version uses.
                micp.Tag = Guid.Empty;
                micp.Click += ConnectAsEvent;
                startButtonItem.Items.Add(micp);
            }

            // add custom menu item image
            if (createCustomItem)
            {
                DXMenuItem mic = new DXMenuItem(Resources.Custom);
                mic.ImageOptions.SvgImage = SvgImages.CredPriv;
                mic.Tag = new Guid("99999999-9999-9999-9999-999999999999");
                mic.Click += ConnectAsEvent;
                startButtonItem.Items.Add(mic);
            }

            // add browse menu item image
            if (createBrowseItem)
            {
                DXMenuItem mib = new DXMenuItem(CloudAdminResources.Resources.ButtonBrowse);
                mib.ImageOptions.SvgImage = SvgImages.BrowseCreds;
                mib.Tag = new Guid("99999999-9999-9999-9999-888888888888");
                mib.Click += ConnectAsEvent;
                startButtonItem.Items.Add(mib);
            }

            // add last used creds
            if (createLastUsedItem)
            {
                DXSubMenuItem mi = new DXSubMenuItem(Resources.MenuItem_ConnectAsLastUsed);
                mi.ImageOptions.SvgImage = SvgImages.Logs;
                startButtonItem.Items.Add(mi);

                // A null last-used list still leaves the empty submenu in place.
                List<LastUsedCredsParameter> lucp = ConfigDataAccessor.InternalSettings.LastUsedCredsItems;
                if (lucp != null)
                {
                    foreach (LastUsedCredsParameter p in lucp)
                    {
                        DXMenuItem mii = new DXMenuItem(p.DisplayName);
                        // An entry with a real Id is tagged with that Guid; an entry with
                        // Guid.Empty is tagged with its Props object and captioned with the user
                        // name plus the Custom label, so the handler may find either a Guid or a
                        // properties object in Tag.
                        if (!p.Id.Equals(Guid.Empty))
                        {
                            mii.Caption = p.DisplayName;
                            mii.Tag = p.Id;
                        }
                        else
                        {
                            mii.Caption = p.Props.Username + " (" + Resources.Custom + ")";
                            mii.Tag = p.Props;
                        }
                        mii.Click += ConnectAsEvent;
                        mi.Items.Add(mii);
                    }
                }
            }

            // check for additional menu items
            if (createAdditionalConnectAsMenu)
            {
                // get additional items from plugins
                foreach (var mi in PlugInAccessor.GetExtensionConnectAsMenuItemsForNode(connectionItem, null, null))
                {
                    // Plugin items are added as returned, after the fixed entries and before the
                    // credential tree.
                    startButtonItem.Items.Add(mi);
                }
            }

            // Without a start item only the entries above are shown and no credential tree is
            // read.
            if (startBaseItem == null)
            {
                return;
            }

            // Marks the first visible tree item so a separator starts the credentials group. Each
            // recursive call has its own flag, so the first item of every folder submenu also
            // begins a group.
            bool firstCredItem = true;

            // add all items to connect menu
            List<IBaseItem> childItems = DataAccessor.BaseItemGetChilds(startBaseItem.ItemId);
            if (childItems != null)
            {
                foreach (IBaseItem bi in childItems)
                {
                    // check if user is allowed to see folder
                    if (!bi.Private && !DataAccessor.SecurityItemIsAllowedForIdent(bi, "_Read_"))
                    {
                        continue;
                    }

                    DXMenuItem mi;

                    if (bi.NodeTypeId == BaseIds.NodeTypeIds.FolderCredentials)
                    {
                        mi = new DXSubMenuItem(bi.Text);
                    }
                    else
                    {
                        mi = new DXMenuItem(bi.Text);
                    }

                    mi.BeginGroup = firstCredItem; 
                    firstCredItem = false;

                    mi.Tag = bi.ItemId;
                    mi.ImageOptions.SvgImage = ImagesAccessor.GetSvgImage(bi.ImageId);

                    // if folder node found
                    if (bi.NodeTypeId == BaseIds.NodeTypeIds.FolderCredentials)
                    {
                        // Recursion passes false for the fixed, last-used and plugin flags, so
                        // those entries appear only in the outermost menu; connectionItem,
                        // forConnections and both handlers carry through unchanged.
                        BuildConnectAsMenu((DXSubMenuItem)mi, connectionItem, bi, false, false, false, false, false, forConnections, ConnectAsEvent, StartAsEvent); // call recoursively
                    }
                    else
                    {
                        if (forConnections)
                        {
                            mi.Click += ConnectAsEvent;
                        }
                        else
                        {
                            mi.Click += StartAsEvent;
                        }
                    }

                    startButtonItem.Items.Add(mi);
                }
            }
        }

        /// <summary>
        /// Links a plugin bar item and, when it is a BarSubItem, its sub items depth first; sub
        /// items listed under any other item type are ignored.
        /// </summary>
        private static void AddCustomBarItem(BarSubItem startItem, CustomBarItem item)
        {
            startItem.ItemLinks.Add(item.Item);
            if (item.SubItems != null && item.Item is BarSubItem)
            {
                foreach (CustomBarItem i in item.SubItems) 
                {
                    AddCustomBarItem((BarSubItem)item.Item, i);
                }
            }
        }

        /// <summary>
        /// Bar-menu counterpart of the popup connect-as builder, with the same entry order, tags
        /// and handler choice; sourceCopntrol is handed to the plugin query and passed down in
        /// recursion.
        /// </summary>
        public static void BuildConnectAsMenu(BarSubItem startButtonItem,
            IBaseItem connectionItem,
            IBaseItem startBaseItem,
            bool createNoneItem,
            bool createCustomItem,
            bool createBrowseItem,
            bool createLastUsedItem,
            bool createAdditionalConnectAsMenu,
            bool forConnections, 
            ItemClickEventHandler ConnectAsEvent,
            ItemClickEventHandler StartAsEvent,
            Control sourceCopntrol)
        {
            startButtonItem.ItemLinks.Clear();

            // set the image
            try
            {
                if (startBaseItem == null)
                {
                    startButtonItem.ImageOptions.SvgImage = ImagesAccessor.GetSvgImage(BaseIds.ImageIds.RootCredentials);
                }
                else
                {
                    startButtonItem.ImageOptions.SvgImage = ImagesAccessor.GetSvgImage(startBaseItem.ImageId);
                }
            }
            catch (Exception)
            {
            }

            // One variable is reused for the fixed entries; each branch assigns a fresh item
            // before linking it.
            BarItem bi;

            // add none menu item image
            if (createNoneItem)
            {
                bi = new BarButtonItem();
                bi.Caption = Resources.None;
                bi.ImageOptions.SvgImage = SvgImages.Forbidden;
                bi.Tag = Guid.Empty;
                bi.ItemClick += ConnectAsEvent;
                startButtonItem.ItemLinks.Add(bi);
            }

            // add custom menu item image
            if (createCustomItem)
            {
                bi = new BarButtonItem();
                bi.Caption = Resources.Custom;
                bi.ImageOptions.SvgImage = SvgImages.CredPriv;
                bi.Tag = new Guid("99999999-9999-9999-9999-999999999999");
                bi.ItemClick += ConnectAsEvent;
                startButtonItem.ItemLinks.Add(bi);
            }

            // add browse menu item image
            if (createBrowseItem)
            {
                bi = new BarButtonItem();
                bi.Caption = CloudAdminResources.Resources.ButtonBrowse;
                bi.ImageOptions.SvgImage = SvgImages.BrowseCreds;
                bi.Tag = new Guid("99999999-9999-9999-9999-888888888888");
                bi.ItemClick += ConnectAsEvent;
                startButtonItem.ItemLinks.Add(bi);
            }

            // add last used creds
            if (createLastUsedItem)
            {
                // The last-used submenu is linked first and filled afterwards through a cast back
                // to BarSubItem.
                bi = new BarSubItem();
                bi.Caption += Resources.MenuItem_ConnectAsLastUsed;
                bi.ImageOptions.SvgImage = SvgImages.Logs;
                startButtonItem.ItemLinks.Add(bi);

                List<LastUsedCredsParameter> lucp = ConfigDataAccessor.InternalSettings.LastUsedCredsItems; 
                if (lucp != null)
                {
                    foreach (LastUsedCredsParameter p in lucp)
                    {
                        BarItem mi = new BarButtonItem();
                        mi.Caption = p.DisplayName;
                        // Same tagging rule as the popup version: a Guid for entries with an Id,
                        // the Props object for entries without one.
                        if (!p.Id.Equals(Guid.Empty))
                        {
                            mi.Caption = p.DisplayName;
                            mi.Tag = p.Id;
                        }
                        else
                        {
                            mi.Caption = p.Props.Username + " (" + Resources.Custom + ")";
                            mi.Tag = p.Props;
                        }
                        mi.ItemClick += ConnectAsEvent;
                        ((BarSubItem)bi).ItemLinks.Add(mi);
                    }
                }
            }

            // check for additional menu items
            if (createAdditionalConnectAsMenu)
            {
                // get additional items from plugins
                foreach (var item in PlugInAccessor.GetExtensionConnectAsBarItemsForNode(connectionItem, sourceCopntrol, null))
                {
                    // Plugin items go through AddCustomBarItem so nested plugin submenus are
                    // linked as well.
                    AddCustomBarItem(startButtonItem, item);
                }
            }

            if (startBaseItem == null)
            {
                return;
            }

            // add all items to connect menu
            List<IBaseItem> childItems = DataAccessor.BaseItemGetChilds(startBaseItem.ItemId);
            if (childItems != null)
            {
                foreach (IBaseItem bic in childItems)
                {
                    // check if user is allowed to see folder
                    if (!bic.Private && !DataAccessor.SecurityItemIsAllowedForIdent(bic, "_Read_"))
                    {
                        continue;
                    }

                    BarItem mi;

                    if (bic.NodeTypeId == BaseIds.NodeTypeIds.FolderCredentials)
                    {
                        mi = new BarSubItem();
                    }
                    else
                    {
                        mi = new BarButtonItem();
                    }
                    mi.Caption = bic.Text;
                    mi.Tag = bic.ItemId;
                    mi.ImageOptions.SvgImage = ImagesAccessor.GetSvgImage(bic.ImageId);
                    // Each tree item is linked before a folder is filled recursively, and no group
                    // separator is set on the first tree item here.
                    startButtonItem.ItemLinks.Add(mi);

                    // if folder node found
                    if (bic.NodeTypeId == BaseIds.NodeTypeIds.FolderCredentials)
                    {
                        BuildConnectAsMenu((BarSubItem)mi, connectionItem, bic, false, false, false, false, false, forConnections, ConnectAsEvent, StartAsEvent, sourceCopntrol); // call recoursively
                    }
                    else
                    {
                        if (forConnections)
                        {
                            mi.ItemClick += ConnectAsEvent;
                        }
                        else
                        {
                            mi.ItemClick += StartAsEvent;
                        }
                    }
                }
            }
        }
    }
}
