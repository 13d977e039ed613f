/*
 * Carries the state of a tree list node's context commands: enabled, visible and checked flags,
 * captions, the current item's Guid and text, flags for the kind of node, and the Guids of types
 * that may be created under it.
 */
using System;
using System.Collections.Generic;

namespace CloudAdminCommon.DataObjects
{
    public class TreeListNodeMenuState
    {
        public bool New = false;
        public bool Edit = false;
        public bool NewEnabled = false;
        public bool CutEnabled = false;
        public bool CopyEnabled = false;
        public bool PasteEnabled = false;
        public bool PropertiesEnabled = false;
        public bool RenameEnabled = false;
        public bool DeleteEnabled = false;
        public bool MoveUpEnabled = false;
        public bool MoveDownEnabled = false;
        public bool SortAlphaChecked = false;
        public bool SortAlphaVisible = false;
        public bool MultiEditVisible = false;
        public bool MultiEditEnabled = false;
        public string DeleteCaption = string.Empty;
        public string MultiEditText = string.Empty;
        public Guid CurrentItemId = Guid.Empty;
        public string CurrentItemText = string.Empty;
        public bool IsSession;
        public bool IsLink;
        public bool IsFavFolder;
        public bool IsLinkFolder;
        public bool IsSyncedItem;
        /// <summary>
        /// Left null unless assigned, while every other field has a value from the start.
        /// </summary>
        public List<Guid> PossibleNewTypes;
    }
}
