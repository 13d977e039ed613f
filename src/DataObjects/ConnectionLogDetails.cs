/*
 * A serializable record of one connection event: action type (Connect by default), a disconnect
 * flag, the user, computer and protocol, and a comment; the strings start empty rather than null.
 */
using System;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class ConnectionLogDetails
    {
        public Boolean Disconnect;
        public ConnectionActionTypes ActionType = ConnectionActionTypes.Connect;
        public string ConnectWithUser = String.Empty;
        public string ConnectToComputer = String.Empty;
        public string ConnectionProtocol = String.Empty;
        public string Comment = String.Empty;
    }
}
