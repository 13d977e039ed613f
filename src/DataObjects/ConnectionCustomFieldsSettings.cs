/*
 * Stores six captions and four sync flags, compares them field by field in Equals and copies them
 * memberwise in Clone.
 */
using System;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Captions of the three custom fields of connections and of credentials (page
    /// Settings.CustomFieldsSettingsControl). An empty caption hides the field.
    /// </summary>
    [Serializable]
    public class ConnectionCustomFieldsSettings : ICloneable
    {
        /// <summary>
        /// All captions start empty, so a new instance hides every custom field.
        /// </summary>
        public string Custom1Text = string.Empty;
        public string Custom2Text = string.Empty;
        public string Custom3Text = string.Empty;
        public string CustomCred1Text = string.Empty;
        public string CustomCred2Text = string.Empty;
        public string CustomCred3Text = string.Empty;
        /// <summary>
        /// Whether the syncs offer the custom fields.
        /// </summary>
        public bool UseForADSync = false;
        public bool UseForESXSync = false;
        public bool UseForHyperVSync = false;
        public bool UseForPassManSync = false;

        public override bool Equals(object obj)
        {
            ConnectionCustomFieldsSettings compObj = obj as ConnectionCustomFieldsSettings;
            // Null or another type compares unequal.
            if (compObj == null) return false;
            // String == is ordinal and case-sensitive, so changing a caption from "Room" to "room"
            // makes the two objects unequal.
            return Custom1Text == compObj.Custom1Text &&
                Custom2Text == compObj.Custom2Text &&
                Custom3Text == compObj.Custom3Text &&
                CustomCred1Text == compObj.CustomCred1Text &&
                CustomCred2Text == compObj.CustomCred2Text &&
                CustomCred3Text == compObj.CustomCred3Text &&
                UseForADSync == compObj.UseForADSync &&
                UseForESXSync == compObj.UseForESXSync &&
                UseForHyperVSync == compObj.UseForHyperVSync &&
                UseForPassManSync == compObj.UseForPassManSync;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Strings are immutable and the other fields are bools, so the memberwise copy can be
        /// edited without touching the original.
        /// </summary>
        public object Clone() { return this.MemberwiseClone(); }
    }
}
