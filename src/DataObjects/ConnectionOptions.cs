using System;
using CloudAdminAPI.DataObjects;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Overrides for one connect: each Set flag says whether its value is applied.
    /// </summary>
    [Serializable]
    public class ConnectionOptions
    {
        public bool SetConsole = false;
        public bool Console = false;
        public bool SetConnectIP = false;
        public bool SetCreds = false;
        public Guid CredentialsId = Guid.Empty;
        public bool SetProtocol = false;
        public ConnectionProtocols Protocol;
        public bool SetPlace = false;
        public ConnectionPlace Place;
    }
}
