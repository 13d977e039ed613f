using System;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Data object of the context menu settings page (Settings.ContextMenuSettingsControl). Nothing
    /// in this library reads a member of it.
    /// </summary>
    [Serializable]
    public class ContextMenuSettings : ICloneable
    {
        public override bool Equals(object obj)
        {
            return obj is ContextMenuSettings;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }
    }
}
