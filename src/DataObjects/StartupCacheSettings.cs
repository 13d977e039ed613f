/*
 * Serializable startup cache options: the cache mode and the ask-for-sync, auto-sync and
 * shared-credential check flags. Equals compares all four, and the memberwise copy made by Clone
 * is independent because every field is a value type.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using CommonHelper;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class StartupCacheSettings
    {
        /// <summary>
        /// AllData, the default, has the underlying value 0, and EachItem has 1.
        /// </summary>
        public enum CacheModeTypes
        {
            AllData,
            EachItem
        }
        public CacheModeTypes CacheMode = CacheModeTypes.AllData;
        public Boolean AskForSync = false;
        public Boolean RunAutoSync = false;
        public Boolean CheckSharedCreds = false;
        public override bool Equals(object obj)
        {
            if (!(obj is StartupCacheSettings)) return false;
            StartupCacheSettings compObj = ((StartupCacheSettings)obj);
            return ((CacheMode == compObj.CacheMode) &&
                (AskForSync == compObj.AskForSync) &&
                (RunAutoSync == compObj.RunAutoSync) &&
                (CheckSharedCreds == compObj.CheckSharedCreds));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }

    }
}
