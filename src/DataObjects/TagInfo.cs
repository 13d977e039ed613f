/*
 * A sortable, cloneable wrapper around one tag string.
 */
using System;

namespace CloudAdminCommon.DataObjects
{
    public class TagInfo : IComparable, ICloneable
    {
        private string m_Tag = string.Empty;

        public string Tag
        {
            get { return m_Tag; }
            set { m_Tag = value; }
        }

        /// <summary>
        /// Orders by Tag using string.CompareTo, which is culture-sensitive, so "alpha" against
        /// "beta" gives a negative value. Any argument that is not a TagInfo returns -1, so this
        /// instance sorts before it.
        /// </summary>
        public Int32 CompareTo(Object obj)
        {
            if (!(obj is TagInfo)) return -1;
            TagInfo compInfo;
            compInfo = obj as TagInfo;
            return Tag.CompareTo(compInfo.Tag);
        }

        public object Clone() { return MemberwiseClone(); }
    }
}
