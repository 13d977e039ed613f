using System;
using System.Collections.Generic;
using System.Linq;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Options of the navigation quick search (Settings.QuickSearchSettingsControl). The search
    /// buffer expires after 1000 ms, the value the page falls back to.
    /// </summary>
    [Serializable]
    public class QuickSearchSettings : ICloneable
    {
        /// <summary>
        /// Milliseconds, 0 to 5000.
        /// </summary>
        public int SearchBufferExpireTimeout = 1000;
        public bool HideLiveSearch = false;
        public bool ExtendNavigationSearch = false;
        public bool UseRegEx = false;
        public bool UseExtendedShortcuts = false;
        public bool ShowCollapseButtons = false;
        public bool ShowRemoveButton = false;
        public bool DoNotAutoExpand = false;
        /// <summary>
        /// When set, only the root folders in SearchFolders are searched.
        /// </summary>
        public bool SelectSearchFolders = false;
        public List<Guid> SearchFolders = new List<Guid>();

        public override bool Equals(object obj)
        {
            QuickSearchSettings compObj = obj as QuickSearchSettings;
            if (compObj == null) return false;
            return SearchBufferExpireTimeout == compObj.SearchBufferExpireTimeout &&
                HideLiveSearch == compObj.HideLiveSearch &&
                ExtendNavigationSearch == compObj.ExtendNavigationSearch &&
                UseRegEx == compObj.UseRegEx &&
                UseExtendedShortcuts == compObj.UseExtendedShortcuts &&
                ShowCollapseButtons == compObj.ShowCollapseButtons &&
                ShowRemoveButton == compObj.ShowRemoveButton &&
                DoNotAutoExpand == compObj.DoNotAutoExpand &&
                SelectSearchFolders == compObj.SelectSearchFolders &&
                (SearchFolders ?? new List<Guid>()).SequenceEqual(compObj.SearchFolders ?? new List<Guid>());
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// The clone gets its own SearchFolders list.
        /// </summary>
        public object Clone()
        {
            QuickSearchSettings clone = (QuickSearchSettings)this.MemberwiseClone();
            if (SearchFolders != null)
                clone.SearchFolders = new List<Guid>(SearchFolders);
            return clone;
        }
    }
}
