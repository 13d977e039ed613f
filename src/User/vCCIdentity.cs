/*
 * Holds a user's authentication type, name, domain in DNS and NT4 form, and password behind
 * read-only properties, filled in by one of two constructors. The five-argument constructor takes
 * every value from the caller and derives the NT4 domain through IdentityHelp. The one-argument
 * constructor describes the current Windows user and always marks the identity as
 * DomainIntegrated. It finds the domain through IdentityHelp or Active Directory, depending on a
 * profile setting, and falls back to the machine name when no domain is found.
 */
using System;
using System.Security.Principal;
using CloudAdminAPI.User;
using CloudAdminCommon.Access;
using CommonHelper.Helper;
using System.DirectoryServices.ActiveDirectory;
namespace CloudAdminCommon.User
{
    /// <summary>
    /// only needed to implement IIDentity Interface
    /// </summary>
    public class vCCIdentity : IvCCIdentity, IIdentity
    {
        private string m_AuthenticationType;
        private bool m_IsAuthenticated;
        private string m_Name;
        private string m_Domain;
        private string m_DomainNT4;
        private string m_Password;
        private vCCAuthType m_vCCAuthType;

        #region IIdentity Members

        public string AuthenticationType
        {
            get { return m_AuthenticationType; }
        }

        public bool IsAuthenticated
        {
            get { return m_IsAuthenticated; }
        }

        public string Name
        {
            get { return m_Name; }
        }
        public vCCAuthType vCCAuthType
        {
            get { return m_vCCAuthType; }
        }

        public string Domain
        {
            get
            {
                // When the stored domain equals the machine name, a fixed suffix is appended. For
                // example, machine PC1 yields "PC1.domain.local", and FullName then ends with that
                // value.
                if (LoggedOnLocal)
                    return m_Domain + ".domain.local";
                else
                    return m_Domain;
            }

        }
        public string DomainNT4
        {
            get { return m_DomainNT4; }
        }

        public string Password
        {
            get { return m_Password; }
        }


        #endregion

        public string FullName
        {
            get
            {
                if (vCCAuthType == vCCAuthType.StandaloneUsernamePassword)
                    return Name;
                else
                    return Name + "@" + Domain;
            }
        }

        public string FullNameNT4
        {
            get
            {
                if (vCCAuthType == vCCAuthType.StandaloneUsernamePassword)
                    return Name;
                else
                    return DomainNT4 + @"\" + Name;
            }
        }

        public bool LoggedOnLocal
        {
            // string.Equals is an ordinal, case-sensitive comparison, so a domain that differs
            // from the machine name only in case does not count as local.
            get { return m_Domain.Equals(System.Environment.MachineName); }
        }

        /// <summary>
        /// Only the auth type and the name change. Domain, NT4 domain, password and
        /// AuthenticationType keep their constructor values, so FullName afterwards returns the
        /// bare new name.
        /// </summary>
        public void SetUsernamePwd(string username)
        {
            m_vCCAuthType = vCCAuthType.StandaloneUsernamePassword;

            m_Name = username;
        }

        public vCCIdentity(vCCAuthType type, bool isAuthenticated, string name, string domain, string password)
        {
            m_vCCAuthType = type;
            m_Domain = domain;
            // The NT4 form is derived once here from the given DNS domain and is not recomputed
            // later.
            m_DomainNT4 = IdentityHelp.ConvertDns2NT4DomainName(m_Domain);
            m_Password = password;
            m_AuthenticationType = type.ToString();
            m_IsAuthenticated = isAuthenticated;
            m_Name = name;
        }

        /// <summary>
        /// defaults to DomainIntegrated
        /// </summary>
        /// <param name="isAuthenticated"></param>
        public vCCIdentity(bool isAuthenticated)
        {
            m_vCCAuthType = vCCAuthType.DomainIntegrated;

            // The profile setting selects the SID-based IdentityHelp lookup or the Active
            // Directory current-domain query.
            if (ProfileAccessor.Profile.UseOldDomainListFunc)
                m_Domain = IdentityHelp.GetDomainDnsForCurrentUserSid();
            else
            {
                Domain dom = null;
                try
                {
                    dom = System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain();
                }
                catch (Exception)
                {
                    // Any exception from the directory lookup leaves the domain empty, so the
                    // machine-name fallback below applies.
                    m_Domain = string.Empty;
                    dom = null;
                }
                if (dom != null)
                    m_Domain = dom.Name;
            }

            // An empty domain means none was found. The machine name then serves as both forms,
            // which makes LoggedOnLocal true.
            if (m_Domain == string.Empty)
            {
                m_Domain = System.Environment.MachineName;
                m_DomainNT4 = System.Environment.MachineName;
            }
            else
            {
                m_DomainNT4 = IdentityHelp.ConvertDns2NT4DomainName(m_Domain);
            }

            m_Password = string.Empty;
            m_AuthenticationType = m_vCCAuthType.ToString();
            m_IsAuthenticated = isAuthenticated;
            m_Name = System.Environment.UserName;
        }
    }
}
