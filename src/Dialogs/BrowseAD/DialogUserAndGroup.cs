/*
 * Lets the user pick one directory user or group, either by choosing it in the browser tree and
 * result list run by DialogUsersAndGroupsHelp or by typing a name and checking it. All four
 * constructors lead into InitializeDialog, which builds the controls, hands the panels and radio
 * buttons to the helper and then verifies any preselected item. The rich text box carries the
 * shared state. A verified pick shows underlined, m_itemVerified is true and OK is enabled. Any
 * edit turns it back into plain, unverified text with OK disabled, until Check Name or Add
 * verifies a name again. The caller reads ListViewSelectedItem once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CloudAdminCommon.Properties;

namespace CloudAdminCommon.Dialogs.BrowseAD
{
    /// <summary>
    /// Summary description for T:CloudAdminCommon.Dialogs.BrowseAD.DialogUserAndGroup.
    /// </summary>
    public class DialogUserAndGroup : XtraForm
    {
        private Panel panel3;
        private Panel panel2;
        private Panel panelADListView;
        private Panel panelADBrowser;
        private Label labelBowseAD;
        private Splitter splitterAD;

        /// <summary>
        /// Passed to SecurityListView.GetDisplayTextForItem to choose which text a verified item
        /// shows in the box.
        /// </summary>
        private SecurityObjectDisplayType m_displayType;
        private SecurityListViewItem m_ListViewSelectedItem;
        /// <summary>
        /// Item supplied to a constructor; it is verified once at start-up so the dialog opens with
        /// it already chosen.
        /// </summary>
        private SecurityListViewItem m_ListViewGivenItem;

        /// <summary>
        /// True while the box holds an underlined, verified pick; richTextBox_TextChanged uses it
        /// to decide whether an edit must first strip the verification.
        /// </summary>
        private bool m_itemVerified;
        /// <summary>
        /// Kept in a field so the same handler can be detached around the dialog's own writes to
        /// the box and attached again afterwards.
        /// </summary>
        EventHandler m_TextChangedEventHandler;
        private RichTextBox richTextBox;

        /// <summary>
        /// Holds the browser tree, the result list view, the search filter and the browse type; the
        /// form reaches all of these through it.
        /// </summary>
        DialogUsersAndGroupsHelp m_dialogHelp;

        private System.Windows.Forms.RadioButton radioButtonUserGroup;
        private System.Windows.Forms.RadioButton radioButtonUserOnly;
        private System.Windows.Forms.RadioButton radioButtonGroupOnly;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonCheckName;
        private SimpleButton simpleButtonAddSelected;
        private System.ComponentModel.Container components = null;

        #region Constructore
        /// <summary>
        /// Initializes a new instance of T:CloudAdminCommon.Dialogs.BrowseAD.DialogUserAndGroup.
        /// </summary>
        /// <param name="adBrowseType">Specifies the browse mode, by default T:CloudAdminCommon.Dialogs.BrowseAD.ADBrowseType.UserAndGroups.</param>
        public DialogUserAndGroup(ADBrowseType adBrowseType, bool includeLocalMachine, SecurityObjectDisplayType displayType)
        {
            // Without given domains, the caller decides whether the local machine is offered.
            InitializeDialog(null, adBrowseType, includeLocalMachine, null, displayType);
        }

        public DialogUserAndGroup(ADBrowseType adBrowseType, CommonHelper.Directory.DirectoryView[] givenDomains, SecurityObjectDisplayType displayType)
        {
            // With an explicit domain list, the local-machine flag is always passed as false.
            InitializeDialog(null, adBrowseType, false, givenDomains, displayType);
        }

        /// <summary>
        /// Initializes a new instance of T:CloudAdminCommon.Dialogs.BrowseAD.DialogUserAndGroup.
        /// </summary>
        /// <param name="adBrowseType">Specifies the browse mode, by default T:CloudAdminCommon.Dialogs.BrowseAD.ADBrowseType.UserAndGroups.</param>
        /// <param name="listViewAssignedItem">The name which should be checked first.</param>
        public DialogUserAndGroup(SecurityListViewItem listViewAssignedItem, ADBrowseType adBrowseType, bool includeLocalMachine, SecurityObjectDisplayType displayType)
        {
            InitializeDialog(listViewAssignedItem, adBrowseType, includeLocalMachine, null, displayType);
        }

        public DialogUserAndGroup(SecurityListViewItem listViewAssignedItem, ADBrowseType adBrowseType, CommonHelper.Directory.DirectoryView[] givenDomains, SecurityObjectDisplayType displayType)
        {
            InitializeDialog(listViewAssignedItem, adBrowseType, false, givenDomains, displayType);
        }

        private void InitializeDialog(SecurityListViewItem listViewAssignedItem, ADBrowseType adBrowseType,
            bool includeLocalMachine, CommonHelper.Directory.DirectoryView[] givenDomains, SecurityObjectDisplayType displayType)
        {
            // The controls must exist before the helper is built, because the helper is handed the
            // panels, the radio buttons and the Add button.
            InitializeComponent();
            this.IconOptions.SvgImage = CloudAdminResources.SvgImages.Persons;
            m_ListViewGivenItem = listViewAssignedItem;
            m_displayType = displayType;

            m_dialogHelp = new DialogUsersAndGroupsHelp( this, this.simpleButtonAddSelected, this.panelADListView,
                this.panelADBrowser, this.radioButtonGroupOnly, this.radioButtonUserOnly, this.radioButtonUserGroup, false,
                includeLocalMachine, adBrowseType, givenDomains);

            // Double-clicking a result does the same as Add: the first selected row becomes the
            // verified pick.
            m_dialogHelp.m_listViewAD.DoubleClick += new EventHandler(this.buttonAddSelected_Click);
            m_TextChangedEventHandler = new EventHandler(richTextBox_TextChanged);
            richTextBox.TextChanged += m_TextChangedEventHandler;
            splitterAD.SplitterMoved += new SplitterEventHandler(splitterAD_SplitterMoved);

            // Runs after the handlers are attached; a null or unresolved item leaves an empty box
            // with OK disabled.
            SetTextBoxVerified(m_ListViewGivenItem);
            LocalizeForm();
        }
        #endregion

        #region Methods

        #region Public
        private void DialogUserAndGroup_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Get the selected Item instance of Type T:CloudAdminCommon.Dialogs.BrowseAD.BrowseListViewItem.
        /// </summary>
        public SecurityListViewItem ListViewSelectedItem
        {
            // Set when an item is verified. Editing the text afterwards disables OK but leaves
            // this value as it was; only a rejected item resets it to null.
            get { return m_ListViewSelectedItem; }
        }

        public TreeView ADTree
        {
            get { return m_dialogHelp.m_adBrowser.TreeView; }
        }

        public string LdapSearchFilter
        {
            get
            {
                // Passes straight through to the helper's field, so the filter is stored on the
                // helper and not on the form.
                return m_dialogHelp.m_searchFilter;
            }
            set
            {
                m_dialogHelp.m_searchFilter = value;
            }
        }
        #endregion

        #region Private
        /// <summary>
        /// To set the correct text of the form.
        /// </summary>
        private void LocalizeForm()
        {
            // The browse type is read from the helper; any other value keeps the title set in the
            // designer.
            switch (m_dialogHelp.m_adBrowseType)
            {
                case(ADBrowseType.UserAndGroups):
                    this.Text = Resources.BrowseAD_SelectUserAndGroup;
                    break;
                case(ADBrowseType.UserOnly):
                    this.Text = Resources.BrowseAD_SelectUser;
                    break;
                case(ADBrowseType.GroupOnly):
                    this.Text = Resources.BrowseAD_SelectGroup;
                    break;
            }

            labelBowseAD.Text = Resources.BrowseAD_SelectLocation;
            simpleButtonAddSelected.Text = CloudAdminResources.Resources.ButtonAdd;
            simpleButtonCheckName.Text = Resources.BrowseAD_CheckName;
            simpleButtonOK.Text = CloudAdminResources.Resources.ButtonOK;
            simpleButtonCancel.Text = CloudAdminResources.Resources.ButtonCancel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new Panel();
            this.labelBowseAD = new Label();
            this.panel2 = new Panel();
            this.panelADListView = new Panel();
            this.splitterAD = new Splitter();
            this.panelADBrowser = new Panel();
            this.richTextBox = new RichTextBox();
            this.radioButtonUserGroup = new System.Windows.Forms.RadioButton();
            this.radioButtonUserOnly = new System.Windows.Forms.RadioButton();
            this.radioButtonGroupOnly = new System.Windows.Forms.RadioButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCheckName = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddSelected = new DevExpress.XtraEditors.SimpleButton();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            //
            this.panel3.Controls.Add(this.labelBowseAD);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(8, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(500, 17);
            this.panel3.TabIndex = 12;
            // 
            // labelBowseAD
            //
            this.labelBowseAD.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelBowseAD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBowseAD.Location = new System.Drawing.Point(0, 0);
            this.labelBowseAD.Name = "labelBowseAD";
            this.labelBowseAD.Size = new System.Drawing.Size(500, 17);
            this.labelBowseAD.TabIndex = 0;
            this.labelBowseAD.Text = "Browse Directory";
            // 
            // panel2
            //
            this.panel2.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.panel2.Controls.Add(this.panelADListView);
            this.panel2.Controls.Add(this.splitterAD);
            this.panel2.Controls.Add(this.panelADBrowser);
            this.panel2.Location = new System.Drawing.Point(8, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(500, 253);
            this.panel2.TabIndex = 14;
            // 
            // panelADListView
            //
            this.panelADListView.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.panelADListView.AutoScroll = true;
            this.panelADListView.Location = new System.Drawing.Point(212, 0);
            this.panelADListView.Name = "panelADListView";
            this.panelADListView.Size = new System.Drawing.Size(288, 253);
            this.panelADListView.TabIndex = 1;
            // 
            // splitterAD
            //
            this.splitterAD.Location = new System.Drawing.Point(208, 0);
            this.splitterAD.Name = "splitterAD";
            this.splitterAD.Size = new System.Drawing.Size(4, 253);
            this.splitterAD.TabIndex = 6;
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
            this.richTextBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            this.richTextBox.Location = new System.Drawing.Point(8, 314);
            this.richTextBox.Multiline = false;
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(500, 22);
            this.richTextBox.TabIndex = 4;
            this.richTextBox.Text = "";
            // 
            // radioButtonUserGroup
            //
            this.radioButtonUserGroup.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.radioButtonUserGroup.TabIndex = 3;
            this.radioButtonUserGroup.Text = "Users and Groups";
            this.radioButtonUserGroup.Location = new System.Drawing.Point(301, 288);
            this.radioButtonUserGroup.Name = "radioButtonUserGroup";
            this.radioButtonUserGroup.Size = new System.Drawing.Size(168, 17);
            // 
            // radioButtonUserOnly
            //
            this.radioButtonUserOnly.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.radioButtonUserOnly.TabIndex = 1;
            this.radioButtonUserOnly.Text = "Users only";
            this.radioButtonUserOnly.Location = new System.Drawing.Point(89, 288);
            this.radioButtonUserOnly.Name = "radioButtonUserOnly";
            this.radioButtonUserOnly.Size = new System.Drawing.Size(100, 17);
            // 
            // radioButtonGroupOnly
            //
            this.radioButtonGroupOnly.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.radioButtonGroupOnly.TabIndex = 2;
            this.radioButtonGroupOnly.Text = "Groups only";
            this.radioButtonGroupOnly.Location = new System.Drawing.Point(195, 288);
            this.radioButtonGroupOnly.Name = "radioButtonGroupOnly";
            this.radioButtonGroupOnly.Size = new System.Drawing.Size(100, 17);
            // 
            // simpleButtonCancel
            //
            this.simpleButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.simpleButtonCancel.TabIndex = 7;
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(433, 341);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
            // 
            // simpleButtonOK
            //
            this.simpleButtonOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.simpleButtonOK.TabIndex = 6;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(352, 341);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
            // 
            // simpleButtonCheckName
            //
            this.simpleButtonCheckName.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.simpleButtonCheckName.TabIndex = 5;
            this.simpleButtonCheckName.Text = "Check Name";
            this.simpleButtonCheckName.Location = new System.Drawing.Point(8, 341);
            this.simpleButtonCheckName.Name = "simpleButtonCheckName";
            this.simpleButtonCheckName.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCheckName.Click += new System.EventHandler(this.buttonCheckName_Click);
            // 
            // simpleButtonAddSelected
            //
            this.simpleButtonAddSelected.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.simpleButtonAddSelected.TabIndex = 0;
            this.simpleButtonAddSelected.Text = "Add";
            this.simpleButtonAddSelected.Location = new System.Drawing.Point(8, 285);
            this.simpleButtonAddSelected.Name = "simpleButtonAddSelected";
            this.simpleButtonAddSelected.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonAddSelected.Click += new System.EventHandler(this.buttonAddSelected_Click);
            // 
            // DialogUserAndGroup
            //
            this.AcceptButton = this.simpleButtonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(516, 375);
            this.Controls.Add(this.richTextBox);
            this.Controls.Add(this.radioButtonUserGroup);
            this.Controls.Add(this.radioButtonGroupOnly);
            this.Controls.Add(this.simpleButtonAddSelected);
            this.Controls.Add(this.simpleButtonCheckName);
            this.Controls.Add(this.radioButtonUserOnly);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
             this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(494, 402);
            this.Name = "DialogUserAndGroup";
            this.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select User or Group";
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void SetTextBoxVerified(SecurityListViewItem item)
        {
            // An item is accepted only if it exists and its DNS domain lookup did not fail;
            // otherwise the box is cleared and the pick is dropped.
            if (item != null && !item.DNSDomainLookupError)
            {
                //don't check text in textbox
                m_itemVerified = false;

                string text = SecurityListView.GetDisplayTextForItem(item, m_displayType);
                // An empty display text returns here with m_itemVerified already false, leaving
                // the box, the OK button and the previous pick unchanged.
                if (0 == text.Length)
                {
                    return;
                }

                //prevent textbox's eventhandler-method after set text in the richtextbox
                richTextBox.TextChanged -= m_TextChangedEventHandler;

                //Make text verified.
                richTextBox.Text = String.Empty;
                // The box was just emptied, so its RTF ends in the closing paragraph mark and
                // brace. That tail is cut off at the last "\par" and re-appended after the underline control word and
                // the display text, so the pick shows underlined. The text goes into the RTF as it
                // is.
                richTextBox.Rtf = richTextBox.Rtf.Substring(0, richTextBox.Rtf.LastIndexOf("\\par")) + "\\ul " + text + "\\par\r\n}\r\n";
                m_itemVerified = true;
                // A verified pick needs no checking; the next edit re-enables Check Name through
                // richTextBox_TextChanged.
                simpleButtonCheckName.Enabled = false;

                //activated TextChanged-eventhandler
                richTextBox.TextChanged += m_TextChangedEventHandler;

                simpleButtonOK.Enabled = true;
                m_ListViewSelectedItem = item;
                return;
            }
            // Cleared before the text is emptied, so the still-attached TextChanged handler does
            // not treat the clear as an edit to a verified pick; it only disables Check Name
            // because the box is now empty.
            m_itemVerified = false;
            richTextBox.Text = String.Empty;
            simpleButtonOK.Enabled = false;
            simpleButtonCheckName.Enabled = false;
            m_ListViewSelectedItem = null;
        }

        private void SetTextBoxUnVerified()
        {
            //prefix text is always m_itemVerified.UserPrincipalName   
            string tbText = richTextBox.Text;
            // Saved so the caret can be put back after the RTF is rewritten below.
            int selectionStart = richTextBox.SelectionStart;

            if (m_ListViewSelectedItem != null)
            {
                // The text is compared with the item's UserPrincipalName. If the edit made the
                // text no longer than that name, as after a deletion, the whole box is cleared.
                if (tbText.Length <= m_ListViewSelectedItem.UserPrincipalName.Length)
                {
                    tbText = String.Empty;
                }
                else
                {

                    // Keeps only the first character that departs from the name. Example: with the
                    // name "ab@x" and the text "ab@xQ", positions 0 to 3 match and position 4 lies
                    // past the name, so the box becomes "Q".
                    for (int i = 0; i < tbText.Length; i++)
                    {
                        if (
                            (i < m_ListViewSelectedItem.UserPrincipalName.Length) &&
                            (tbText[i] == m_ListViewSelectedItem.UserPrincipalName[i])
                            )
                        {
                            continue;
                        }
                        tbText = tbText[i].ToString();
                        break;
                    }
                }
            }

            //prevent textbox's eventhandler-method after set text in the richtextbox
            richTextBox.TextChanged -= m_TextChangedEventHandler;

            //Make text unverified.
            richTextBox.Text = String.Empty;
            // Same RTF splice as in SetTextBoxVerified, but without the underline word, so the
            // remaining text shows plain.
            richTextBox.Rtf = richTextBox.Rtf.Substring(0, richTextBox.Rtf.LastIndexOf("\\par")) + tbText + "\\par\r\n}\r\n";

            //activated TextChanged-eventhandler
            richTextBox.TextChanged += m_TextChangedEventHandler;

            // Clamps the restored caret to the shorter text. For example, a caret at 5 goes to 1
            // once the box has shrunk to "Q".
            if (selectionStart > richTextBox.Text.Length)
            {
                richTextBox.SelectionStart = richTextBox.Text.Length;
            }
            else
            {
                richTextBox.SelectionStart = selectionStart;
            }
            m_itemVerified = false;
            // Only OK is disabled here; if text remains, richTextBox_TextChanged enables Check
            // Name right afterwards.
            simpleButtonOK.Enabled = false;
        }
        #endregion

        #region Event handling

        private void buttonAddSelected_Click(object sender, System.EventArgs e)
        {
            // With no selection nothing happens; with several selected rows only the first is
            // taken.
            if (m_dialogHelp.m_listViewAD.SelectedItems.Count > 0)
            {
                m_ListViewSelectedItem = (SecurityListViewItem)m_dialogHelp.m_listViewAD.SelectedItems[0];
                SetTextBoxVerified(m_ListViewSelectedItem);
            }
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void richTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // An edit to a verified pick first strips the underline and the verification, and only
            // then is the Check Name state set from the remaining text.
            if (m_itemVerified)
            {
                SetTextBoxUnVerified();
            }
            simpleButtonCheckName.Enabled = (richTextBox.Text.Length > 0);
        }

        private void buttonCheckName_Click(object sender, System.EventArgs e)
        {
            // Searches for the typed text through the helper; a null result leaves the box and the
            // buttons unchanged.
            List<SecurityListViewItem> checkingItems = m_dialogHelp.SearchSecurityItem(richTextBox.Text, this);
            if (checkingItems != null)
            {
                // Each returned item is verified in turn, so every call overwrites the one before
                // and the outcome is that of the last item; an empty list changes nothing.
                foreach (SecurityListViewItem item in checkingItems)
                {
                    SetTextBoxVerified(item);
                }
            }
        }
        #endregion

        private void splitterAD_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // The list panel is anchored rather than docked, so it is moved by hand to sit right
            // of the 4-pixel splitter. Example: a browser width of 208 gives x = 212 and width 500
            // - 212 = 288, which is the designer layout.
            panelADListView.Location = new System.Drawing.Point(panelADBrowser.Right + 4, panelADListView.Location.Y);
            panelADListView.Width = panel2.Width - (panelADBrowser.Width + 4);
        }
        #endregion
    }
}
