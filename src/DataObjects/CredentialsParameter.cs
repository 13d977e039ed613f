/*
 * Pairs a BaseItem with its CredentialsProperties; two instances are equal when both parts compare
 * equal, and Clone makes a shallow copy.
 */
using CloudAdminAPI.DataObjects;
using System;

namespace CloudAdminCommon.DataObjects
{
    public class CredentialsParameter : ICloneable
    {
        public BaseItem BaseItem;
        public CredentialsProperties CredentialsProperties;

        #region ICloneable Members

        public override bool Equals(object obj)
        {
            if (!(obj is CredentialsParameter))
                return false;
            CredentialsParameter cp = (CredentialsParameter)obj;
            return cp.BaseItem.Equals(this.BaseItem) && cp.CredentialsProperties.Equals(this.CredentialsProperties);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// MemberwiseClone copies only the references, so the copy shares the same BaseItem and
        /// CredentialsProperties objects as the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion ICloneable Members
    }
}
