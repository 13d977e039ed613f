/*
 * Lets the user pick one computer. DialogUsersAndGroupsHelp hosts a directory browser in the left
 * panel and an object list in the right, and a single-line rich text box holds the chosen name.
 * Picking from the list, or a Check Name search, marks the text verified by underlining it and
 * enabling OK. Any later edit turns it back into plain unverified text and disables OK. The
 * verified item is read afterwards through ListViewSelectedItem.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using CommonHelper.Directory;

namespace CloudAdminCommon.Dialogs.BrowseAD {
	public class DialogAddComputer : DevExpress.XtraEditors.XtraForm {
		private SecurityListViewItem m_ListViewSelectedItem;
		/// <summary>
		/// Item passed in by the caller, shown as verified when the dialog opens.
		/// </summary>
		private SecurityListViewItem m_ListViewGivenItem;
		/// <summary>
		/// True only while the box shows the underlined text of m_ListViewSelectedItem.
		/// </summary>
		private bool m_itemVerified = false;
		private DialogUsersAndGroupsHelp m_dialogHelp;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panelADListView;
		private System.Windows.Forms.Panel panelADBrowser;
		private System.Windows.Forms.Label labelBrowseAD;
		private System.Windows.Forms.Splitter splitterAD;

		private SecurityObjectDisplayType m_displayType;

		/// <summary>
		/// Kept as one delegate instance so the handler can be detached and reattached around text
		/// the code writes itself.
		/// </summary>
		private EventHandler m_TextChangedEventHandler;
		private System.Windows.Forms.RichTextBox richTextBox;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAddSelected;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCheckName;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private System.ComponentModel.Container components = null;
		#region consturctors
		/// <summary>
		/// Der Konstruktor des Dialogs
		/// </summary>
		public DialogAddComputer(SecurityObjectDisplayType displayType) {
			// The overloads differ only in the preselected item and the domain roots; any not
			// given is passed on as null.
			InitializeDialog(null, null, displayType);
		}

		public DialogAddComputer(DirectoryView[] givenDomains, SecurityObjectDisplayType displayType) {
			InitializeDialog(null, givenDomains, displayType);
		}

		public DialogAddComputer(SecurityListViewItem listViewAssignedItem, SecurityObjectDisplayType displayType) {
			InitializeDialog(listViewAssignedItem, null, displayType);
		}

		public DialogAddComputer(SecurityListViewItem listViewAssignedItem, DirectoryView[] givenDomains, SecurityObjectDisplayType displayType) {
			InitializeDialog(listViewAssignedItem, givenDomains, displayType);
		}
		#endregion

		/// <summary>
		/// Initializes the dialog
		/// </summary>
		private void InitializeDialog(SecurityListViewItem listViewAssignedItem, DirectoryView[] givenDomains, SecurityObjectDisplayType displayType) {
			InitializeComponent();
			
			base.IconOptions.SvgImage = CloudAdminResources.SvgImages.Connection;

			m_ListViewGivenItem = listViewAssignedItem;
			m_displayType = displayType;

            // The helper gets the Add button, both panels, the domain roots and the Computers
            // browse type; the list it creates is reached later through m_listViewAD.
            m_dialogHelp = new DialogUsersAndGroupsHelp(this, this.simpleButtonAddSelected, panelADListView, panelADBrowser, null, null, null, false, false, ADBrowseType.Computers, givenDomains);
			m_dialogHelp.m_listViewAD.DoubleClick += new System.EventHandler(this.buttonAddSelected_Click);
            m_TextChangedEventHandler = new EventHandler(this.richTextBox_TextChanged);
            this.richTextBox.TextChanged += m_TextChangedEventHandler;
            splitterAD.SplitterMoved += new SplitterEventHandler(splitterAD_SplitterMoved);
			// Runs after the text handler is attached. With a null item it empties the box and
			// disables OK and Check Name.
			SetTextBoxVerified(this.m_ListViewGivenItem);

			// Replaces the designer's default texts with localized ones.
			LocalizeForm();
		}

		private void DialogUserAndGroup_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) {
		}

		#region properties
		public SecurityListViewItem ListViewSelectedItem {
			get { return m_ListViewSelectedItem; }
		}

		public TreeView ADTree {
			get {
				return m_dialogHelp.m_adBrowser.TreeView;
			}
		}

		public string LdapSearchFilter {
			get {
				return m_dialogHelp.m_searchFilter;
			}
			set {
				m_dialogHelp.m_searchFilter = value;
			}
		}

		#endregion

		/// <summary>
		/// Load and Set the localized Strings for the controls on the dialog
		/// </summary>
		private void LocalizeForm() {
			this.Text = CloudAdminCommon.Properties.Resources.BrowseAD_SelectComputers;
			this.labelBrowseAD.Text = CloudAdminCommon.Properties.Resources.BrowseAD_SelectLocation;
			this.simpleButtonAddSelected.Text = CloudAdminResources.Resources.ButtonAdd;
			this.simpleButtonCheckName.Text = CloudAdminCommon.Properties.Resources.BrowseAD_ButtonCheckName;
            this.simpleButtonOK.Text = CloudAdminResources.Resources.ButtonOK;
            this.simpleButtonCancel.Text = CloudAdminResources.Resources.ButtonCancel;
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Bereinigen der verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. Der Inhalt der
		/// Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.panel3 = new System.Windows.Forms.Panel();
			this.labelBrowseAD = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panelADListView = new System.Windows.Forms.Panel();
			this.splitterAD = new System.Windows.Forms.Splitter();
			this.panelADBrowser = new System.Windows.Forms.Panel();
			this.richTextBox = new System.Windows.Forms.RichTextBox();
			this.simpleButtonAddSelected = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonCheckName = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.labelBrowseAD);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(8, 8);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(511, 17);
			this.panel3.TabIndex = 12;
			// 
			// labelBrowseAD
			// 
			this.labelBrowseAD.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelBrowseAD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBrowseAD.Location = new System.Drawing.Point(0, 0);
			this.labelBrowseAD.Name = "labelBrowseAD";
			this.labelBrowseAD.Size = new System.Drawing.Size(511, 17);
			this.labelBrowseAD.TabIndex = 0;
			this.labelBrowseAD.Text = "Browse Directory";
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.Controls.Add(this.panelADListView);
			this.panel2.Controls.Add(this.splitterAD);
			this.panel2.Controls.Add(this.panelADBrowser);
			this.panel2.Location = new System.Drawing.Point(8, 26);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(511, 253);
			this.panel2.TabIndex = 14;
			// 
			// panelADListView
			// 
			this.panelADListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelADListView.AutoScroll = true;
			this.panelADListView.Location = new System.Drawing.Point(212, 0);
			this.panelADListView.Name = "panelADListView";
			this.panelADListView.Size = new System.Drawing.Size(299, 253);
			this.panelADListView.TabIndex = 1;
			// 
			// splitterAD
			// 
			this.splitterAD.Location = new System.Drawing.Point(208, 0);
			this.splitterAD.Name = "splitterAD";
			this.splitterAD.Size = new System.Drawing.Size(4, 253);
			this.splitterAD.TabIndex = 2;
			this.splitterAD.TabStop = false;
			// 
			// panelADBrowser
			// 
			this.panelADBrowser.AutoScroll = true;
			this.panelADBrowser.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelADBrowser.Location = new System.Drawing.Point(0, 0);
			this.panelADBrowser.Name = "panelADBrowser";
			this.panelADBrowser.Size = new System.Drawing.Size(208, 253);
			this.panelADBrowser.TabIndex = 0;
			// 
			// richTextBox
			// 
			this.richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.richTextBox.Location = new System.Drawing.Point(8, 314);
			this.richTextBox.Multiline = false;
			this.richTextBox.Name = "richTextBox";
			this.richTextBox.Size = new System.Drawing.Size(511, 22);
			this.richTextBox.TabIndex = 1;
			this.richTextBox.Text = "";
			// 
			// simpleButtonAddSelected
			// 
			this.simpleButtonAddSelected.Location = new System.Drawing.Point(8, 285);
			this.simpleButtonAddSelected.Name = "simpleButtonAddSelected";
			this.simpleButtonAddSelected.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonAddSelected.TabIndex = 0;
			this.simpleButtonAddSelected.Text = "Add";
			this.simpleButtonAddSelected.Click += new System.EventHandler(this.buttonAddSelected_Click);
			// 
			// simpleButtonCheckName
			// 
			this.simpleButtonCheckName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.simpleButtonCheckName.Location = new System.Drawing.Point(8, 341);
			this.simpleButtonCheckName.Name = "simpleButtonCheckName";
			this.simpleButtonCheckName.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonCheckName.TabIndex = 2;
			this.simpleButtonCheckName.Text = "Check Name";
			this.simpleButtonCheckName.Click += new System.EventHandler(this.buttonCheckName_Click);
			// 
			// simpleButtonOK
			// 
			this.simpleButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.simpleButtonOK.Location = new System.Drawing.Point(363, 341);
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonOK.TabIndex = 3;
			this.simpleButtonOK.Text = "OK";
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.Location = new System.Drawing.Point(444, 341);
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonCancel.TabIndex = 4;
			this.simpleButtonCancel.Text = "Cancel";
			// 
			// DialogAddComputer
			// 
			this.AcceptButton = this.simpleButtonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.simpleButtonCancel;
			this.ClientSize = new System.Drawing.Size(527, 375);
			this.Controls.Add(this.richTextBox);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.simpleButtonAddSelected);
			this.Controls.Add(this.simpleButtonCheckName);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.simpleButtonOK);
			this.Controls.Add(this.simpleButtonCancel);
			this.DoubleBuffered = true;
            this.HelpButton = true;
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(494, 402);
			this.Name = "DialogAddComputer";
			this.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Computer";
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
			#endregion
	
		private void SetTextBoxVerified(SecurityListViewItem item) {
			if (item != null && !item.DNSDomainLookupError) {
				m_itemVerified = false;
				string displayText = SecurityListView.GetDisplayTextForItem(item, m_displayType);
				// Empty display text returns early, leaving m_itemVerified false and the buttons
				// and selection unchanged.
				if (displayText.Length == 0) {
					return;
				}
				// Detached so that rewriting the box does not trigger SetTextBoxUnVerified.
				this.richTextBox.TextChanged -= m_TextChangedEventHandler;
				this.richTextBox.Text = String.Empty;
				// Clearing the text first leaves a base RTF document ending in "\par" and the closing
				// brace (with \r\n or, under Mono, \n line ends). That ending is cut off at the last
				// "\par" and added back so the underlined display text is inserted
				// before the closing brace.
				this.richTextBox.Rtf = this.richTextBox.Rtf.Substring(0, this.richTextBox.Rtf.LastIndexOf("\\par")) + "\\ul " + displayText + "\\par\r\n}\r\n";
				this.richTextBox.TextChanged += m_TextChangedEventHandler;
				m_itemVerified = true;
				this.simpleButtonCheckName.Enabled = false;
				this.simpleButtonOK.Enabled = true;
				this.m_ListViewSelectedItem = item;
			} else {
				m_itemVerified = false;
				richTextBox.Text = String.Empty;
				this.simpleButtonOK.Enabled = false;
				this.simpleButtonCheckName.Enabled = false;
				this.m_ListViewSelectedItem = null;
			}
		}

		/// <summary>
		/// Called on the first edit after verification. Text no longer than the item's
		/// UserPrincipalName is dropped. Otherwise only the first character that differs from it is
		/// kept. For example, with "abc" and text "abZc", index 2 differs, so the box becomes "Z".
		/// The box is then rebuilt as plain RTF without underlining.
		/// </summary>
		private void SetTextBoxUnVerified() {
			string text = richTextBox.Text;
			int oldSelectionStart = richTextBox.SelectionStart;
			if (m_ListViewSelectedItem != null) {
				if (text.Length <= m_ListViewSelectedItem.UserPrincipalName.Length) {
					text = String.Empty;
				} else {
					for (int i = 0; i < text.Length; i++) {
						if (i < m_ListViewSelectedItem.UserPrincipalName.Length && text[i].Equals(m_ListViewSelectedItem.UserPrincipalName[i])) {
							continue;
						}
						text = text[i].ToString();
						break;
					}
				}
			}
			this.richTextBox.TextChanged -= m_TextChangedEventHandler;
			this.richTextBox.Text = String.Empty;
			this.richTextBox.Rtf = this.richTextBox.Rtf.Substring(0, this.richTextBox.Rtf.LastIndexOf("\\par")) + text +"\\par\r\n}\r\n";
			this.richTextBox.TextChanged += m_TextChangedEventHandler;			
			// Keeps the caret within the shorter text.
			if (oldSelectionStart > richTextBox.Text.Length) {
				richTextBox.SelectionStart = richTextBox.Text.Length;
			} else {
				richTextBox.SelectionStart = oldSelectionStart;
			}
			m_itemVerified = false;
			simpleButtonOK.Enabled = false;
		}

		#region Control Events
		private void buttonAddSelected_Click(object sender, System.EventArgs e) {
			if (m_dialogHelp.m_listViewAD.SelectedItems.Count > 0) {
				// Only the first selected list item is taken.
				this.m_ListViewSelectedItem = (SecurityListViewItem)m_dialogHelp.m_listViewAD.SelectedItems[0];
				this.SetTextBoxVerified(this.m_ListViewSelectedItem);
			}
		}

		private void buttonCancel_Click(object sender, System.EventArgs e) {
			this.Close();
		}

		private void richTextBox_TextChanged(object sender, System.EventArgs e) {
			if (this.m_itemVerified) {
				this.SetTextBoxUnVerified();
			}
			// Check Name is enabled only while the box holds text.
			this.simpleButtonCheckName.Enabled = (richTextBox.Text.Length > 0);
		}

		private void buttonCheckName_Click(object sender, System.EventArgs e) {
			// Each returned item is verified in turn, so the last one is what the box shows and
			// the dialog keeps. A null or empty result leaves the box unchanged.
			List<SecurityListViewItem> items = m_dialogHelp.SearchSecurityItem(this.richTextBox.Text, this);
			if (items != null) {
				foreach (SecurityListViewItem item in items) {
					SetTextBoxVerified(item);
				}
			}
		}

		private void splitterAD_SplitterMoved(object sender, SplitterEventArgs e) {
			// Keeps the list panel 4 pixels right of the browser, the width of the splitter,
			// filling the rest. For example, with panel2 at 511 and the browser at 208, the list
			// sits at 212 with width 299.
			panelADListView.Location = new System.Drawing.Point(panelADBrowser.Right + 4, panelADListView.Location.Y);
			panelADListView.Width = panel2.Width - (panelADBrowser.Width + 4);
		}

        #endregion

    }
}
