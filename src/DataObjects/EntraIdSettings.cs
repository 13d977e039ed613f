/*
 * A serializable wrapper around one EntraIdAppRecord. It is built with a fresh record, so
 * AppSettings is not null by default.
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
    public class EntraIdSettings
    {
        public EntraIdAppRecord AppSettings = new EntraIdAppRecord();

        public override bool Equals(object obj)
        {
            if (!(obj is EntraIdSettings)) return false;
            EntraIdSettings compObj = ((EntraIdSettings)obj);
            // The static object.Equals returns true for two nulls and false for exactly one null;
            // otherwise it calls EntraIdAppRecord.Equals.
            return Equals(AppSettings, compObj.AppSettings);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This is a shallow copy: the clone shares the same AppSettings record.
        /// </summary>
        public object Clone() { return this.MemberwiseClone(); }

    }
}
