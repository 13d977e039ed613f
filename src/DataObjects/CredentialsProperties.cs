using System;
using System.Linq;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// Data object of a credential item. The password is stored encrypted (vSecureIT2); null means
    /// none is stored and the user is asked for it.
    /// </summary>
    [Serializable]
    public class CredentialsProperties : ICloneable
    {
        public string Username = string.Empty;
        public string Domain = string.Empty;
        public byte[] Password;
        public bool AlwaysPromptForPassword = false;
        public DateTime PwLastModified;
        public string Custom1 = string.Empty;
        public string Custom2 = string.Empty;
        public string Custom3 = string.Empty;
        /// <summary>
        /// Name of the external system a plug-in resolves the credentials from; empty for none.
        /// </summary>
        public string ResolveCredExternal = string.Empty;

        public override bool Equals(object obj)
        {
            CredentialsProperties compObj = obj as CredentialsProperties;
            if (compObj == null) return false;
            return Username == compObj.Username &&
                Domain == compObj.Domain &&
                (Password == null ? compObj.Password == null : compObj.Password != null && Password.SequenceEqual(compObj.Password)) &&
                AlwaysPromptForPassword == compObj.AlwaysPromptForPassword &&
                PwLastModified == compObj.PwLastModified &&
                Custom1 == compObj.Custom1 &&
                Custom2 == compObj.Custom2 &&
                Custom3 == compObj.Custom3 &&
                ResolveCredExternal == compObj.ResolveCredExternal;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }
    }
}
