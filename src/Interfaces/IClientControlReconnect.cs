/*
 * Reconnect support for a client control: reconnecting, closing on disconnect and reusing the
 * existing position. A second interface sets the credentials for a reconnect.
 */
using System;
using CloudAdminAPI.Interfaces;

namespace CloudAdminCommon.Interfaces
{
    #region Event Delegates

    #endregion
    public interface IClientControlReconnect
    {
        bool Reconnect();
        bool CloseOnDisconnect { get; }
        Boolean ConnectUsingExistingPosition { set; get; }
    }

    public interface IClientControlReconnectSetCreds
    {
        CloudAdminCommon.DataObjects.CredentialsParameter ReconnectCredentials { set; }
    }
}
