using System;
using System.Collections.Generic;
using System.Linq;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// definiert die settings für die Domains
    /// </summary>
    [Serializable]
    public class DomainSettings:ICloneable
    {
        //liste der domains
        public List<DomainInfo> Domains;

        
        /// <summary>
        /// equals methode
        /// </summary>
        /// <param name="obj">the objec to compare with</param>
        /// <returns>true or false</returns>
        public override bool Equals(object obj)
        {
            if (obj is DomainSettings)
            { 
                DomainSettings Settings = (DomainSettings)obj;
                
                // Two null lists count as equal. A null list and a non-null list, even an empty
                // one, do not.
                if (Settings.Domains == null && this.Domains == null)
                    return true;
                if (Settings.Domains == null && this.Domains != null)
                    return false;
                if (Settings.Domains != null && this.Domains == null)
                    return false;
                // The earlier checks ensure both lists are non-null here, so Count is safe to
                // read.
                if (Settings.Domains.Count != this.Domains.Count)
                    return false;

                // The elements are compared pairwise by position, so the same domains in a
                // different order are unequal.
                for (int i = 0; i < Settings.Domains.Count; i++)
                {
                    if (Settings.Domains[i].Equals(Domains[i]) == false)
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
            // one Domains list.
            return this.MemberwiseClone();
        }
    }
}
