/*
 * Types for session monitoring: session states, operations and their return codes, shutdown reason
 * flags, callbacks for list changes, finished refreshes and finished operations, and one shared
 * watcher that keeps a host and login for each connection. SetConnection writes a connection's
 * entry while holding a lock on the dictionary, so calls from several threads do not corrupt it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.Runtime.InteropServices;
using CloudAdminAPI.Helper;
using CloudAdminAPI.ExceptionHandling;
using CloudAdminAPI.Interfaces;

namespace CloudAdminCommon.Helper
{
    #region Event Delegates

    public enum SessionState { Active, Disconnected };
    public enum SMOperation { Shutdown, Restart, LogOff, SendMessage }
    /// <summary>
    /// Unknown is -1, so OK is 0, Error 1, WaitTimeOut 2 and Cancel 3.
    /// </summary>
    public enum SMReturnCode { Unknown = -1, OK, Error, WaitTimeOut, Cancel };

    /// <summary>
    /// The two OTHER values are zero and add no bits, so OR-ing PLANNED with MAJOR_OTHER still
    /// gives 0x80000000.
    /// </summary>
    [Flags]
    public enum ShutdownReason : uint
    {
        // major reasons
        SHTDN_REASON_MAJOR_OTHER = 0x00000000,

        SHTDN_REASON_MINOR_OTHER = 0x00000000,
        SHTDN_REASON_FLAG_PLANNED = 0x80000000,
    }

    public delegate void SessionListChangedDelegate(Guid connId);
    public delegate void SessionWatcherRefreshCompletedDelegate(List<Guid> connIds, Hashtable errorMessages, object userParam);
    public delegate void OperationCompletedDelegate(Guid connId, string itemName, SMOperation operation, SMReturnCode retCode, string errorMessage, bool needConnect, bool lastItem);
    #endregion
    /// <summary>
    /// The session monitor: it knows, per connection, the host and the login it watches the
    /// host's sessions with.
    /// </summary>
    public class SessionWatcher
    {
        /// <summary>
        /// Holds one login per connection id.
        /// </summary>
        private readonly Dictionary<Guid, SMConnectionLogin> m_Logins = new Dictionary<Guid, SMConnectionLogin>();

        /// <summary>
        /// Every caller shares this one instance and its login table.
        /// </summary>
        public static SessionWatcher Instance { get; } = new SessionWatcher();

        /// <summary>Takes over a connection's host and login (password encrypted) after its properties were saved.</summary>
        public void SetConnection(Guid connId, string destination, string user, byte[] password)
        {
            lock (m_Logins)
            {
                // The indexer replaces an entry for an id already present, where Add would throw.
                m_Logins[connId] = new SMConnectionLogin { Destination = destination, User = user, Password = password };
            }
        }

        private class SMConnectionLogin
        {
            public string Destination;
            public string User;
            public byte[] Password;
        }
    }
}
