using System;
using System.Collections.Generic;
using System.DirectoryServices;

namespace CommonHelper.Directory
{
    /// <summary>
    /// One node of the directory browser: a directory object whose children are the objects one
    /// level below it that match the filter, or a placeholder (dummy, error, wait or pseudo-domain
    /// node) without a directory object. Children are read on first use; the queries throw when
    /// the directory cannot be reached.
    /// </summary>
    public class DirectoryView
    {
        private static readonly string[] LoadedProperties = { "distinguishedName", "name", "objectClass" };
        private readonly string m_Filter;
        private List<DirectoryView> m_Children;

        /// <summary>
        /// A placeholder node: nodeName is its key, name its text; it shares the parent's provider.
        /// </summary>
        public DirectoryView(string nodeName, string name, TreeNodeType nodeType, DirectoryView parent)
        {
            NodeName = nodeName;
            Name = name;
            NodeType = nodeType;
            DirectoryProvider = parent?.DirectoryProvider;
        }

        /// <summary>
        /// A directory object. A root (no parent) is named after its domain ("DC=corp,DC=example"
        /// gives "corp.example"); filter selects the children (null: the parent's filter).
        /// </summary>
        public DirectoryView(DirectoryEntry entry, TreeNodeType nodeType, DirectoryView parent, DirProvider provider, string filter)
        {
            Entry = entry;
            NodeType = nodeType;
            DirectoryProvider = provider ?? parent?.DirectoryProvider;
            m_Filter = filter ?? parent?.m_Filter ?? "(objectClass=*)";
            NodeName = (string)entry.Properties["distinguishedName"].Value ?? DnOf(entry.Path);
            Name = parent == null ? DomainName(NodeName) : (string)entry.Properties["name"].Value ?? entry.Name.Substring(entry.Name.IndexOf('=') + 1);
        }

        /// <summary>
        /// The directory object; null for placeholders.
        /// </summary>
        public DirectoryEntry Entry { get; }

        public DirProvider DirectoryProvider { get; }

        public TreeNodeType NodeType { get; }

        /// <summary>
        /// The distinguished name of the object (the key that paths are matched against).
        /// </summary>
        public string NodeName { get; }

        /// <summary>
        /// The text shown for the node.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// True for placeholders and for objects without a child that matches the filter.
        /// </summary>
        public bool IsLeafe
        {
            get
            {
                if (Entry == null)
                {
                    return true;
                }
                if (m_Children != null)
                {
                    return m_Children.Count == 0;
                }
                var searcher = new DirectorySearcher(Entry, m_Filter, LoadedProperties, SearchScope.OneLevel);
                try
                {
                    return searcher.FindOne() == null;
                }
                finally
                {
                    DirProvider.Close(searcher);
                }
            }
        }

        /// <summary>
        /// The matching objects one level below, sorted by name.
        /// </summary>
        public List<DirectoryView> Children
        {
            get
            {
                if (m_Children == null)
                {
                    var children = new List<DirectoryView>();
                    if (Entry != null)
                    {
                        var searcher = new DirectorySearcher(Entry, m_Filter, LoadedProperties, SearchScope.OneLevel);
                        try
                        {
                            using (SearchResultCollection results = searcher.FindAll())
                            {
                                foreach (SearchResult result in results)
                                {
                                    children.Add(new DirectoryView(result.GetDirectoryEntry(), TypeOf(result), this, null, null));
                                }
                            }
                        }
                        finally
                        {
                            DirProvider.Close(searcher);
                        }
                        children.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase));
                    }
                    m_Children = children;
                }
                return m_Children;
            }
        }

        private static TreeNodeType TypeOf(SearchResult result)
        {
            var classes = result.Properties["objectClass"];
            if (classes.Contains("computer"))
            {
                return TreeNodeType.Computer;
            }
            if (classes.Contains("group"))
            {
                return TreeNodeType.GroupNode;
            }
            return classes.Contains("user") ? TreeNodeType.UserNode : TreeNodeType.OUNode;
        }

        /// <summary>
        /// The distinguished name in an ADsPath ("LDAP://server/DN"), for servers without the
        /// distinguishedName attribute.
        /// </summary>
        public static string DnOf(string path)
        {
            int start = path.IndexOf("://", StringComparison.Ordinal);
            int slash = start < 0 ? -1 : path.IndexOf('/', start + 3);
            return slash < 0 ? path : path.Substring(slash + 1);
        }

        private static string DomainName(string distinguishedName)
        {
            var parts = new List<string>();
            foreach (string part in distinguishedName.Split(','))
            {
                string p = part.Trim();
                if (p.StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
                {
                    parts.Add(p.Substring(3));
                }
            }
            return parts.Count > 0 ? string.Join(".", parts) : distinguishedName;
        }
    }
}
