using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Properties;
using CommonHelper.Directory;
using DevExpress.XtraEditors;
using prileno.vSIT2;

namespace CloudAdminCommon.Dialogs.BrowseAD
{
    /// <summary>
    /// The shared part of the directory pickers: the directory tree in one panel, the objects of the
    /// selected container (users, groups or computers as the browse type asks) in a list in the other,
    /// the browse-type radio buttons and the search by name. The add button is enabled while the list
    /// has a selection, or, without a list, while a directory object is selected in the tree.
    /// </summary>
    public class DialogUsersAndGroupsHelp
    {
        private const string ContainerFilter = "(|(objectClass=organizationalUnit)(objectClass=container)(objectClass=builtinDomain))";
        private readonly SimpleButton m_addButton;

        public ADBrowser m_adBrowser;
        public SecurityListView m_listViewAD;
        /// <summary>
        /// The LDAP filter of the objects listed and searched for; set from the browse type.
        /// </summary>
        public string m_searchFilter;
        public ADBrowseType m_adBrowseType;

        /// <summary>
        /// listPanel and the radio buttons may be null. givenDomains (null slots are skipped) are the
        /// roots of the tree; without any, the domains of the domain settings are, or the domain of the
        /// current user when none is set. The local machine's accounts (includeLocalMachine) are not
        /// listed: they need the WinNT provider, which reads no directory.
        /// </summary>
        public DialogUsersAndGroupsHelp(Form form, SimpleButton addButton, Panel listPanel, Panel browserPanel,
            RadioButton groupOnly, RadioButton userOnly, RadioButton userAndGroups, bool multiSelect,
            bool includeLocalMachine, ADBrowseType adBrowseType, DirectoryView[] givenDomains)
        {
            m_addButton = addButton;
            m_adBrowseType = adBrowseType;
            m_searchFilter = FilterFor(adBrowseType);

            var roots = new List<DirectoryView>();
            foreach (DirectoryView domain in givenDomains ?? new DirectoryView[0])
            {
                if (domain != null)
                {
                    roots.Add(domain);
                }
            }
            if (roots.Count == 0)
            {
                foreach (DomainInfo domain in ConfigDataAccessor.DomainSettings.Domains ?? new List<DomainInfo>())
                {
                    roots.Add(OpenDomain(domain.Domain, () => GetDirProvider.GetProvider(domain.Domain, domain.Username, vSecureIT2.Decrypt(domain.Password), false)));
                }
            }
            if (roots.Count == 0)
            {
                roots.Add(OpenDomain(Environment.UserDomainName, () => new DirProvider(string.Empty, null, null)));
            }
            m_adBrowser = new ADBrowser(roots.ToArray(), Resources.BrowseAD_ErrorText, Resources.BrowseAD_Connecting) { Dock = DockStyle.Fill };
            browserPanel.Controls.Add(m_adBrowser);
            m_adBrowser.TreeView.AfterSelect += (s, e) => FillList();
            addButton.Enabled = false;

            if (listPanel != null)
            {
                m_listViewAD = new SecurityListView(Resources.BrowseAD_ListViewHeader_Name, Resources.BrowseAD_ListViewHeader_Domain,
                    Resources.BrowseAD_ListViewHeader_Description) { MultiSelect = multiSelect };
                listPanel.Controls.Add(m_listViewAD);
                m_listViewAD.SelectedIndexChanged += (s, e) => addButton.Enabled = m_listViewAD.SelectedItems.Count > 0;
            }

            var radios = new[] { userOnly, groupOnly, userAndGroups };
            for (int i = 0; i < radios.Length; i++)
            {
                if (radios[i] != null)
                {
                    var type = (ADBrowseType)i;
                    radios[i].Checked = type == adBrowseType;
                    radios[i].CheckedChanged += (s, e) =>
                    {
                        if (((RadioButton)s).Checked)
                        {
                            m_adBrowseType = type;
                            m_searchFilter = FilterFor(type);
                            FillList();
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Finds the objects whose name, account name or principal name starts with name (a "DOMAIN\"
        /// prefix is dropped) in every domain of the tree. One match is returned as it is; several are
        /// offered for choice; none, or a cancelled choice, give null (none with a message).
        /// </summary>
        public List<SecurityListViewItem> SearchSecurityItem(string name, IWin32Window owner)
        {
            string typed = name.Trim();
            string search = LdapEscape(typed.Substring(typed.IndexOf('\\') + 1));
            if (search.Length == 0)
            {
                return null;
            }
            string filter = "(&" + m_searchFilter + "(|(name=" + search + "*)(sAMAccountName=" + search + "*)(userPrincipalName=" + search + "*)))";
            var found = new List<SecurityListViewItem>();
            foreach (TreeNode node in m_adBrowser.TreeView.Nodes)
            {
                var root = (DirectoryView)node.Tag;
                if (root.Entry != null)
                {
                    found.AddRange(Find(root, filter, SearchScope.Subtree, owner));
                }
            }
            if (found.Count == 0)
            {
                MessagesAccessor.Messages.AddMessage(owner, MessageTypes.Warning, Resources.BrowseAD_CheckName,
                    string.Format(Resources.BrowseAD_NothingFound, typed));
                return null;
            }
            if (found.Count == 1)
            {
                return found;
            }
            var listView = new SecurityListView(Resources.BrowseAD_ListViewHeader_Name, Resources.BrowseAD_ListViewHeader_Domain,
                Resources.BrowseAD_ListViewHeader_Description) { MultiSelect = m_listViewAD == null || m_listViewAD.MultiSelect };
            listView.Items.AddRange(found.ToArray());
            using (var dialog = new DialogUserAndGroupList(listView))
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return null;
                }
                var chosen = new List<SecurityListViewItem>();
                foreach (SecurityListViewItem item in listView.SelectedItems)
                {
                    chosen.Add(item);
                }
                return chosen;
            }
        }

        /// <summary>
        /// Lists the objects one level below the selected container and enables the add button.
        /// </summary>
        private void FillList()
        {
            var view = m_adBrowser.TreeView.SelectedNode?.Tag as DirectoryView;
            if (m_listViewAD == null)
            {
                m_addButton.Enabled = view?.Entry != null;
                return;
            }
            m_listViewAD.BeginUpdate();
            m_listViewAD.Items.Clear();
            if (view?.Entry != null)
            {
                m_listViewAD.Items.AddRange(Find(view, m_searchFilter, SearchScope.OneLevel, m_listViewAD.FindForm()).ToArray());
            }
            m_listViewAD.EndUpdate();
            m_addButton.Enabled = false;
        }

        private static List<SecurityListViewItem> Find(DirectoryView view, string filter, SearchScope scope, IWin32Window owner)
        {
            var items = new List<SecurityListViewItem>();
            try
            {
                var searcher = new DirectorySearcher(view.Entry, filter, new[] { "distinguishedName", "name", "displayName",
                    "sAMAccountName", "userPrincipalName", "description", "objectClass" }, scope);
                try
                {
                    using (SearchResultCollection results = searcher.FindAll())
                    {
                        foreach (SearchResult result in results)
                        {
                            var classes = result.Properties["objectClass"];
                            items.Add(new SecurityListViewItem(result, classes.Contains("computer") ? 2 : classes.Contains("group") ? 0 : 1));
                        }
                    }
                }
                finally
                {
                    DirProvider.Close(searcher);
                }
            }
            catch (Exception ex)
            {
                MessagesAccessor.Messages.AddMessage(owner, MessageTypes.Error, Resources.Error_BrowsingCustomDomainTitle,
                    string.Format(Resources.Error_BrowsingCustomDomain, view.Name), ex);
            }
            return items;
        }

        private static string FilterFor(ADBrowseType type)
        {
            const string users = "(&(objectClass=user)(!(objectClass=computer)))";
            switch (type)
            {
                case ADBrowseType.UserOnly:
                    return users;
                case ADBrowseType.GroupOnly:
                    return "(objectClass=group)";
                case ADBrowseType.Computers:
                    return "(objectClass=computer)";
                default:
                    return "(|" + users + "(objectClass=group))";
            }
        }

        /// <summary>
        /// The root of a domain's directory, or an error node naming why it can't be read.
        /// </summary>
        private static DirectoryView OpenDomain(string name, Func<DirProvider> open)
        {
            try
            {
                DirProvider provider = open();
                return new DirectoryView(provider.DirRoot, TreeNodeType.OrganizationalUnit, null, provider, ContainerFilter);
            }
            catch (Exception ex)
            {
                return new DirectoryView("Error", name + " (" + Resources.BrowseAD_ErrorText + ex.Message + ")", TreeNodeType.ErrorNode, null);
            }
        }

        private static string LdapEscape(string value)
        {
            return value.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
        }
    }
}
