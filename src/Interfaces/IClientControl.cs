/*
 * Contract for the control that shows one remote connection. It connects with connection and
 * credential parameters, disconnects, enters and leaves full screen, and reports the remote
 * desktop size. It also raises events for connection changes and window requests, and supplies
 * administration bar and menu items. All of its events use the parameterless
 * ClientEventHandlerDelegate, so handlers receive no details and must query the control itself.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraBars;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.DataObjects;
using CloudAdminCommon.DataObjects;
using DevExpress.Utils.Menu;

namespace CloudAdminCommon.Interfaces
{
    #region Event Delegates

    #endregion
    public interface IClientControl
    {
        #region Methods
        #region Connect/Disconnect
        bool Connect(ConnectionParameter connParams, CredentialsParameter credParams);
        void Disconnect();
        #endregion
        #region Window methods
        void FullScreen();
        void LeaveFullScreen();
        #endregion
        #endregion

        #region Properties
        #region Client desktop size
        int DesktopWidth { get; }
        int DesktopHeight { get; }
        bool SizeAdjusted { get; }
        #endregion
        #endregion

        #region Events
        event ClientEventHandlerDelegate OnConnected;
        event ClientEventHandlerDelegate OnDisconnected;
        event ClientEventHandlerDelegate OnRequestLeaveFullScreen;
        event ClientEventHandlerDelegate OnRequestGoFullScreen;
        event ClientEventHandlerDelegate OnRequestContainerMinimize;
        event ClientEventHandlerDelegate OnConfirmClose;
        #endregion

        List<BarItem> GetAdministrationBarItems(BarManager barManager);
        List<DXMenuItem> AdministrationContextMenuItems { get; }
    }
}
