using System;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Interfaces;
using System.ComponentModel;
using System.Collections.Generic;

namespace CloudAdminCommon.Helper
{
    /// <summary>
    /// One connection item used by SMListView. One ContactListItem could have more SMConnectionItems belonging
    /// to it, when more local machine accounts are add to one contact.
    /// </summary>
    public class SMConnectionItem
    {
        // one SMConnectionItem per one machine with one account
        // we need BaseItemID to be able to connect SMConnectionItem to its contact list item
        public Guid Id;
        /// <summary>
        /// Public fields are set by the constructor and then updated by the worker that runs the
        /// operation.
        /// </summary>
        public IConnectionDocument ConnectionDocument;
        public ConnectionParameter ConnectionParam;
        public int SessionID;
        public bool NeedConnect;
        public string[] MessageTexts;
        public SMOperation Operation;
        public SMReturnCode ReturnCode;
        public string ErrorMessage;
        public byte[] OrigShutdownTime;
        public bool Restarted;
        /// <summary>
        /// Defaults to false. The caller marks one item per group.
        /// </summary>
        public bool LastItem;   // used in shutdown operation - the last contact in the group reboots the farm...

        /// <summary>
        /// All derived properties dereference ConnectionParam chains and throw if any link is null.
        /// </summary>
        public string ItemName
        {
            get { return ConnectionParam.BaseItem.Text; }
        }

        public string ServerName
        {
            get { return ConnectionParam.ConnectionProperties.Destination; }
        }

        public string UserName
        {
            get
            {
                // The backslash is added only for a non-empty domain: "CORP" and "admin" give
                // "CORP\admin", and an empty domain gives "admin". A null domain also yields no
                // backslash.
                return (ConnectionParam.CredentialsParameter.CredentialsProperties.Domain + (
                    ConnectionParam.CredentialsParameter.CredentialsProperties.Domain != "" ? "\\" : "")
                    + ConnectionParam.CredentialsParameter.CredentialsProperties.Username);
            }
        }

        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        public byte[] Password
        {
            get
            {
                return ConnectionParam.CredentialsParameter.CredentialsProperties.Password;
            }
        }

        public SMConnectionItem(ConnectionParameter connParams, int sessionID, bool needConnect, string[] messageTexts, SMOperation operation)
        {
            ConnectionParam = connParams;
            // The Id is shared with the contact list item, so several items for one contact have
            // the same Id and it is not unique per item.
            Id = connParams.BaseItem.ItemId; // the "id" is pointer to ContactListItem
            SessionID = sessionID;
            NeedConnect = needConnect;
            MessageTexts = messageTexts;
            Operation = operation;

            // Result fields start in a neutral state so an item that is never processed still
            // reports Unknown with an empty message.
            ReturnCode = SMReturnCode.Unknown;
            ErrorMessage = "";
            OrigShutdownTime = null;
            Restarted = false;
            LastItem = false;
        }
    }

    /// <summary>
    /// SMBackgroundWorker extended by one property - list of connections with connection params
    /// </summary>
    public class SMBackgroundWorker : BackgroundWorker
    {
        // used to hold connection items for threads
        public List<SMConnectionItem> ConnItemList;

        /// <summary>
        /// The list is kept by reference, so the creator and the worker thread see the same items
        /// and their updated results.
        /// </summary>
        public SMBackgroundWorker(List<SMConnectionItem> connItemList)
        {
            this.ConnItemList = connItemList;
        }
    }
}
