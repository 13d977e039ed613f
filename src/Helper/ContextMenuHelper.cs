/*
 * Links extension menu items to the control they were opened from, and turns a clicked menu item
 * back into the ids of the items selected in that control. The
 * SetSourceControlForExtensionMenuList overloads store the control in each item's Tag as
 * CustomMenuItemData; the selection readers later cast the sender's Tag to that type, so those
 * overloads must have run on the menu first. Tree selections are mapped through GetTargetId, which
 * reads the shared NavigationTreeListBuilder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CloudAdminAPI;
using BaseIds = CloudAdminAPI.BaseIds;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using CloudAdminCommon.Controls;

namespace CloudAdminCommon.Helper
{
    public class ContextMenuHelper
    {
        #region static properties

        /// <summary>
        /// GetTargetId reads this builder's linked-items map without a null check, so it must be
        /// assigned before any tree selection is resolved.
        /// </summary>
        public static TreeListBuilder NavigationTreeListBuilder = null;

        #endregion

        #region public methods

        /// <summary>
        /// Walks the items depth first. An item already tagged with CustomMenuItemData only gets
        /// its SourceControl updated, so repeated calls never wrap a tag twice; any other tag, null
        /// included, is wrapped together with the source control.
        /// </summary>
        public static void SetSourceControlForExtensionMenuList(List<DXMenuItem> items, Control source)
        {
            if (items == null)
            {
                return;
            }

            foreach (DXMenuItem i in items)
            {
                // set source control for custom menu item data
                if (i.Tag is CustomMenuItemData)
                {
                    ((CustomMenuItemData)i.Tag).SourceControl = source;
                }
                else
                {
                    i.Tag = new CustomMenuItemData(source, i.Tag);
                }

                // find submenus
                if (i is DXSubMenuItem)
                {
                    SetSourceControlForExtensionMenuList(((DXSubMenuItem)i).Items, source);
                }
            }
        }

        /// <summary>
        /// Same walk for a DXMenuItemCollection, which is also the overload that submenu recursion
        /// reaches.
        /// </summary>
        public static void SetSourceControlForExtensionMenuList(DXMenuItemCollection items, Control source)
        {
            if (items == null)
            {
                return;
            }

            foreach (DXMenuItem i in items)
            {
                // set source control for custom menu item data
                if (i.Tag is CustomMenuItemData)
                {
                    ((CustomMenuItemData)i.Tag).SourceControl = source;
                }
                else
                {
                    i.Tag = new CustomMenuItemData(source, i.Tag);
                }

                // find submenus
                if (i is DXSubMenuItem)
                {
                    SetSourceControlForExtensionMenuList(((DXSubMenuItem)i).Items, source);
                }
            }
        }

        /// <summary>
        /// Bar-item version; it tags each CustomBarItem's Item and descends only into non-empty
        /// SubItems lists.
        /// </summary>
        public static void SetSourceControlForExtensionMenuList(List<CustomBarItem> items, Control source)
        {
            if (items == null)
            {
                return;
            }

            foreach (CustomBarItem i in items)
            {
                // set source control for custom menu item data
                if (i.Item.Tag is CustomMenuItemData)
                {
                    ((CustomMenuItemData)i.Item.Tag).SourceControl = source;
                }
                else
                {
                    i.Item.Tag = new CustomMenuItemData(source, i.Item.Tag);
                }

                // find submenus
                if (i.SubItems != null && i.SubItems.Count > 0)
                {
                    SetSourceControlForExtensionMenuList(i.SubItems, source);
                }
            }
        }

        /// <summary>
        /// For a DXMenuItem sender, returns ids of the nodes or rows selected in its source
        /// control; any other sender or control type yields an empty list. The Tag cast throws when
        /// the tag is not CustomMenuItemData.
        /// </summary>
        public static List<Guid> GetSelectedIdsFromSender(object sender)
        {
            if (sender is DXMenuItem)
            {
                CustomMenuItemData d = (CustomMenuItemData)((DXMenuItem)sender).Tag;

                // Tree nodes carry their IBaseItem in Tag, and each goes through GetTargetId, so
                // linked nodes and favorites links yield their target id.
                if (d.SourceControl is TreeList)
                {
                    List<Guid> targetIds = new List<Guid>();

                    foreach (TreeListNode i in ((TreeList)d.SourceControl).Selection)
                    {
                        targetIds.Add(GetTargetId((CloudAdminAPI.Interfaces.IBaseItem)i.Tag));
                    }

                    return targetIds;
                }
                else if (d.SourceControl is GridControl)
                {
                    // Only the grid's first view is read and it must be a GridView; ids come from
                    // the ItemId column as stored, without GetTargetId.
                    GridView view = (GridView)((GridControl)d.SourceControl).Views[0];
                    List<Guid> targetIds = new List<Guid>();

                    foreach (int rowHandle in view.GetSelectedRows())
                    {
                        Guid itemId = CommonHelper.Helper.Helper.GetGuidFromDataRow(view.GetDataRow(rowHandle), "ItemId");

                        targetIds.Add(itemId);
                    }

                    return targetIds;
                }
            }

            return new List<Guid>();
        }

        /// <summary>
        /// Returns the id of the item a tree node's item stands for: the item of a linked node, the
        /// target of a favorites link, else the item's own id.
        /// </summary>
        public static Guid GetTargetId(IBaseItem item)
        {
            // replace linked id
            if (NavigationTreeListBuilder.m_LinkedItems.ContainsKey(item.ItemId))
            {
                return NavigationTreeListBuilder.m_LinkedItems[item.ItemId];
            }
            else if (item.NodeTypeId == CloudAdminAPI.BaseIds.NodeTypeIds.FavoritesLink)
            {
                // ExternalId must hold a Guid string here; any other text makes the Guid
                // constructor throw.
                return new Guid(item.ExternalId);
            }
            return item.ItemId;
        }

        /// <summary>
        /// Collects ids of children with the given node type. For a tree source, TreeListHelper
        /// collects them and onlyVisible applies; for any other source, direct children of each
        /// selected id are read from DataAccessor and onlyVisible is not used. For example, two
        /// selected grid rows that each have one matching child give two ids.
        /// </summary>
        public static List<Guid> GetSelectedChildIdsFromSender(object sender, Guid nodeTypeId, bool onlyVisible)
        {
            List<Guid> targetIds = new List<Guid>();

            // selction is treelist
            if (sender is DXMenuItem)
            {
                CustomMenuItemData d = (CustomMenuItemData)((DXMenuItem)sender).Tag;

                if (d.SourceControl is TreeList)
                {
                    targetIds = TreeListHelper.GetNodeChildIdsByType(((TreeList)d.SourceControl).Selection, targetIds, nodeTypeId, onlyVisible);

                    return targetIds;
                }
            }

            // selection is not treelist
            foreach (Guid id in ContextMenuHelper.GetSelectedIdsFromSender(sender))
            {
                foreach (IBaseItem item in DataAccessor.BaseItemGetChilds(id))
                {
                    if (item.NodeTypeId.Equals(nodeTypeId))
                    {
                        targetIds.Add(item.ItemId);
                    }
                }
            }

            return targetIds;
        }

        #endregion
    }
}
