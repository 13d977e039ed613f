/*
 * Serializable Okta sign-in settings, with a validity check and value equality over all five
 * fields.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using CommonHelper;

#nullable enable


namespace CloudAdminCommon.DataObjects
{
    [Serializable]
    public class OktaSettings
    {

        /// <summary>
        /// DomainUrl and RedirectUri start non-empty, so a new instance needs only ClientId filled
        /// to pass CheckOktaSettingsValid.
        /// </summary>
        public string DomainUrl = "https://youroktadomain";
        public string ClientId = String.Empty;
        public string ClientSecret = String.Empty;
        public string RedirectUri = "http://localhost:8080/callback";
        public bool UsePKCE = false;

        /// <summary>
        /// Requires ClientId, DomainUrl and RedirectUri to be non-empty; ClientSecret and UsePKCE
        /// are not checked. Only null and "" are rejected, so a value of whitespace alone passes.
        /// </summary>
        public Boolean CheckOktaSettingsValid()
        {
            return (!String.IsNullOrEmpty(ClientId) && !String.IsNullOrEmpty(DomainUrl) && !String.IsNullOrEmpty(RedirectUri));
        }

        public override bool Equals(object? obj)
        {

            // The as-cast gives null both for null and for any other type, so one null check
            // covers both cases.
            OktaSettings? oktaSettings = obj as OktaSettings;
            if (oktaSettings == null)
            { return false; }
            return ((DomainUrl == oktaSettings.DomainUrl) &&
                 (ClientId == oktaSettings.ClientId) &&
                 (ClientSecret == oktaSettings.ClientSecret) &&
                 (RedirectUri == oktaSettings.RedirectUri) &&
                 (UsePKCE == oktaSettings.UsePKCE));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public object Clone() { return this.MemberwiseClone(); }

    }
}
