using CommonHelper.Directory;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#pragma warning disable CA1416 // Validate platform compatibility
namespace CloudAdminCommon.Dialogs.BrowseAD
{
	/// <summary>
	/// Dialog for browsing Active Directory, computer objects can be selected
	/// </summary>
	public partial class DialogSelectActiveDirectoryOU : XtraForm
	{
		public DialogSelectActiveDirectoryOU()
		{
			InitializeComponent();

			// Domains are connected synchronously below, so the wait cursor covers that time.
			Cursor.Current = Cursors.WaitCursor;

			labelHeader.Text = Properties.Resources.DialogSelectActiveDirectoryOU_Title;

			simpleButtonOK.Text = CloudAdminResources.Resources.ButtonOK;
			simpleButtonCancel.Text = CloudAdminResources.Resources.ButtonCancel;

			// Get the list of domains we should expand
			DirectoryView[] rootNodes = null;
            List<DataObjects.DomainInfo> domains = Access.ConfigDataAccessor.DomainSettings.Domains;
            int count = 0;
			if (domains != null && domains.Count > 0)
			{
				foreach (DataObjects.DomainInfo domain in domains)
				{
					try
					{
						DirProvider provider = Config.GetDirProvider.GetProvider(
                            domain.Domain, domain.Username, 
                            prileno.vSIT2.vSecureIT2.Decrypt(domain.Password), false);
						DirectoryView view = new DirectoryView(
							provider.DirRoot, TreeNodeType.OrganizationalUnit,
							null, provider, "(|(objectClass=organizationalUnit)(objectClass=Container))");
						// The array is created on the first successful domain only, so rootNodes
						// stays null when the list is empty or every domain fails. It is sized to
						// all domains, so failures leave trailing null slots: with 3 domains and 1
						// failing, slots 0 and 1 hold views and slot 2 is null.
						if (rootNodes == null)
						{
							rootNodes = new DirectoryView[domains.Count];
						}
						rootNodes[count] = view;
						count += 1;
					}
					catch (Exception ex)
					{
						// A failing domain, including a failed password decrypt, is reported and
						// skipped so that the remaining domains still load.
						CloudAdminAPI.Access.MessagesAccessor.Messages.AddMessage(
							this, CloudAdminAPI.Access.MessageTypes.Error, 
							Properties.Resources.Error_BrowsingCustomDomainTitle, 
							string.Format(Properties.Resources.Error_BrowsingCustomDomain, domain.Domain),
							ex);
					}
				}
			}

			m_dialogHelp = new DialogUsersAndGroupsHelp
				(this, simpleButtonOK, null, panelADBrowser, null, null, null, false, false, ADBrowseType.Computers, rootNodes);
			m_dialogHelp.m_adBrowser.TreeView.DoubleClick += 
				new EventHandler(TreeView_DoubleClick);
			// This is assigned after the helper is built and differs from the tree filter above,
			// matching builtInDomain instead of Container.
			m_dialogHelp.m_searchFilter = "(|(objectClass=organizationalUnit)(objectClass=builtInDomain))";
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Deal with a double click on the tree.
		/// We do this by a simple 'if' because when
		/// given a null sender and a null event
		/// object, the accept() method will accept
		/// the users' choice
		/// </summary>
		/// <param name="sender">The TreeView that was double clicked on</param>
		/// <param name="e">The event that provoked this method call</param>
		private void TreeView_DoubleClick(object sender, EventArgs e)
		{
			if (simpleButtonOK.Enabled)
			{
				// Double-click only accepts when OK is enabled, so it never bypasses the helper's
				// enabling of OK.
				simpleButtonOK_Click(null, null);
			}
		}

		/// <summary>
		/// Gets a reference to the directory tree.
		/// </summary>
		public TreeView ADTree
		{
			get
			{
				return m_dialogHelp.m_adBrowser.TreeView;
			}
		}

		/// <summary>
		/// Set the LDAP search filter that determines which groups or users
		/// will be shown in the tree.
		/// 
		/// This must be set BEFORE showing the dialog.
		/// </summary>
		public string LdapSearchFilter
		{
			get
			{
				return m_dialogHelp.m_searchFilter;
			}
			set
			{
				m_dialogHelp.m_searchFilter = value;
			}
		}
		
		/// <summary>
		/// Get the selected directory path
		/// </summary>
		public string SelectedDirectoryPath
		{
			get
			{
				if (m_dialogHelp.m_adBrowser.TreeView.SelectedNode != null)
				{
                    // Every node's Tag is assumed to be a DirectoryView; when nothing is selected,
                    // an empty string is returned.
                    return ((DirectoryView)m_dialogHelp.m_adBrowser.TreeView.SelectedNode.Tag).NodeName;
				}
				return string.Empty;
			}
		}

		private DialogUsersAndGroupsHelp m_dialogHelp;

		/// <summary>
		/// User decided to OK
		/// </summary>
		/// <param name="sender">Button clicked on</param>
		/// <param name="e">Parameters</param>
		private void simpleButtonOK_Click(object sender, EventArgs e)
		{
			// Set the-result-that-can-be-retreived-externally
			DialogResult = DialogResult.OK;
			Close();
		}


		/// <summary>
		/// User decided to cancel
		/// </summary>
		/// <param name="sender">Butto clicked on</param>
		/// <param name="e">arameters</param>
		private void simpleButtonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
#pragma warning restore CA1416 // Validate platform compatibility
