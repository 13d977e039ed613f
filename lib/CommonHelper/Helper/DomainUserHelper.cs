namespace CommonHelper.Helper
{
    /// <summary>
    /// Splits a login name written as "DOMAIN\user" or "user@domain"; a name without a domain
    /// part is its own user name and has an empty domain.
    /// </summary>
    public static class DomainUserHelper
    {
        public static string GetUsernameFromDomainUsername(string domainUsername)
        {
            if (string.IsNullOrEmpty(domainUsername))
            {
                return string.Empty;
            }
            int slash = domainUsername.IndexOf('\\');
            if (slash >= 0)
            {
                return domainUsername.Substring(slash + 1);
            }
            int at = domainUsername.LastIndexOf('@');
            return at >= 0 ? domainUsername.Substring(0, at) : domainUsername;
        }

        public static string GetDomainFromDomainUsername(string domainUsername)
        {
            if (string.IsNullOrEmpty(domainUsername))
            {
                return string.Empty;
            }
            int slash = domainUsername.IndexOf('\\');
            if (slash >= 0)
            {
                return domainUsername.Substring(0, slash);
            }
            int at = domainUsername.LastIndexOf('@');
            return at >= 0 ? domainUsername.Substring(at + 1) : string.Empty;
        }
    }
}
