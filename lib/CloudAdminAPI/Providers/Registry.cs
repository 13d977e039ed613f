using System;
using System.Collections.Generic;
using System.Linq;

namespace CloudAdminAPI.Providers
{
    /// <summary>
    /// The store behind each registry in CloudAdminAPI.Access: entries in registration order.
    /// The host fills it while plug-ins load and the UI reads it afterwards, possibly from
    /// worker threads, so every access is locked and reads hand out copies.
    /// </summary>
    internal sealed class Registry<T> where T : class
    {
        private readonly List<T> m_Entries = new List<T>();

        public void Add(IEnumerable<T> entries)
        {
            if (entries == null)
            {
                return;
            }
            lock (m_Entries)
            {
                m_Entries.AddRange(entries.Where(e => e != null));
            }
        }

        /// <summary>The first entry registered that matches, or null.</summary>
        public T Find(Func<T, bool> match)
        {
            lock (m_Entries)
            {
                return m_Entries.FirstOrDefault(match);
            }
        }

        public List<T> FindAll(Func<T, bool> match)
        {
            lock (m_Entries)
            {
                return m_Entries.Where(match).ToList();
            }
        }
    }
}
