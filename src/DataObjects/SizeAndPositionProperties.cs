/*
 * Holds X and Y integers, both starting at zero, copied with a memberwise clone.
 */
using CloudAdminAPI.Helper;
using System;

namespace CloudAdminCommon.DataObjects
{
    public class SizeAndPositionProperties : ICloneable
    {
        public int X = 0;
        public int Y = 0;

        #region ICloneable Members

        /// <summary>
        /// Equals is not overridden, so two instances with equal X and Y still compare unequal.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion ICloneable Members
    }
}
