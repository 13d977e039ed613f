/*
 * Stores a show-again flag and the last login message Guid, empty by default.
 */
using System;

namespace CloudAdminCommon.DataObjects
{
    public class UserMessagesData
    {
        public bool LoginMessageShowAgain;
        public Guid LastLoginMessageId = Guid.Empty;
    }
}
