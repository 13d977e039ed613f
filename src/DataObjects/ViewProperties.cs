using System;
using System.Collections.Generic;
using System.Linq;
using CloudAdminAPI.DataObjects;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Data object of a view item (Roles.ViewControl): a captured navigation view (filter, find or
    /// layout) and the filter rules TreeHelper applies.
    /// </summary>
    [Serializable]
    public class ViewProperties : ICloneable
    {
        public ViewType ViewType;
        /// <summary>
        /// The captured view as the desktop returned it.
        /// </summary>
        public string Data = string.Empty;
        public List<ViewRowData> ViewRows = new List<ViewRowData>();

        public override bool Equals(object obj)
        {
            ViewProperties compObj = obj as ViewProperties;
            if (compObj == null) return false;
            List<ViewRowData> rows = ViewRows ?? new List<ViewRowData>();
            List<ViewRowData> compRows = compObj.ViewRows ?? new List<ViewRowData>();
            return ViewType == compObj.ViewType &&
                Data == compObj.Data &&
                rows.Count == compRows.Count &&
                rows.Zip(compRows, RowEquals).All(equal => equal);
        }
        private static bool RowEquals(ViewRowData a, ViewRowData b)
        {
            if (a == null || b == null) return a == b;
            return a.RowType == b.RowType && a.SearchField == b.SearchField && a.SearchText == b.SearchText &&
                a.Id == b.Id && a.Operator == b.Operator;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// The clone gets its own list holding the same rows.
        /// </summary>
        public object Clone()
        {
            ViewProperties clone = (ViewProperties)this.MemberwiseClone();
            if (ViewRows != null)
                clone.ViewRows = new List<ViewRowData>(ViewRows);
            return clone;
        }
    }
}
