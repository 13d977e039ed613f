using System;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Data object of the extensions settings page (Settings.ExtensionsSettingsControl). Nothing in
    /// this library reads a member of it.
    /// </summary>
    [Serializable]
    public class ExtensionPlugInsSettings : ICloneable
    {
        public override bool Equals(object obj)
        {
            return obj is ExtensionPlugInsSettings;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }
    }
}
