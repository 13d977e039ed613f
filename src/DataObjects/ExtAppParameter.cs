/*
 * Pairs a BaseItem with its ExtAppProperties plus a StartFreeRDPSession flag, and offers equality
 * and a copy built from the parts' own Clone methods.
 */
using CloudAdminAPI.DataObjects;
using System;

namespace CloudAdminCommon.DataObjects
{
    public class ExtAppParameter
    {
        public BaseItem BaseItem;
        public ExtAppProperties ExtAppProperties;
        public bool StartFreeRDPSession;
        #region ICloneable Members

        /// <summary>
        /// Equality looks only at BaseItem and ExtAppProperties; StartFreeRDPSession is not
        /// compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is ExtAppParameter))
                return false;
            ExtAppParameter ep = (ExtAppParameter)obj;
            return ep.BaseItem.Equals(this.BaseItem) && ep.ExtAppProperties.Equals(this.ExtAppProperties);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The copy holds whatever BaseItem.Clone and ExtAppProperties.Clone return rather than the
        /// original references.
        /// </summary>
        public object Clone()
        {
            ExtAppParameter extAppParameter = new ExtAppParameter();
            extAppParameter.BaseItem = (BaseItem)this.BaseItem.Clone();
            extAppParameter.ExtAppProperties = (ExtAppProperties)this.ExtAppProperties.Clone();
            return extAppParameter;
        }

        #endregion ICloneable Members
    }
}
