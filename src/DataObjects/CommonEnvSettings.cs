/*
 * A serializable bundle of environment-wide options: password length bounds, display and RDP
 * switches, a license location and YubiKey support. Equals compares all nine fields by value.
 * Every field is a value type or an immutable string, so the memberwise copy made by Clone is
 * independent of its source.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using CommonHelper;
using CloudAdminAPI.BaseIds;

namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class CommonEnvSettings : ICloneable
    {
        /// <summary>
        /// Defaults are 10 and 15, and Equals compares both bounds along with the other seven
        /// fields.
        /// </summary>
        public int MinimumPwdLength = 10;
        public int MaximumPwdLength = 15;
        public bool HideOptionsToShowPwd = false;
        public string LicLocation = String.Empty;
        public bool AutoCheckLicense = false;
        public bool AllowSendingPwdToRdp = false;
        public bool ShowCsvRdp = false;
        public bool MapProfileWithoutDomain = false;
        public bool SupportYubikey = false;

        public override bool Equals(object obj)
        {
            if (!(obj is CommonEnvSettings)) return false;
            CommonEnvSettings compObj = ((CommonEnvSettings)obj);
            // LicLocation uses string ==, which is ordinal and case-sensitive, so "a" and "A" make
            // two settings unequal.
            return (
                (MinimumPwdLength == compObj.MinimumPwdLength) &&
                (MaximumPwdLength == compObj.MaximumPwdLength) &&
                (HideOptionsToShowPwd == compObj.HideOptionsToShowPwd) &&
                (LicLocation == compObj.LicLocation) &&
                (AutoCheckLicense == compObj.AutoCheckLicense) &&
                (AllowSendingPwdToRdp == compObj.AllowSendingPwdToRdp) &&
                (ShowCsvRdp == compObj.ShowCsvRdp) &&
                (MapProfileWithoutDomain == compObj.MapProfileWithoutDomain) &&
                (SupportYubikey == compObj.SupportYubikey));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public object Clone() { return this.MemberwiseClone(); }

    }
}
