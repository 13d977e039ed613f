using System;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// wake on lan Einstellungen
    /// </summary>
    [Serializable]
    public class NetworkSettings
    {
        //der zu verwendente WOL port
        public int WOLPort = 7;
        //die zu verwendente Methode
        public int WOLMethod = 0; //Standard (Broadcast)

        /// <summary>
        /// equals methode
        /// </summary>
        /// <param name="obj">the objec to compare with</param>
        /// <returns>true or false</returns>
        public override bool Equals(object obj)
        {
            // A null argument or an object of another type both make the cast yield null, and both
            // compare as unequal.
            NetworkSettings Obj = obj as NetworkSettings;
            if (Obj == null)
                return false;

            // Equality covers only the port and the method, which are the only two fields.
            return this.WOLMethod == Obj.WOLMethod &&
                   this.WOLPort == Obj.WOLPort;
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
            // This class does not implement ICloneable, so Clone is reachable only through the
            // class type. Both fields are integers, so the copy is independent.
            return this.MemberwiseClone();
        }

    }
}
