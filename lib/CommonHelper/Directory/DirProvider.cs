using System;
using System.DirectoryServices;

namespace CommonHelper.Directory
{
    /// <summary>
    /// A connection to one directory (an AD domain or any LDAP server) with optional explicit
    /// credentials. The constructor binds at once, so an unreachable server or a wrong password
    /// throws there.
    /// </summary>
    public class DirProvider : IDisposable
    {
        /// <summary>
        /// server: a domain or host name ("" for the domain of the current user); username and
        /// password: null or "" to use the current identity.
        /// </summary>
        public DirProvider(string server, string username, string password)
        {
            string prefix = string.IsNullOrEmpty(server) ? "LDAP://" : "LDAP://" + server + "/";
            if (string.IsNullOrEmpty(username))
            {
                username = null;
                password = null;
            }
            using (var rootDse = new DirectoryEntry(prefix + "RootDSE", username, password, AuthenticationTypes.Secure))
            {
                string namingContext = (string)rootDse.Properties["defaultNamingContext"].Value;
                CurrentServer = (string)rootDse.Properties["dnsHostName"].Value ?? server;
                DirRoot = new DirectoryEntry(prefix + namingContext, username, password, AuthenticationTypes.Secure);
            }
        }

        /// <summary>
        /// The root of the directory (its default naming context).
        /// </summary>
        public DirectoryEntry DirRoot { get; private set; }

        /// <summary>
        /// The server that answered.
        /// </summary>
        public string CurrentServer { get; private set; }

        public void Dispose()
        {
            DirRoot?.Dispose();
            DirRoot = null;
        }
    }
}
