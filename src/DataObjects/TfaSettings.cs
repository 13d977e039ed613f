/*
 * Serializable two-factor settings: activation, the default for new users, use on connect and on
 * credential usage, and the method, which is MicrosoftGoogle or Okta. Equals compares all five
 * fields. They are bools and an enum, so the memberwise copy made by Clone is independent.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using CommonHelper;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class TfaSettings : ICloneable
    {
        public enum MethodType
        {
            MicrosoftGoogle,
            Okta
        }
        public bool Activate2FA = false;
        public bool Set2FAForNewUsers = false;
        public bool Use2FAForConnect = false;
        public bool ActivateForCredUsage = false;
        /// <summary>
        /// MicrosoftGoogle is the default method, and all four switches start false.
        /// </summary>
        public MethodType Method = MethodType.MicrosoftGoogle;
        

        public override bool Equals(object obj)
        {
            if (!(obj is TfaSettings)) return false;
            TfaSettings compObj = ((TfaSettings)obj);
            return ((Activate2FA == compObj.Activate2FA) &&
                (Set2FAForNewUsers == compObj.Set2FAForNewUsers) &&
                (Use2FAForConnect == compObj.Use2FAForConnect) &&
                (ActivateForCredUsage == compObj.ActivateForCredUsage) &&
                (Method == compObj.Method)
                );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }

    }
}
