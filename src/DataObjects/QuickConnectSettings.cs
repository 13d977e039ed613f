/*
 * Serializable quick-connect options: whether history and full connection properties are saved,
 * how many history items to keep, Home/End key handling, and the DevExpress SearchMode used for
 * matching. Equals compares all five fields by value. The fields are bools, an int and an enum, so
 * the memberwise copy made by Clone is independent.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using CommonHelper;
using CloudAdminAPI.BaseIds;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Controls;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class QuickConnectSettings : ICloneable
    {
        public bool SaveQuickConnectHistory = true;
        public bool SaveFullConnProps = true;
        /// <summary>
        /// Defaults to 10, and Equals treats any difference in this count as a different
        /// configuration.
        /// </summary>
        public int HistoryItemsCount = 10;
        public bool HandleHomeEnd = true;
        public SearchMode SearchMode = SearchMode.Contains;

        public override bool Equals(object obj)
        {
            if (!(obj is QuickConnectSettings)) return false;
            QuickConnectSettings compObj = ((QuickConnectSettings)obj);
            return ((SaveQuickConnectHistory == compObj.SaveQuickConnectHistory) &&
                (SaveFullConnProps == compObj.SaveFullConnProps) &&
                (HistoryItemsCount == compObj.HistoryItemsCount) &&
                (HandleHomeEnd == compObj.HandleHomeEnd) &&
                (SearchMode == compObj.SearchMode));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }

    }
}
