/*
 * Builds LdapConnection objects for an AD domain, given directly or derived from the DC= parts of
 * a distinguished name. Credentials are optional and can be looked up by Guid from stored items.
 * The Guid overloads resolve the id and then delegate. Each method only constructs the connection
 * and sets its credential; no bind or request is made here.
 */
using CloudAdminCommon.DataObjects;
using System;
using System.DirectoryServices.Protocols;
using System.Net;
using prileno.vSIT2;

namespace CloudAdminCommon.Helper
{
    public class LdapConnectionHelper
    {
        public static LdapConnection GetLdapConnectionForOU(string ou, Guid credId)
        {
            CredentialsParameter creds = null;
            // Guid.Empty means no stored credentials, so Credential is left unset on the
            // connection.
            if (!Guid.Empty.Equals(credId))
            {
                creds = StandardItemHelper.GetCredentials(credId);
            }
            return GetLdapConnectionForOU(ou, creds);
        }

        public static LdapConnection GetLdapConnectionForOU(string ou, CredentialsParameter creds = null)
        {
            // Joins the DC= components in order. Example: "OU=Users,DC=corp,DC=example,DC=com"
            // becomes "corp.example.com". The match is case-sensitive and a space after a comma
            // prevents it, so "dc=x" or ", DC=x" are ignored. With no DC parts the domain name
            // stays empty.
            string[] domains = ou.Split(new char[] { ',' });
            string domainName = string.Empty;
            foreach (string domain in domains)
            {
                if (domain.StartsWith("DC="))
                {
                    string subDomainName = domain.Replace("DC=", string.Empty);
                    domainName += subDomainName + ".";
                }
            }
            if (domainName.EndsWith("."))
            {
                domainName = domainName.Substring(0, domainName.Length - 1);
            }
            LdapConnection connection = new LdapConnection(new LdapDirectoryIdentifier(domainName));
            if (creds != null)
            {
                // With AlwaysPromptForPassword set an empty password is used; otherwise the stored
                // password goes through vSecureIT2.GetClearTextPassword.
                NetworkCredential credential = new NetworkCredential(creds.CredentialsProperties.Username,
                    creds.CredentialsProperties.AlwaysPromptForPassword ? string.Empty : vSecureIT2.GetClearTextPassword(creds.CredentialsProperties.Password));
                connection.Credential = credential;
            }
            return connection;
        }

        public static LdapConnection GetLdapConnectionForDomain(string domainName, Guid credId)
        {
            CredentialsParameter creds = null;
            if (!Guid.Empty.Equals(credId))
            {
                creds = StandardItemHelper.GetCredentials(credId);
            }
            return GetLdapConnectionForDomain(domainName, creds);
        }

        public static LdapConnection GetLdapConnectionForDomain(string domainName, CredentialsParameter creds = null)
        {
            LdapConnection connection = new LdapConnection(new LdapDirectoryIdentifier(domainName));
            if (creds != null)
            {
                NetworkCredential credential = new NetworkCredential(creds.CredentialsProperties.Username,
                    creds.CredentialsProperties.AlwaysPromptForPassword ? string.Empty : vSecureIT2.GetClearTextPassword(creds.CredentialsProperties.Password));
                connection.Credential = credential;
            }
            return connection;
        }

        /// <summary>
        /// Unlike the other overloads, a credential is always attached here, built from whatever
        /// userName and pwd are passed.
        /// </summary>
        public static LdapConnection GetLdapConnectionForDomain(string domainName, string userName, string pwd)
        {
            LdapConnection connection = new LdapConnection(new LdapDirectoryIdentifier(domainName));
            NetworkCredential credential = new NetworkCredential(userName, pwd);
            connection.Credential = credential;
            return connection;
        }

    }
}
