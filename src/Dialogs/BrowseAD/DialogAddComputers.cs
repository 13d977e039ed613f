/*
 * Provides a modal picker that collects computers from a directory browser into a duplicate-free
 * SecurityListView, mirrored as removable entries in a rich text box. Construction seeds the
 * selection from any caller-assigned items, opens one DirectoryView per configured custom domain
 * with its stored credentials, and passes all domains to DialogUsersAndGroupsHelp, which fills the
 * browser and list panels. Items arrive by the Add button, a double-click in the list or a Check
 * Name search, and every route goes through AddItemToRichTextBox. Removing an entry from the text
 * box drops the matching item, and callers read ListViewSelectedItems once the dialog closes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using CommonHelper.Directory;
using prileno.vSIT2;
using CloudAdminAPI.Access;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Properties;
using DevExpress.XtraEditors;

namespace CloudAdminCommon.Dialogs.BrowseAD
{

  public class DialogAddComputers : XtraForm
  {
    /// <summary>
    /// Caller's already-assigned items, which may be null; they are read only once, to seed the
    /// selection.
    /// </summary>
    private SecurityListView m_ListViewGivenItems = null;
    /// <summary>
    /// Selection built by this dialog, holding clones of the chosen items; it is exposed through
    /// ListViewSelectedItems.
    /// </summary>
    private SecurityListView m_ListViewSelectedItems;
    /// <summary>
    /// Owns the directory tree, the result list view and the search filter; it exists only after
    /// InitializeDialog has built the domain array.
    /// </summary>
    private DialogUsersAndGroupsHelp m_dialogHelp = null;


    public DialogAddComputers(SecurityObjectDisplayType displayType)
    {
      InitializeDialog(null, null, displayType);
    }


    public DialogAddComputers(
      DirectoryView[] givenDomains, SecurityObjectDisplayType displayType)
    {
      InitializeDialog(null, givenDomains, displayType);
    }
    
    
    public DialogAddComputers(
      SecurityListView listViewAssigned, SecurityObjectDisplayType displayType)
    {
      InitializeDialog(listViewAssigned, null, displayType);
    }


    public DialogAddComputers(SecurityListView listViewAssigned,
      DirectoryView[] givenDomains, SecurityObjectDisplayType displayType)
    {
      InitializeDialog(listViewAssigned, givenDomains, displayType);
    }
    
    
    /// <summary>
    /// The order matters here: controls must exist and m_ListViewSelectedItems must be created
    /// before the seeding loop, because AddItemToRichTextBox checks and fills both.
    /// </summary>
    private void InitializeDialog(SecurityListView listViewAssigned,
      DirectoryView[] givenDomains, SecurityObjectDisplayType displayType)
    {
      InitializeComponent();
      IconOptions.SvgImage = CloudAdminResources.SvgImages.Connection;

      m_ListViewGivenItems = listViewAssigned;
      
      m_displayType = displayType;
      m_ListViewSelectedItems = new SecurityListView(Resources.BrowseAD_ListViewHeader_Name,        
        Resources.BrowseAD_ListViewHeader_Domain,Resources.BrowseAD_ListViewHeader_Description); 
      
      if (m_ListViewGivenItems != null)
      {
        foreach (SecurityListViewItem item in m_ListViewGivenItems.Items)
        {
          // Seeded items go through the same duplicate check, so a caller list holding the same
          // item twice raises the warning box during construction.
          AddItemToRichTextBox(item);
        }
      }

      // get custom user and group domains
      List<DomainInfo> customDomains = ConfigDataAccessor.DomainSettings.Domains;
      // Stays 0 until the first domain opens; after that it is the next free slot in givenDomains.
      int j = 0;
      if ((customDomains != null) && (customDomains.Count > 0))
      {
        foreach (DomainInfo domInfo in customDomains)
        {
          try
          {
            // create a new dirprovider with locally defined login credentials
            DirProvider dirPro = GetDirProvider.GetProvider(domInfo.Domain, domInfo.Username,
              vSecureIT2.Decrypt(domInfo.Password), false);
            // The LDAP filter limits the tree under each custom root to organizational units and
            // containers.
            DirectoryView customDomainRootDV = new DirectoryView(dirPro.DirRoot, 
              TreeNodeType.Computers, null, dirPro,
              "(|(objectClass=organizationalUnit)(objectClass=Container))");

            // The first time a provider opens, the array is grown by the number of configured
            // domains, keeping any caller-supplied entries in front. If every domain fails,
            // givenDomains stays null, or stays as the caller passed it.
            if (j == 0)
            {
              int givenCount = (givenDomains == null) ? 0 : givenDomains.Length;
              // Example: with 2 caller domains and 3 configured ones the array grows to 5; if the
              // second configured domain fails, slots 2 and 3 are filled and slot 4 stays null.
              Array.Resize(ref givenDomains, givenCount + customDomains.Count);
              j = givenCount;
            }
            // Each domain that opens is stored at the next free index j, so domains that fail
            // leave the trailing slots of the array null. Caller-supplied entries are kept ahead
            // of the configured domains.
            givenDomains[j] = customDomainRootDV;
            j++;
          }
          catch (Exception se)
          {
            // A failed domain is reported and skipped without advancing j, so the remaining
            // domains are still tried.
            MessagesAccessor.Messages.AddMessage(this, MessageTypes.Error, 
              Resources.Error_BrowsingCustomDomainTitle, 
              string.Format(Resources.Error_BrowsingCustomDomain, domInfo.Domain), se);
          }
        }
      }

      // initialize the DialogADHelp
      m_dialogHelp = new DialogUsersAndGroupsHelp(this, simpleButtonAddSelected, 
        panelADListView, panelADBrowser, null, null, null, true, false,
        ADBrowseType.Computers, givenDomains);

      // Double-clicking the result list acts exactly like pressing Add.
      m_dialogHelp.m_listViewAD.DoubleClick +=
        new EventHandler(simpleButtonAddSelected_Click);
      richTextBox.OnItemRemoved += 
        new CommonUIHelper.Controls.RemoveVerifiedItemEvent(richTextBox_OnItemRemoved);
      textBoxCheckName.TextChanged += 
        new EventHandler(textBoxCheckName_TextChanged);
      splitterAD.SplitterMoved +=
        new SplitterEventHandler(splitterAD_SplitterMoved);
      
      // disable 'Check Names' & 'OK' buttons
      simpleButtonCheckName.Enabled = false;
      // This runs after the seeding loop, so OK starts disabled even when assigned items were
      // copied in, until the next item is added.
      simpleButtonOK.Enabled = false;

      // Runs last and replaces the designer's fixed English texts with resource strings.
      LocalizeForm();
    }
    
    
    private void DialogAddComputers_HelpRequested(object sender, 
      HelpEventArgs hlpevent)
    {
    }

    private void DialogAddComputers_HelpButtonClicked(object sender, 
      System.ComponentModel.CancelEventArgs e)
    {
    }

    #region Public Properties

    public SecurityListView ListViewSelectedItems
    {
      get
      {
        return m_ListViewSelectedItems;
      }
    }


    public TreeView ADTree
    {
      get
      {
       // Reaches into the helper, so it is valid only after construction has finished.
       return m_dialogHelp.m_adBrowser.TreeView;
      }
    }

    /// <summary>
    /// Passes straight through to the helper's filter field; it stores and returns the value
    /// without checking it.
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
    #endregion
    
    
    /// Localize display strings for current language
    private void LocalizeForm()
    {
      Text = Resources.BrowseAD_SelectComputers;

      labelBrowseAD.Text = Resources.BrowseAD_SelectLocation;
      simpleButtonAddSelected.Text = CloudAdminResources.Resources.ButtonAdd;
      simpleButtonCheckName.Text = Resources.BrowseAD_CheckName;

      simpleButtonOK.Text = CloudAdminResources.Resources.ButtonOK;
      simpleButtonCancel.Text = CloudAdminResources.Resources.ButtonCancel;
    }
    
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panelADListView;
    private System.Windows.Forms.Panel panelADBrowser;
    private System.Windows.Forms.Label labelBrowseAD;
    private System.Windows.Forms.Splitter splitterAD;
    private System.Windows.Forms.Panel panelTextBox;
    private System.Windows.Forms.TextBox textBoxCheckName;
    private SecurityObjectDisplayType m_displayType;
    private DevExpress.XtraEditors.SimpleButton simpleButtonAddSelected;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCheckName;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    private CommonUIHelper.Controls.RichTextBoxList richTextBox;
    private System.ComponentModel.Container components = null;
    /// Clean up any resources being used.
    protected override void Dispose(bool disposing)
    {
      // Managed components are released only on an explicit Dispose, not from a finalizer.
      if (disposing)
      {
				if (components != null)
				{
					components.Dispose();
				}
      }
      base.Dispose( disposing );
    }


    #region Designer generated code
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    private void InitializeComponent()
    {
      this.panel3 = new System.Windows.Forms.Panel();
      this.labelBrowseAD = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.panelADListView = new System.Windows.Forms.Panel();
      this.splitterAD = new System.Windows.Forms.Splitter();
      this.panelADBrowser = new System.Windows.Forms.Panel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.simpleButtonAddSelected = new DevExpress.XtraEditors.SimpleButton();
      this.textBoxCheckName = new System.Windows.Forms.TextBox();
      this.simpleButtonCheckName = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
      this.panelTextBox = new System.Windows.Forms.Panel();
      this.richTextBox = new CommonUIHelper.Controls.RichTextBoxList();
      this.panel3.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panelTextBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.labelBrowseAD);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel3.Location = new System.Drawing.Point(8, 8);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(519, 17);
      this.panel3.TabIndex = 12;
      // 
      // labelBrowseAD
      // 
      this.labelBrowseAD.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelBrowseAD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelBrowseAD.Location = new System.Drawing.Point(0, 0);
      this.labelBrowseAD.Name = "labelBrowseAD";
      this.labelBrowseAD.Size = new System.Drawing.Size(519, 17);
      this.labelBrowseAD.TabIndex = 0;
      this.labelBrowseAD.Text = "Browse Directory";
      // 
      // panel2
      // 
      this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right;
      this.panel2.Controls.Add(this.panelADListView);
      this.panel2.Controls.Add(this.splitterAD);
      this.panel2.Controls.Add(this.panelADBrowser);
      this.panel2.Location = new System.Drawing.Point(8, 26);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(519, 232);
      this.panel2.TabIndex = 14;
      // 
      // panelADListView
      // 
      this.panelADListView.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right;
      this.panelADListView.AutoScroll = true;
      this.panelADListView.Location = new System.Drawing.Point(212, 0);
      this.panelADListView.Name = "panelADListView";
      this.panelADListView.Size = new System.Drawing.Size(307, 232);
      this.panelADListView.TabIndex = 1;
      // 
      // splitterAD
      // 
      this.splitterAD.Location = new System.Drawing.Point(208, 0);
      this.splitterAD.Name = "splitterAD";
      this.splitterAD.Size = new System.Drawing.Size(4, 232);
      this.splitterAD.TabIndex = 6;
      this.splitterAD.TabStop = false;
      // 
      // panelADBrowser
      // 
      this.panelADBrowser.AutoScroll = true;
      this.panelADBrowser.Dock = System.Windows.Forms.DockStyle.Left;
      this.panelADBrowser.Location = new System.Drawing.Point(0, 0);
      this.panelADBrowser.Name = "panelADBrowser";
      this.panelADBrowser.Size = new System.Drawing.Size(208, 232);
      this.panelADBrowser.TabIndex = 0;
      // 
      // panel1
      // 
      this.panel1.AutoScroll = true;
      this.panel1.Controls.Add(this.simpleButtonAddSelected);
      this.panel1.Controls.Add(this.textBoxCheckName);
      this.panel1.Controls.Add(this.simpleButtonCheckName);
      this.panel1.Controls.Add(this.simpleButtonOK);
      this.panel1.Controls.Add(this.simpleButtonCancel);
      this.panel1.Controls.Add(this.panelTextBox);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel1.Location = new System.Drawing.Point(8, 260);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(519, 155);
      this.panel1.TabIndex = 0;
      // 
      // simpleButtonAddSelected
      // 
      this.simpleButtonAddSelected.Location = new System.Drawing.Point(2, 4);
      this.simpleButtonAddSelected.Name = "simpleButtonAddSelected";
      this.simpleButtonAddSelected.Size = new System.Drawing.Size(75, 23);
      this.simpleButtonAddSelected.TabIndex = 0;
      this.simpleButtonAddSelected.Text = "Add";
      this.simpleButtonAddSelected.Click += new System.EventHandler(this.simpleButtonAddSelected_Click);
      // 
      // textBoxCheckName
      // 
      this.textBoxCheckName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxCheckName.Location = new System.Drawing.Point(84, 131);
      this.textBoxCheckName.MaxLength = 256;
      this.textBoxCheckName.Name = "textBoxCheckName";
      this.textBoxCheckName.Size = new System.Drawing.Size(252, 21);
      this.textBoxCheckName.TabIndex = 2;
      this.textBoxCheckName.TextChanged += new System.EventHandler(this.textBoxCheckName_TextChanged);
      // 
      // simpleButtonCheckName
      // 
      this.simpleButtonCheckName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom
        | System.Windows.Forms.AnchorStyles.Left)));
      this.simpleButtonCheckName.Location = new System.Drawing.Point(2, 129);
      this.simpleButtonCheckName.Name = "simpleButtonCheckName";
      this.simpleButtonCheckName.Size = new System.Drawing.Size(75, 23);
      this.simpleButtonCheckName.TabIndex = 1;
      this.simpleButtonCheckName.Text = "Check Name";
      this.simpleButtonCheckName.Click += new System.EventHandler(this.simpleButtonCheckName_Click);
      // 
      // simpleButtonOK
      // 
      this.simpleButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.simpleButtonOK.Location = new System.Drawing.Point(360, 129);
      this.simpleButtonOK.Name = "simpleButtonOK";
      this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
      this.simpleButtonOK.TabIndex = 3;
      this.simpleButtonOK.Text = "OK";
      // 
      // simpleButtonCancel
      // 
      this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.simpleButtonCancel.Location = new System.Drawing.Point(441, 129);
      this.simpleButtonCancel.Name = "simpleButtonCancel";
      this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
      this.simpleButtonCancel.TabIndex = 4;
      this.simpleButtonCancel.Text = "Cancel";
      // 
      // panelTextBox
      // 
      this.panelTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panelTextBox.AutoScroll = true;
      this.panelTextBox.Controls.Add(this.richTextBox);
      this.panelTextBox.Location = new System.Drawing.Point(0, 32);
      this.panelTextBox.Name = "panelTextBox";
      this.panelTextBox.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.panelTextBox.Size = new System.Drawing.Size(516, 95);
      this.panelTextBox.TabIndex = 46;
      // 
      // richTextBox
      // 
      this.richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.richTextBox.Location = new System.Drawing.Point(0, 0);
      this.richTextBox.Name = "richTextBox";
      this.richTextBox.Size = new System.Drawing.Size(516, 87);
      this.richTextBox.TabIndex = 0;
      this.richTextBox.Text = "";
      // 
      // DialogAddComputers
      // 
      this.AcceptButton = this.simpleButtonOK;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.CancelButton = this.simpleButtonCancel;
      this.ClientSize = new System.Drawing.Size(535, 423);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panel3);
      this.IconOptions.ShowIcon = false;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(496, 450);
      this.Name = "DialogAddComputers";
      this.Padding = new System.Windows.Forms.Padding(8);
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Select Computers";
      this.panel3.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panelTextBox.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion



    /// <summary>
    /// Adds an item only if it is not already selected; a duplicate leaves both lists unchanged and
    /// shows a warning instead.
    /// </summary>
    private void AddItemToRichTextBox(SecurityListViewItem item)
    {
      if (!m_ListViewSelectedItems.ContainsItem(item))
      {
        // Stores a clone, not the source item from the browser or caller list.
        m_ListViewSelectedItems.Items.Add((SecurityListViewItem)item.Clone());
        // The text shown is built with m_displayType, and the same display type is used to find
        // the item again when it is removed.
        richTextBox.AddItemToList(SecurityListView.GetDisplayTextForItem(item, m_displayType));

        // enable 'Ok' button
        simpleButtonOK.Enabled = true;
      }
      else
      {
        // display warning
        MessageBox.Show(string.Format(Resources.BrowseAD_ItemStillAssigned,
          item.DisplayName), CloudAdminResources.Resources.Warning, 
          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }


    /// <summary>
    /// Maps the removed text back to its item through the display type; if nothing matches, nothing
    /// changes.
    /// </summary>
    private void richTextBox_OnItemRemoved(object sender, string itemName)
    {
      SecurityListViewItem item = 
        m_ListViewSelectedItems.GetItem(itemName, m_displayType);
      if (item != null)
      {
        m_ListViewSelectedItems.Items.Remove(item);

        // disable ok button
        if (m_ListViewSelectedItems.Items.Count == 0)
        {
          // Removing the last selected item turns OK off, so the dialog cannot be accepted with an
          // empty selection this way.
          simpleButtonOK.Enabled = false;
        }
      }
    }

    #region EventHandling

    /// Enable/Disable 'Check Name' button
    private void textBoxCheckName_TextChanged(object sender, System.EventArgs e)
    {
      // Check Name is usable only while the box holds at least one character.
      simpleButtonCheckName.Enabled = (textBoxCheckName.Text.Length > 0);
    }

    private void splitterAD_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
    {
      // Moves the list 4 pixels, the splitter width, to the right of the browser, and lets it fill
      // the rest of panel2. Example: browser 208 and panel2 519 give X 212 and width 307, which
      // match the designer layout.
      panelADListView.Location = new System.Drawing.Point(
        panelADBrowser.Right + 4, panelADListView.Location.Y);
      panelADListView.Width = panel2.Width - (panelADBrowser.Width + 4);
    }


    #region Add Selected
    private void simpleButtonAddSelected_Click(object sender, System.EventArgs e)
    {
      // Every selected row goes through the duplicate check, so adding the same rows again only
      // brings up warnings.
      if (m_dialogHelp.m_listViewAD.SelectedItems.Count > 0)
      {
        foreach (SecurityListViewItem item in
          m_dialogHelp.m_listViewAD.SelectedItems)
        {
          AddItemToRichTextBox(item);
        }
      }
    }
    #endregion


    #region Check Names

    private void simpleButtonCheckName_Click(object sender, 
      System.EventArgs e)
    {
      // Any non-null result clears the text box, even an empty list; a null result keeps the typed
      // name so it can be edited.
      List<SecurityListViewItem> foundItems = 
        m_dialogHelp.SearchSecurityItem(textBoxCheckName.Text, this);
      if (foundItems != null)
      {
        foreach (SecurityListViewItem item in foundItems)
        {
          AddItemToRichTextBox(item);
        }
        // delete searched name from textbox
        textBoxCheckName.Text = string.Empty;
      }
    }
    #endregion

    #endregion
  }
}
