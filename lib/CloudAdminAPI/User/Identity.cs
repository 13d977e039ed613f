using System;
using System.Security.Principal;
using System.Threading;

namespace CloudAdminAPI.User
{
    /// <summary>The identity of the user working with the application.</summary>
    public interface IvCCIdentity : IIdentity
    {
        /// <summary>DNS name of the user's domain (the machine name for a local account).</summary>
        string Domain { get; }
    }

    public enum vCCAuthType
    {
        DomainIntegrated,
        DomainUsernamePassword,
        StandaloneUsernamePassword
    }

    public class vCCIdentity : IvCCIdentity
    {
        public vCCIdentity(vCCAuthType authType, bool isAuthenticated, string name, string domain)
        {
            vCCAuthType = authType;
            IsAuthenticated = isAuthenticated;
            Name = name;
            Domain = domain;
        }

        public vCCAuthType vCCAuthType { get; }
        public string AuthenticationType => vCCAuthType.ToString();
        public bool IsAuthenticated { get; }
        public string Name { get; }
        public string Domain { get; }
    }

    public static class vCCUser
    {
        private static readonly Lazy<IvCCIdentity> s_ProcessIdentity = new Lazy<IvCCIdentity>(() =>
        {
            string domain = IdentityHelp.GetDomainDnsForCurrentUserSid();
            return new vCCIdentity(vCCAuthType.DomainIntegrated, true, Environment.UserName,
                string.IsNullOrEmpty(domain) ? Environment.MachineName : domain);
        });

        /// <summary>
        /// The identity of the current thread's principal. When the host has not set a principal
        /// with an IvCCIdentity: the account running the process, as a domain-integrated identity
        /// (domain: its DNS domain, or the machine name for a local account).
        /// </summary>
        public static IvCCIdentity GetUserIdentity()
        {
            if (Thread.CurrentPrincipal?.Identity is IvCCIdentity identity)
            {
                return identity;
            }
            return s_ProcessIdentity.Value;
        }
    }
}
