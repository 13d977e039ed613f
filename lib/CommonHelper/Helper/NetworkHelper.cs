using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace CommonHelper.Helper
{
    public static class NetworkHelper
    {
        private static readonly Regex MacPattern =
            new Regex("^(?:[0-9A-Fa-f]{2}-){5}[0-9A-Fa-f]{2}$|^(?:[0-9A-Fa-f]{2}:){5}[0-9A-Fa-f]{2}$|^[0-9A-Fa-f]{12}$");

        /// <summary>
        /// Checks a MAC address written as six hex pairs split by "-" or ":" (or not split) and
        /// returns it as "AA:BB:CC:DD:EE:FF", the form of the MAC editors; an invalid address
        /// gives "".
        /// </summary>
        public static string IsValidMac(string mac)
        {
            if (mac == null || !MacPattern.IsMatch(mac.Trim()))
            {
                return string.Empty;
            }
            string hex = new string(mac.Where(Uri.IsHexDigit).ToArray()).ToUpperInvariant();
            return string.Join(":", Enumerable.Range(0, 6).Select(i => hex.Substring(i * 2, 2)));
        }
    }
}
