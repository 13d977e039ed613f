/*
 * A serializable record of an Entra ID application: tenant, client id, secret, caching and
 * confidential flags, and a separate RealClientId. Equals compares all six fields by value, using
 * ordinal string comparison. Clone returns a memberwise copy. Every field is a bool or a string,
 * so the copy is independent of its source.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using CloudAdminAPI.BaseIds;
using CommonHelper;
using CloudAdminCommon;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class EntraIdAppRecord
    {

        public string TenantId = String.Empty;
        public string ClientId = string.Empty;
        public string ClientSecret = String.Empty;
        public bool NoCaching = false;
        public bool Confidential = false;
        public string RealClientId = String.Empty;

        public override bool Equals(object obj)
        {
            if (!(obj is EntraIdAppRecord)) return false;
            EntraIdAppRecord compObj = ((EntraIdAppRecord)obj);
            return ((TenantId == compObj.TenantId) &&
                (ClientId == compObj.ClientId) &&
                (NoCaching == compObj.NoCaching) &&
                (ClientSecret == compObj.ClientSecret) &&
                (Confidential == compObj.Confidential) &&
                (RealClientId == compObj.RealClientId));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public object Clone() { return this.MemberwiseClone(); }

    }
}
