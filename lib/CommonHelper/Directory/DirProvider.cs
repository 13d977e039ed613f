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
            // Mono's provider reads "rootDSE" as a DN and takes the empty DN for the root DSE instead.
            string rootDsePath = Type.GetType("Mono.Runtime") == null ? prefix + "rootDSE" : prefix.TrimEnd('/');
            var rootDse = new DirectoryEntry(rootDsePath, username, password, AuthenticationTypes.Secure);
            var searcher = new DirectorySearcher(rootDse, "(objectClass=*)", new[] { "defaultNamingContext", "namingContexts", "dnsHostName" }, SearchScope.Base);
            try
            {
                // AD names its domain in defaultNamingContext; other LDAP servers list theirs in
                // namingContexts (the first is taken).
                SearchResult result = searcher.FindOne();
                string namingContext = First(result, "defaultNamingContext") ?? First(result, "namingContexts");
                CurrentServer = First(result, "dnsHostName") ?? server;
                DirRoot = new DirectoryEntry(prefix + namingContext, username, password, AuthenticationTypes.Secure);
            }
            finally
            {
                Close(searcher);
                Close(rootDse);
            }
        }

        /// <summary>
        /// Closes a directory entry or searcher. Mono's LDAP library now and then throws a
        /// NullReferenceException while it closes a connection (its reader thread ends at the same
        /// time); the connection is closed all the same.
        /// </summary>
        public static void Close(IDisposable entry)
        {
            try
            {
                entry?.Dispose();
            }
            catch (NullReferenceException)
            {
            }
        }

        private static string First(SearchResult result, string property)
        {
            var values = result?.Properties[property];
            return values != null && values.Count > 0 ? (string)values[0] : null;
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
            Close(DirRoot);
            DirRoot = null;
        }
    }
}
