using System;
using System.Collections.Generic;
using System.Linq;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// settings für die svg images
    /// </summary>
    [Serializable]
    public class SvgImageSettings : ICloneable
    {
        //liste der svg images
        public List<SvgImageParams> Images;

        /// <summary>
        /// equals methode
        /// </summary>
        /// <param name="obj">the objec to compare with</param>
        /// <returns>true or false</returns>
        public override bool Equals(object obj)
        {
            if (obj is SvgImageSettings)
            {
                SvgImageSettings Settings = (SvgImageSettings)obj;

                // Two null lists count as equal. A null list and a non-null list, even an empty
                // one, do not.
                if (Settings.Images == null && this.Images == null)
                    return true;
                if (Settings.Images == null && this.Images != null)
                    return false;
                if (Settings.Images != null && this.Images == null)
                    return false;
                // The earlier checks ensure both lists are non-null here, so Count is safe to
                // read.
                if (Settings.Images.Count != this.Images.Count)
                    return false;

                // The elements are compared pairwise by position, so the same images in a
                // different order are unequal.
                for (int i = 0; i < Settings.Images.Count; i++)
                {
                    if (Settings.Images[i].Equals(Images[i]) == false)
                        return false;
                }
                return true;

            }
            return false;
        }

        /// <summary>
        /// returns a hash code for this object
        /// </summary>
        /// <returns>the hash code for this object</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// clone operator, which copies a instance 
        /// </summary>
        /// <returns> the copied object</returns>
        public object Clone()
        {
            // MemberwiseClone copies only the list reference, so the clone and the original share
            // one Images list.
            return this.MemberwiseClone();
        }
    }
}
