/*
 * Serializable switches for the find panel and tree filtering: whether the panel always shows,
 * expansion on filtering and on incremental search, whole-branch display, highlighting, tree
 * restore on clear, and IP sorting. Equals compares all seven flags. All of them are bool, so the
 * memberwise copy made by Clone is independent.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using CommonHelper;
using CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class FilterSettings : ICloneable
    {
        /// <summary>
        /// Five of the seven flags default to true; only ShowEntireBranch and SortIpInTree start
        /// false.
        /// </summary>
        public bool AlwaysShowFindPanel = true;
        public bool ExpandOnFiltering = true;
        public bool ExpandOnIncrementalSearch = true;
        public bool ShowEntireBranch = false;
        public bool HighlightFindResults = true;
        public bool RestoreTreeOnFilterClear = true;
        public bool SortIpInTree = false;
        
        public override bool Equals(object obj)
        {
            if (!(obj is FilterSettings)) return false;
            FilterSettings compObj = ((FilterSettings)obj);
            return ((AlwaysShowFindPanel == compObj.AlwaysShowFindPanel) &&
                (ExpandOnFiltering == compObj.ExpandOnFiltering) &&
                (ExpandOnIncrementalSearch == compObj.ExpandOnIncrementalSearch) &&
                (ShowEntireBranch == compObj.ShowEntireBranch) &&
                (HighlightFindResults == compObj.HighlightFindResults) &&
                (RestoreTreeOnFilterClear == compObj.RestoreTreeOnFilterClear) &&
                (SortIpInTree == compObj.SortIpInTree));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }

    }
}
