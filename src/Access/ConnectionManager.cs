using System;
using System.Collections.Generic;
using CloudAdminAPI;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.DataObjects.Providers;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.Providers;
using CloudAdminDataAccess.ConnectionRegistry;
using CloudAdminRES = eltaLix.CloudAdmin.Resources.Language;
using CloudAdminCommon.Dialogs;
using CloudAdminCommon.Interfaces;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using CAAPIHelper = CloudAdminAPI.Helper;
using DaDPP = CloudAdminDataAccess.DataProviders.Protocol;
using DaDC = CloudAdminDataAccess.ExceptionObjects;
using DaDCR = CloudAdminDataAccess.ConnectionRegistry;
using DaDPr = CloudAdminDataAccess.Providers;
using DCDO = CloudAdminCommon.DataObjects;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Access
{
    /// <summary>
    /// Outcome of changing the login user; AlreadyExists is kept apart from Error so callers can
    /// treat a duplicate differently from a failure.
    /// </summary>
    public enum ChangeLoginUserResult
    {
        Successful, AlreadyExists, Error
    }

    /// <summary>
    /// Raised with the connection document the manager acted on.
    /// </summary>
    public delegate void ConnectionManagerEventHandlerDelegate(IConnectionDocument connDoc);
    /// <summary>
    /// Keeps the connection documents open in the main window: the root ids src places items
    /// under, the connections of an item, and what a layout captures of them. With lock status
    /// tracking on, an open connection is recorded in the store as the item's connected state.
    /// Each open and close is written to the connection history.
    /// </summary>
    public class ConnectionManager
    {
        public static readonly Guid ID_CREDENTIALS_ROOT = RootItemIds.Credentials;
        public static readonly Guid ID_FAVORITES_ROOT = RootItemIds.Favorites;
        public static readonly Guid ID_LAYOUTS_ROOT = RootItemIds.Layouts;

        private readonly List<IConnectionDocument> m_Documents = new List<IConnectionDocument>();
        private bool m_SilentClose;

        public event ConnectionManagerEventHandlerDelegate ConnectionOpened;
        public event ConnectionManagerEventHandlerDelegate ConnectionClosed;

        private static DaDPr.StoreUser StoreUser
        {
            get { return new DaDPr.StoreUser { Id = DataAccessor.UserId, Name = System.Threading.Thread.CurrentPrincipal?.Identity?.Name ?? string.Empty }; }
        }

        /// <summary>Keeps an opened connection; its history Start entry carries the comment (the reason given for the connect).</summary>
        public void AddConnection(IConnectionDocument connDoc, string comment = "")
        {
            m_Documents.Add(connDoc);
            if (ConfigDataAccessor.LockStatusSettings.ActivateTracking)
                DaDCR.ConnectionRegistry.Register(DataAccessor.ActiveData, connDoc.ConnectionParams.BaseItem.ItemId, StoreUser);
            AddHistoryLog(connDoc, false, comment);
            ConnectionOpened?.Invoke(connDoc);
        }

        public void RemoveConnection(IConnectionDocument connDoc)
        {
            if (!m_Documents.Remove(connDoc))
                return;
            if (ConfigDataAccessor.LockStatusSettings.ActivateTracking && GetOpenedConnections(connDoc.ConnectionParams.BaseItem.ItemId).Count == 0)
                DaDCR.ConnectionRegistry.Unregister(DataAccessor.ActiveData, connDoc.ConnectionParams.BaseItem.ItemId, StoreUser);
            AddHistoryLog(connDoc, true);
            if (!m_SilentClose)
                ConnectionClosed?.Invoke(connDoc);
        }

        /// <summary>The connection history entry of a start or a disconnect: protocol, destination and user of the connection, and a comment.</summary>
        private static void AddHistoryLog(IConnectionDocument connDoc, bool disconnect, string comment = "")
        {
            DCDO.ConnectionParameter p = connDoc.ConnectionParams;
            CredentialsProperties creds = p.CredentialsParameter?.CredentialsProperties;
            DataAccessor.LogItemAdd(new LogItem
            {
                LogType = LogTypes.Connection, ItemId = p.BaseItem.ItemId, ItemName = p.BaseItem.Text,
                Details = CommonHelper.Helper.SerializerFunctions.GetXmlStringForObject(typeof(ConnectionLogDetails), new ConnectionLogDetails
                {
                    Disconnect = disconnect,
                    ActionType = disconnect ? ConnectionActionTypes.Disconnect : ConnectionActionTypes.Start,
                    ConnectWithUser = creds == null ? string.Empty : creds.Domain + (creds.Domain != "" ? "\\" : "") + creds.Username,
                    ConnectToComputer = p.ConnectionProperties.Destination,
                    ConnectionProtocol = p.ConnectionProperties.Protocol.ToString(),
                    Comment = comment
                })
            });
        }

        /// <summary>The open connection documents of the item.</summary>
        public List<IConnectionDocument> GetOpenedConnections(Guid itemId)
        {
            return m_Documents.FindAll(d => d.ConnectionParams.BaseItem.ItemId == itemId);
        }

        /// <summary>
        /// Closes every open connection; without raiseEvents (a layout restore, which rebuilds the
        /// window anyway) ConnectionClosed is not raised for them.
        /// </summary>
        public void DisconnectAll(bool raiseEvents)
        {
            m_SilentClose = !raiseEvents;
            try
            {
                foreach (IConnectionDocument connDoc in m_Documents.ToArray())
                    connDoc.CloseDocument();
            }
            finally
            {
                m_SilentClose = false;
            }
        }

        /// <summary>The names of the open connections, in the order they were opened.</summary>
        public List<string> GetOpenedConnectionsExtAppsNames()
        {
            return m_Documents.ConvertAll(d => d.ConnectionParams.BaseItem.Text);
        }

        /// <summary>What reopens the open connections (item, place, protocol, credentials).</summary>
        public List<ConnStateParams> GetRestoreConnectionExtAppOptions()
        {
            return m_Documents.ConvertAll(d => new ConnStateParams(d.ConnectionParams));
        }
    }
}
