using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using CloudAdminAPI.ExceptionHandling;
using CloudAdminAPI.Helper;

namespace CloudAdminAPI.User
{
    public static class IdentityHelp
    {
        /// <summary>
        /// The NetBIOS (NT4) name of a DNS domain as a domain controller reports it; without an
        /// answer the first label in upper case ("corp.example.com" gives "CORP"). Null or empty
        /// is returned unchanged.
        /// </summary>
        public static string ConvertDns2NT4DomainName(string dnsDomainName)
        {
            if (string.IsNullOrEmpty(dnsDomainName))
            {
                return dnsDomainName;
            }
            string flatName = BestEffort.Get(() => GetDomainName(dnsDomainName, NativeMethods.DS_IS_DNS_NAME | NativeMethods.DS_RETURN_FLAT_NAME), null);
            return string.IsNullOrEmpty(flatName) ? dnsDomainName.Split('.')[0].ToUpperInvariant() : flatName;
        }

        /// <summary>
        /// The DNS name of the domain of the Windows account running the process, found through
        /// the account's SID. Empty for a local account or when no domain controller answers.
        /// </summary>
        public static string GetDomainDnsForCurrentUserSid()
        {
            return BestEffort.Get(() =>
            {
                SecurityIdentifier sid = WindowsIdentity.GetCurrent().User;
                string account = ((NTAccount)sid.Translate(typeof(NTAccount))).Value;
                int slash = account.IndexOf('\\');
                string domain = slash > 0 ? account.Substring(0, slash) : string.Empty;
                if (domain.Length == 0 || domain.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                {
                    return string.Empty;
                }
                return GetDomainName(domain, NativeMethods.DS_RETURN_DNS_NAME) ?? string.Empty;
            }, string.Empty);
        }

        /// <summary>The domain name in the form the flags ask for, or null when DsGetDcName fails.</summary>
        private static string GetDomainName(string domain, uint flags)
        {
            if (NativeMethods.DsGetDcName(null, domain, IntPtr.Zero, null, flags, out IntPtr info) != 0)
            {
                return null;
            }
            try
            {
                return Marshal.PtrToStructure<NativeMethods.DOMAIN_CONTROLLER_INFO>(info).DomainName;
            }
            finally
            {
                NativeMethods.NetApiBufferFree(info);
            }
        }
    }
}
