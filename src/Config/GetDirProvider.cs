using System;
using CloudAdminAPI.Access;
using CommonHelper.Directory;

namespace CloudAdminCommon.Config
{
    /// <summary>
    /// Opens the directory of a domain from the domain settings.
    /// </summary>
    public static class GetDirProvider
    {
        /// <summary>
        /// domain: a domain or server name (with ":port" for another port); username and password: the
        /// account to bind with (empty: the current identity). With showErrors a failure is reported as
        /// a message and null is returned; otherwise it throws.
        /// </summary>
        public static DirProvider GetProvider(string domain, string username, string password, bool showErrors)
        {
            try
            {
                return new DirProvider(domain, username, password);
            }
            catch (Exception ex) when (showErrors)
            {
                MessagesAccessor.Messages.AddMessage(null, MessageTypes.Error, Properties.Resources.Error_BrowsingCustomDomainTitle,
                    string.Format(Properties.Resources.Error_BrowsingCustomDomain, domain), ex);
                return null;
            }
        }
    }
}
