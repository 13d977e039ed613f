/*
 * Serializable settings that name the applications to start before and after a connection, plus a
 * connect-reason value. Equals requires all three to match. CustomizeWithMultiEditTags applies a
 * multi-edit: each of the three fields is copied from the supplied instance only when its tag is
 * in the list. Fields that were not selected keep their current values.
 */
using System;
using System.Collections.Generic;

using CloudAdminAPI.Interfaces;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class ConnectionPrePostAppProperties : IMultiEditCustomizeProperties
    {
        /// <summary>
        /// Both application ids start as Guid.Empty.
        /// </summary>
        public Guid PreStartAppId = Guid.Empty;
        public Guid PostStartAppId = Guid.Empty;
        public ConnectReasonTypes ConnectReason;

        public override bool Equals(object obj)
        {
            if (!(obj is ConnectionPrePostAppProperties))
                return false;
            else
            {
                ConnectionPrePostAppProperties compObj = (ConnectionPrePostAppProperties)obj;
                return this.PreStartAppId.Equals(compObj.PreStartAppId) && 
                    this.PostStartAppId.Equals(compObj.PostStartAppId) &&
                    this.ConnectReason.Equals(compObj.ConnectReason);
            }
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }
        /// <summary>
        /// For example, tags ["BasePostStartAppId", "ConnectReason"] take PostStartAppId and
        /// ConnectReason from the argument and leave PreStartAppId unchanged. An argument of
        /// another type changes nothing.
        /// </summary>
        public void CustomizeWithMultiEditTags(Object customizedProperties, List<string> multiEditTags)
        {
            if (customizedProperties is ConnectionPrePostAppProperties)
            {
                ConnectionPrePostAppProperties newProperties = (ConnectionPrePostAppProperties)customizedProperties;
                if (multiEditTags.Contains("BasePreStartAppId") == true)
                    this.PreStartAppId = newProperties.PreStartAppId;
                if (multiEditTags.Contains("BasePostStartAppId") == true)
                    this.PostStartAppId = newProperties.PostStartAppId;
                if (multiEditTags.Contains("ConnectReason") == true)
                    this.ConnectReason = newProperties.ConnectReason;
            }
        }
    }
}
