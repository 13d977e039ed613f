/*
 * Applies stored view and layout settings to the desktop's main window. Each method reads an XML
 * property block of the given item through DataAccessor, deserializes it and passes the result to
 * the desktop interface. Loading a layout also restores window placement and disconnects open
 * connections while immediate saving is suspended.
 */
using System;
using CloudAdminAPI;
using BaseIds = CloudAdminAPI.BaseIds;
using CloudAdminCommon.DataObjects;  
using CommonHelper.Helper;
using CloudAdminAPI.Interfaces;

namespace CloudAdminCommon.Access
{
    public class LayoutViewManager
    {
        public static void ActivateView(IBaseItem baseItem)
        {
            String xml = DataAccessor
                            .PropertiesGet(baseItem,
                                            BaseIds.NodeTypeIds.View,
                                            BaseIds.NodeRolePropertyIds.View_General);

            // The View_General XML becomes a ViewProperties object, and its ViewType and Data
            // select the navigation view.
            ViewProperties props = (ViewProperties)SerializerFunctions.GetObjectFromXmlString(typeof(ViewProperties), xml);

            CloudAdminAPI.Access.DesktopAccessor
                            .DesktopInterface
                            .SetCurrentNavigationView(props.ViewType, props.Data);
        }

        public static void LoadLayout(IBaseItem baseItem)
        {
            String xml = DataAccessor
                            .PropertiesGet(baseItem, 
                                            BaseIds.NodeTypeIds.Layout, 
                                            BaseIds.NodeRolePropertyIds.Layout_General);

            LayoutProperties props = (LayoutProperties)SerializerFunctions.GetObjectFromXmlString(typeof(LayoutProperties), xml);

            // A null properties object or an empty LayoutXml only shows a hint message on the main
            // window, and leaves the window and the connections untouched.
            if (props == null || String.IsNullOrEmpty(props.LayoutXml))
            {
                CloudAdminAPI.Access.MessagesAccessor
                                .Messages
                                .AddMessage(CloudAdminAPI.Access.DesktopAccessor.DesktopInterface.MainWindow,
                                            CloudAdminAPI.Access.MessageTypes.Hint,
                                            "Rocket Remote Desktop 2025 (X64)",
                                            Properties.Resources.LayoutRestoreEmpty);
                return;

            }
            Helper.WindowsFormPropertiesHelper.LoadWindowProperties(CloudAdminAPI.Access.DesktopAccessor.DesktopInterface.MainWindow,
                                                                    props.WindowProperties);

            // Runs after the window properties have been applied, so the check sees the restored
            // position.
            Helper.WindowsFormPropertiesHelper.CheckForValidScreen(CloudAdminAPI.Access.DesktopAccessor.DesktopInterface.MainWindow,
                                                                    props.WindowProperties);
            
            // The flags are raised before DisconnectAll and RestoreDockingLayout and lowered only
            // after both, so they stay set for the whole span in which connections close and the
            // layout is rebuilt.
            ConfigDataAccessor.PauseSaveLayoutAndConnectionsImmediately = true;
            ConfigDataAccessor.RestoreLayoutByUserAction = true;
            ConnectionManagerAccessor.ConnectionManager.DisconnectAll(false);
            CloudAdminAPI.Access.DesktopAccessor.DesktopInterface.RestoreDockingLayout(props.LayoutXml, props.RestoreConnections);
            ConfigDataAccessor.PauseSaveLayoutAndConnectionsImmediately = false;
            // Both flags are cleared afterwards.
            ConfigDataAccessor.RestoreLayoutByUserAction = false;
        }
    }
}
