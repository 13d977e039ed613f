/*
 * Serializable holder for a list of IconParams, compared element by element in list order and
 * copied with a memberwise clone.
 */
using CloudAdminAPI.DataObjects;
using System;
using System.Collections.Generic;

namespace CloudAdminCommon.DataObjects
{
    [Serializable()]
    public class IconSettings : ICloneable
    {
        public List<IconParams> Icons;

        #region ICloneable Members

        public override bool Equals(object obj)
        {
            if (!(obj is IconSettings))
                return false;

            IconSettings settings = (IconSettings)obj;
            // Two null lists count as equal; one null list, a different count, or any pair at the
            // same index that differs by IconParams.Equals makes them unequal.
            if (settings.Icons == null && this.Icons == null)
                return true;
            if (settings.Icons == null || this.Icons == null)
                return false;
            if (settings.Icons.Count != this.Icons.Count)
                return false;
            for (int i = 0; i < settings.Icons.Count; i++)
            {
                if (!settings.Icons[i].Equals(this.Icons[i]))
                    return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public object Clone()
        {
            // The copy shares the same Icons list instance.
            return this.MemberwiseClone();
        }

        #endregion ICloneable Members
    }
}
