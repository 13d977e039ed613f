using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;

namespace CloudAdminAPI.Interfaces
{
    /// <summary>
    /// The main window's services, set by the host in DesktopAccessor.DesktopInterface.
    /// </summary>
    public interface IDesktopInterface
    {
        IWin32Window MainWindow { get; }
        void ExitApp();
        void RestartApp();
        /// <summary>Switches the extended keyboard shortcuts on or off.</summary>
        void OnChangeHookManager(bool active);
        void OnChangeStatusBar(bool hide);
        void LayoutSettingsChanged();
        /// <summary>
        /// Shows the properties dialog for an item. Returns the item's id when the dialog was
        /// saved, Guid.Empty when it was cancelled.
        /// </summary>
        Guid OpenPropertiesDialog(IWin32Window owner, IBaseItem item, bool modal);
        /// <summary>Reloads the children of an item in the navigation tree.</summary>
        void RefreshNodeChilds(IBaseItem item);
        string SaveBarLayoutToXml();
        /// <summary>
        /// Replaces the docking layout with the given XML and reopens the listed connections
        /// (CloudAdminCommon's ConnStateParams).
        /// </summary>
        void RestoreDockingLayout(string layoutXml, IEnumerable<object> restoreConnections);
        void SetCurrentNavigationView(ViewType viewType, string data);
        string GetCurrentNavigationView(ViewType viewType);
    }

    /// <summary>
    /// Shows and logs messages for the user; set by the host in MessagesAccessor.Messages.
    /// owner may be null.
    /// </summary>
    public interface IMessages
    {
        void AddMessage(IWin32Window owner, MessageTypes messageType, string text);
        void AddMessage(IWin32Window owner, MessageTypes messageType, string caption, string text);
        void AddMessage(IWin32Window owner, MessageTypes messageType, string text, Exception exception);
        /// <summary>showPopup false only logs the message.</summary>
        void AddMessage(IWin32Window owner, MessageTypes messageType, string text, Exception exception, bool showPopup);
        void AddMessage(IWin32Window owner, MessageTypes messageType, string caption, string text, Exception exception);
    }
}
