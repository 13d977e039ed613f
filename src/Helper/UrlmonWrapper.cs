/*
 * Wraps the Windows urlmon IsValidURL call, passing no bind context and treating a zero return as
 * a valid URL.
 */
using System;
using System.Runtime.InteropServices;

namespace CloudAdminCommon.Helper
{
    public class UrlmonWrapper
    {
        [DllImport("urlmon.dll", CharSet = CharSet.Unicode)]
        private static extern int IsValidURL(IntPtr pBC, string szURL, int dwReserved);

        public static bool IsValidURL(string szURL)
        {
            return IsValidURL(IntPtr.Zero, szURL, 0) == 0;
        }
    }
}
