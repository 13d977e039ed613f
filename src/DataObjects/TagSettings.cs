/*
 * A serializable list of tags, with value-style equality and a memberwise Clone that shares the
 * list.
 */
using System;
using System.Collections.Generic;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class TagSettings : ICloneable
    {
        public List<TagInfo> Tags;

        public override bool Equals(object obj)
        {
            // compObj is taken before the type check, but the is-test rejects null and other types
            // before compObj is used.
            TagSettings compObj = obj as TagSettings;
            if (!(obj is TagSettings))
                return false;
            // Null against null is equal, and null against an empty list is not. Otherwise the
            // counts must match and the elements are compared pairwise, in order, with each
            // element's Equals.
            if ((compObj.Tags == null) && (Tags == null))
                return true;
            else if ((compObj.Tags == null) && (Tags != null))
                return false;
            else if ((compObj.Tags != null) && (Tags == null))
                return false;
            else if (compObj.Tags.Count != Tags.Count)
                return false;
            else
                for (int i = 0; i < compObj.Tags.Count; i++)
                    if (!compObj.Tags[i].Equals(Tags[i]))
                        return false;
            return true;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }
    }
}
