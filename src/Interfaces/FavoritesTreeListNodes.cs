/*
 * Two contracts. One lets a plug-in add "connect as" entries for an item and a favorites item,
 * both as context menu items and as toolbar bar items. The other exposes a tree control's list,
 * builder, selection, menu states, commands and node refresh.
 */
using CloudAdminAPI.Interfaces;
using System;
using System.Collections.Generic;
using CloudAdminResources = eltaLix.CloudAdmin.Resources.Language;
using CloudAdminCommonResources = eltaLix.CloudAdmin.Resources.LanguageCommon;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;

namespace CloudAdminCommon.Interfaces
{
    public interface IPlugInConnectAsMenuExtension
    {
        /// <summary>
        /// Both methods take the same pair of items. This one returns context menu items, and the
        /// next returns bar items.
        /// </summary>
        List<DevExpress.Utils.Menu.DXMenuItem> GetPlugInConnectAsExtensionMenuItems(IBaseItem item, IBaseItem favItem);
        List<CloudAdminCommon.Helper.CustomBarItem> GetPlugInConnectAsExtensionBarItems(IBaseItem item, IBaseItem favItem);
    }

    public interface IXtraTreeBaseControl
    {
        TreeListBuilder TreeListBuilder { get; }
        DevExpress.XtraTreeList.TreeList TreeList { get;}
        void ExecuteCommand(String command, Object details);
        List<Guid> SelectedNodeIds { get; }
        TreeListNodeMenuState MenuStates { get; }
        void NewItemClick(CloudAdminAPI.Interfaces.INodeType nodeType);
        void RefreshCurrentNode(IBaseItem baseItem);
        void RefreshNode(IBaseItem baseItem);
    }
}
