using System;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Data object of an external application item (page Roles.ExtAppGeneral). Nothing in this
    /// library reads a member of it; it is loaded, compared and cloned as a whole.
    /// </summary>
    [Serializable]
    public class ExtAppProperties : ICloneable
    {
        public override bool Equals(object obj)
        {
            return obj is ExtAppProperties;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }
    }
}
