using System;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Environment permission options (page Settings.PermissionSettingsControl). Permissions are
    /// off by default.
    /// </summary>
    [Serializable]
    public class PermissionsSettings : ICloneable
    {
        public bool ActivatePermissions = false;
        /// <summary>
        /// Take the groups from the Windows token instead of the directory.
        /// </summary>
        public bool UseWindowsIdentity = false;
        /// <summary>
        /// Follow parent groups in the directory lookup.
        /// </summary>
        public bool NestedGroups = false;
        public bool EnforcePromptForPassword = false;
        public bool AllowParsingPublicPwd = false;

        public override bool Equals(object obj)
        {
            PermissionsSettings compObj = obj as PermissionsSettings;
            if (compObj == null) return false;
            return ActivatePermissions == compObj.ActivatePermissions &&
                UseWindowsIdentity == compObj.UseWindowsIdentity &&
                NestedGroups == compObj.NestedGroups &&
                EnforcePromptForPassword == compObj.EnforcePromptForPassword &&
                AllowParsingPublicPwd == compObj.AllowParsingPublicPwd;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }
    }
}
