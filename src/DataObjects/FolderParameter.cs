/*
 * Wraps a single BaseItem; equality defers to BaseItem.Equals and Clone makes a memberwise copy.
 */
using CloudAdminAPI.DataObjects;
using System;

namespace CloudAdminCommon.DataObjects
{
    public class FolderParameter
    {
        public BaseItem BaseItem;

        #region ICloneable Members

        public override bool Equals(object obj)
        {
            if (!(obj is FolderParameter))
                return false;
            return ((FolderParameter)obj).BaseItem.Equals(this.BaseItem);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public object Clone()
        {
            // The copy refers to the same BaseItem object, so changes to that object show through
            // both.
            return this.MemberwiseClone();
        }

        #endregion ICloneable Members
    }
}
