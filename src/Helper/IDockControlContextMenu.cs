/*
 * Lets a docked control supply the DevExpress menu items its context menu shows.
 */
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils.Menu;
using System.Collections.Generic;

namespace CloudAdminCommon.Helper
{
    public interface IDockControlContextMenu
    {
        List<DXMenuItem> ContextMenuItems { get; }
    }
}
