/*
 * Win32 entry points for logging a user on, running the calling thread under that token
 * (ImpersonateLoggedOnUser, ended by RevertToSelf) and locating a domain controller with
 * DsGetDcName, whose returned buffer must be released with NetApiBufferFree.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace CloudAdminAPI.Helper
{
    /// <summary>Win32 calls for logon, impersonation and domain lookups.</summary>
    public static class NativeMethods
    {
        /// <summary>
        /// SetLastError lets a false result be explained through Marshal.GetLastWin32Error; the
        /// SafeAccessTokenHandle closes the token when disposed.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword,
            int dwLogonType, int dwLogonProvider, out SafeAccessTokenHandle phToken);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool ImpersonateLoggedOnUser(SafeAccessTokenHandle hToken);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool RevertToSelf();

        /// <summary>
        /// DsGetDcName flags, combined with bitwise or: the name passed is a DNS name, and names
        /// come back in DNS or flat form.
        /// </summary>
        internal const uint DS_IS_DNS_NAME = 0x00020000;
        internal const uint DS_RETURN_DNS_NAME = 0x40000000;
        internal const uint DS_RETURN_FLAT_NAME = 0x80000000;

        /// <summary>
        /// The buffer DsGetDcName returns is read against this sequential layout, so the fields
        /// must stay in this order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        internal struct DOMAIN_CONTROLLER_INFO
        {
            public string DomainControllerName;
            public string DomainControllerAddress;
            public uint DomainControllerAddressType;
            public Guid DomainGuid;
            public string DomainName;
            public string DnsForestName;
            public uint Flags;
            public string DcSiteName;
            public string ClientSiteName;
        }

        [DllImport("netapi32.dll", CharSet = CharSet.Unicode)]
        internal static extern int DsGetDcName(string computerName, string domainName, IntPtr domainGuid,
            string siteName, uint flags, out IntPtr domainControllerInfo);

        [DllImport("netapi32.dll")]
        internal static extern int NetApiBufferFree(IntPtr buffer);
    }
}
