/*
 * Serializable holder for a list of VariableInfo, compared element by element in list order and
 * copied with a memberwise clone.
 */
using System;
using System.Collections.Generic;

namespace CloudAdminCommon.DataObjects
{
    [Serializable()]
    public class VariableSettings : ICloneable
    {
        public List<VariableInfo> Variables;

        #region ICloneable Members

        public override bool Equals(object obj)
        {
            if (!(obj is VariableSettings))
                return false;

            VariableSettings settings = (VariableSettings)obj;
            // Both lists null counts as equal; one null or a different count counts as unequal.
            if (settings.Variables == null && this.Variables == null)
                return true;
            if (settings.Variables == null || this.Variables == null)
                return false;
            if (settings.Variables.Count != this.Variables.Count)
                return false;
            for (int i = 0; i < settings.Variables.Count; i++)
            {
                // VariableInfo does not override Equals, so this is a reference check: two lists
                // match only when they hold the same instances in the same order.
                if (!settings.Variables[i].Equals(this.Variables[i]))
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
            // The copy shares the same Variables list instance.
            return this.MemberwiseClone();
        }

        #endregion ICloneable Members
    }
}
