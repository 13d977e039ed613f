using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Windows.Forms;

namespace CloudAdminCommon.Dialogs.BrowseAD
{
    /// <summary>
    /// One user, group or computer of a directory in a SecurityListView: its display name, its domain and
    /// its description in the columns, its account name (sAMAccountName) as Name.
    /// </summary>
    public class SecurityListViewItem : ListViewItem
    {
        private SecurityListViewItem()
        {
        }

        /// <summary>
        /// An item for a search result; imageIndex: 0 group, 1 user, 2 computer.
        /// </summary>
        public SecurityListViewItem(SearchResult result, int imageIndex)
        {
            DistinguishedName = Value(result, "distinguishedName") ?? CommonHelper.Directory.DirectoryView.DnOf(result.Path);
            var dcs = new List<string>();
            foreach (string part in DistinguishedName.Split(','))
            {
                if (part.Trim().StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
                {
                    dcs.Add(part.Trim().Substring(3));
                }
            }
            // Without DC parts the object's domain can't be told.
            DNSDomainLookupError = dcs.Count == 0;
            string dnsDomain = string.Join(".", dcs);
            DomainNT4 = dcs.Count > 0 ? dcs[0].ToUpperInvariant() : string.Empty;
            Name = Value(result, "sAMAccountName") ?? Value(result, "name") ?? string.Empty;
            UserPrincipalName = Value(result, "userPrincipalName") ?? Name + "@" + dnsDomain;
            DisplayName = Value(result, "displayName") ?? Value(result, "name") ?? Name;
            ToolTipName = DistinguishedName;
            Text = DisplayName;
            SubItems.Add(dnsDomain);
            SubItems.Add(Value(result, "description") ?? string.Empty);
            ImageIndex = imageIndex;
        }

        public string DistinguishedName { get; private set; }

        public string UserPrincipalName { get; private set; }

        /// <summary>
        /// The short (pre-Windows 2000) domain name: the first part of the DNS domain, upper case.
        /// </summary>
        public string DomainNT4 { get; private set; }

        public string DisplayName { get; private set; }

        public string ToolTipName { get; private set; }

        public bool DNSDomainLookupError { get; private set; }

        public override object Clone()
        {
            var copy = new SecurityListViewItem
            {
                DistinguishedName = DistinguishedName, UserPrincipalName = UserPrincipalName, DomainNT4 = DomainNT4,
                DisplayName = DisplayName, ToolTipName = ToolTipName, DNSDomainLookupError = DNSDomainLookupError,
                Name = Name, Text = Text, ImageIndex = ImageIndex
            };
            for (int i = 1; i < SubItems.Count; i++)
            {
                copy.SubItems.Add(SubItems[i].Text);
            }
            return copy;
        }

        /// <summary>
        /// The same directory object.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is SecurityListViewItem other && string.Equals(other.DistinguishedName, DistinguishedName, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return DistinguishedName.ToLowerInvariant().GetHashCode();
        }

        private static string Value(SearchResult result, string property)
        {
            var values = result.Properties[property];
            return values != null && values.Count > 0 ? values[0].ToString() : null;
        }
    }
}
