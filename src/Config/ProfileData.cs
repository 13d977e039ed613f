using System;

namespace CloudAdminCommon.Config
{
    /// <summary>
    /// The per-machine user profile (page Settings.ProfileSettingsControl). It starts in English
    /// (LCID 1033) with 16 x 16 tree images, the first choices the page offers.
    /// </summary>
    [Serializable]
    public class ProfileData : ICloneable
    {
        public int LCID = 1033;
        /// <summary>
        /// 16 or 24.
        /// </summary>
        public int ImageSize = 16;
        public bool PassThroughLogin = false;
        public bool CheckForUpdates = false;
        public bool AllowOnlyOnce = false;
        public bool OpenMainWindowMaximized = false;
        public bool DoNotImpersonate = false;
        public bool DoNotReadTrustedDomains = false;
        public bool UseOldDomainListFunc = false;
        public bool UseProxy = false;
        public string ProxyUrl = string.Empty;
        public string ProxyUser = string.Empty;
        /// <summary>
        /// Encrypted.
        /// </summary>
        public string ProxyPwd = string.Empty;
        public string LastSmartcardThumbprint = string.Empty;
        public string LastUsedClientId = string.Empty;
        public string LastUsedTenantId = string.Empty;

        public object Clone() { return this.MemberwiseClone(); }
    }
}
