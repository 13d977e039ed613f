/*
 * A property page control that edits one connection's destination, protocol, primary and
 * additional IPs, MAC address, URL, tags and three configurable custom fields. A host passes a
 * ConnectionProperties through Properties; the setter clones it into m_OrgProperties, and
 * SetProperties copies that clone into the editors. Reading Properties, any control losing focus,
 * or opening the IP dialog calls GetProperties, which copies the editors back into m_Properties.
 * ReadOnly and the custom-field settings decide, through CustomizeControls, which editors are
 * writable and visible. After a save, AfterSave reloads the stored connection for BaseItem and
 * hands its destination and credentials to the session watcher.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using CloudAdminAPI.Interfaces;

using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Access;
using CloudAdminCommon.Helper;
using CloudAdminCommon.Properties;
using CloudAdminCommon.Dialogs;
using CloudAdminCommon.Interfaces;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors.Controls;

namespace CloudAdminCommon.Roles
{
    public class BaseConnection : System.Windows.Forms.UserControl, IPropertiesControl, IPropertiesControlSave, INodeRolePropertiesBaseItemAccess, IPropertiesControlMultiEditMode
    {
        #region Members

        /// <summary>
        /// Working copy filled from the editors by GetProperties; it is created on first use and
        /// then reused, so the Properties getter hands out the same instance each time.
        /// </summary>
        private ConnectionProperties m_Properties = null;
        /// <summary>
        /// Clone of the value last given to the Properties setter; it feeds the editors, and
        /// GetProperties never writes to it.
        /// </summary>
        private ConnectionProperties m_OrgProperties = null;
        private IBaseItem m_BaseItem = null;
        private bool m_ReadOnly = false;
        /// <summary>
        /// Additional IP list last loaded by SetProperties, held here because no editor shows it,
        /// so GetProperties can carry it into m_Properties.
        /// </summary>
        private List<string> m_AdditionalIps = null;
        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlGeneral;
        private DevExpress.XtraEditors.TextEdit textBoxDestination;
        private DevExpress.XtraEditors.TextEdit textBoxUrl;
        private DevExpress.XtraEditors.TextEdit textBoxCustom1;
        private DevExpress.XtraEditors.TextEdit textBoxCustom2;
        private DevExpress.XtraEditors.TextEdit textBoxCustom3;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditProtocol;
        private DevExpress.XtraEditors.LabelControl labelDestination;
        private DevExpress.XtraEditors.LabelControl labelProtocol;
        private DevExpress.XtraEditors.LabelControl labelIP;
        private DevExpress.XtraEditors.LabelControl labelCustom2;
        private DevExpress.XtraEditors.LabelControl labelUrl;
        private DevExpress.XtraEditors.LabelControl labelCustom1;
        private DevExpress.XtraEditors.LabelControl labelMAC;
        private TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelCustom3;
        private DevExpress.XtraEditors.TextEdit textEditMac;
        private DevExpress.XtraEditors.ButtonEdit buttonEditIp;
        private DevExpress.XtraEditors.CheckEdit checkEditMulti3;
        private DevExpress.XtraEditors.CheckEdit checkEditMulti2;
        private DevExpress.XtraEditors.CheckEdit checkEditMulti1;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.TokenEdit tokenEditTags;
        private DevExpress.XtraEditors.LabelControl labelControlTags;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        #endregion

        #region Properties

        /// <summary>
        /// AfterSave reads ItemId from this item, so it must be set before a save completes.
        /// </summary>
        public IBaseItem BaseItem
        {
            get { return m_BaseItem; }
            set { m_BaseItem = value; }
        }

        #endregion

        #region Construction

        public BaseConnection()
        {
            InitializeComponent();
            LocalizeControls();
            // Handlers are attached only after InitializeComponent has created the editors;
            // LocalizeControls has already registered LostFocus on every control.
            this.textEditMac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMacAddress_KeyDown);
            this.buttonEditIp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditIp_ButtonClick);
            // Validation runs when focus leaves a control, but a failed validation does not keep
            // focus there.
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
        }

        
        private void TextEditMac_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Sets the current multi-edit mode. Excludes fields that are for
        /// sure not part of a multi-edit.
        /// </summary>
        public bool MultiEdit
        {
            // Only true is handled, and setting false changes nothing. Each custom field whose
            // configured caption is empty has its check box Tag cleared, replacing the
            // MultiEdit:CustomN tag set in InitializeComponent.
            set
            {
                if (value == true)
                {
                    ConnectionCustomFieldsSettings ccfs = ConfigDataAccessor.CustomFieldsSettings;

                    if (string.IsNullOrEmpty(ccfs.Custom1Text))
                        checkEditMulti1.Tag = string.Empty;
                    if (string.IsNullOrEmpty(ccfs.Custom2Text))
                        checkEditMulti2.Tag = string.Empty;
                    if (string.IsNullOrEmpty(ccfs.Custom3Text))
                        checkEditMulti3.Tag = string.Empty;
                }
            }
        }
        #endregion

        #region Event-Handling
        private void ButtonEditIp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                // Copies the editors into m_Properties first, so that unsaved edits in the other
                // fields survive the SetProperties call that reloads every editor after OK. On
                // Cancel nothing changes.
                GetProperties();
                using (MultipleIpAddressDialog dlg = new MultipleIpAddressDialog())
                {
                    dlg.PrimaryIpAddress = m_Properties.IpAddress;
                    dlg.AdditionalIpAddresses = m_Properties.AdditionalIp;
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        m_Properties.IpAddress = dlg.PrimaryIpAddress;
                        m_Properties.AdditionalIp = dlg.AdditionalIpAddresses;
                        SetProperties(m_Properties);
                    }
                }
            }
        }
        /// <summary>
        /// handle the Key-down event for the mac-address TextEdit;
        /// because a mac address can be pasted, we need to handle this event to check
        /// if we can paste a mac;
        /// the seonc reason is: if we paste a sting like "00-1E-8F-7E-7C-83", 
        /// the box should not accept all the minus sings here, because this is not a vaild mac address!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxMacAddress_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The key code, not the typed character, is compared. Letter keys have the codes of
            // upper-case A to Z, so Keys.A (65) matches 'A' with or without Shift, and top-row
            // digits 48 to 57 match '0' to '9'.
            char key = Convert.ToChar(e.KeyCode);
            if ((key != '0') && (key != '1') && (key != '2') && (key != '3') && (key != '4') && (key != '5') && (key != '6') && (key != '7') && (key != '8') && (key != '9') && (key != 'A') && (key != 'B') && (key != 'C') && (key != 'D') && (key != 'E') && (key != 'F'))
            {
                // Codes 96 to 105 are NumPad0 to NumPad9, so keypad digits are allowed as well.
                if (((int)e.KeyCode < 96) || ((int)e.KeyCode > 105))
                {
                    // Navigation and deletion keys stay allowed, and every other key press is
                    // suppressed. For example, 'G' (71) and OemMinus (189, shown as '½' after the
                    // conversion) are both blocked.
                    if ((e.KeyCode != System.Windows.Forms.Keys.Left) && (e.KeyCode != System.Windows.Forms.Keys.Right) && (e.KeyCode != System.Windows.Forms.Keys.Up) && (e.KeyCode != System.Windows.Forms.Keys.Down) && (e.KeyCode != System.Windows.Forms.Keys.Home) && (e.KeyCode != System.Windows.Forms.Keys.End) && (e.KeyCode != System.Windows.Forms.Keys.Delete) && (e.KeyCode != System.Windows.Forms.Keys.Back))
                    {
                        e.SuppressKeyPress = true;
                    }
                }
            }

            // Ctrl+V is handled by hand: the key press is suppressed, and colons in the clipboard
            // text become dashes before IsValidMac checks it, so 00:1E:8F:7E:7C:83 is checked as
            // 00-1E-8F-7E-7C-83. Its non-empty result replaces the whole field, while an empty
            // result or a non-text clipboard leaves the field unchanged.
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.V)
            {
                e.SuppressKeyPress = true;
                if (System.Windows.Forms.Clipboard.ContainsText())
                {
                    string mac = CommonHelper.Helper.NetworkHelper.IsValidMac(System.Windows.Forms.Clipboard.GetText().Replace(":", "-"));
                    if (mac != string.Empty)
                    {
                        this.textEditMac.Text = mac;
                    }
                }
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// localizes the controls textes if needed
        /// </summary>
        private void LocalizeControls()
        {
            labelDestination.Text = Resources.BaseConnection_Destination;
            labelIP.Text = Resources.BaseConnection_IP;
            labelMAC.Text = Resources.BaseConnection_MAC;
            labelProtocol.Text = Resources.BaseConnection_Protocol;
            labelUrl.Text = Resources.BaseConnection_Url;
            labelControlGeneral.Text = Resources.BaseConnection_General_Caption;
            labelControlTags.Text = Resources.BaseConnection_Tags;

            labelCustom1.Text = Resources.BaseConnection_Custom1;
            labelCustom2.Text = Resources.BaseConnection_Custom2;
            labelCustom3.Text = Resources.BaseConnection_Custom3;

            // Fills the protocol list and selects the first entry, so GetProperties has a
            // SelectedItem to read before any properties are set.
            ProtocolsHelper.SetProtocolsImageComboBoxItems(imageComboBoxEditProtocol, false);
            imageComboBoxEditProtocol.SelectedIndex = 0;

            ConnectionCustomFieldsSettings ccfs = ConfigDataAccessor.CustomFieldsSettings;

            // Rows 7, 8 and 9 of tablePanel1 hold Custom1, Custom2 and Custom3. A row is hidden
            // when its configured caption is empty, and the caption overwrites the resource text
            // assigned just above.
            tablePanel1.Rows[9].Visible = !string.IsNullOrEmpty(ccfs.Custom3Text);
            labelCustom3.Text = ccfs.Custom3Text;

            tablePanel1.Rows[8].Visible = !string.IsNullOrEmpty(ccfs.Custom2Text);
            labelCustom2.Text = ccfs.Custom2Text;

            tablePanel1.Rows[7].Visible = !string.IsNullOrEmpty(ccfs.Custom1Text);
            labelCustom1.Text = ccfs.Custom1Text;

            // Runs last, so every control in the tree, including nested editor children, gets a
            // LostFocus handler that copies all editors back into m_Properties.
            RegisterFocusLostHandlers(this.Controls);
        }

        /// <summary>
        /// Depth-first walk: a control's children are registered before the control itself, and
        /// each control gets ValueChanged, not only the editors.
        /// </summary>
        private void RegisterFocusLostHandlers(System.Windows.Forms.Control.ControlCollection controls)
        {
            foreach (System.Windows.Forms.Control control in controls)
            {
                RegisterFocusLostHandlers(control.Controls);
                control.LostFocus += new EventHandler(ValueChanged);
            }
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            GetProperties();
        }


        /// <summary>
        /// set a ConnectionProperties-instance for the Connection to the "View"
        /// </summary>
        /// <param name="props"></param>
        private void SetProperties(ConnectionProperties props)
        {
            textBoxDestination.Text = props.Destination;
            buttonEditIp.Text = props.IpAddress;
            textEditMac.EditValue = props.MacAddress;
            textEditMac.DoValidate();
            textBoxUrl.Text = props.Url;

            m_AdditionalIps = props.AdditionalIp;

            ProtocolsHelper.SetProtocolIndexInComboBox(imageComboBoxEditProtocol, props.Protocol);

            textBoxCustom1.Text = props.Custom1;
            textBoxCustom2.Text = props.Custom2;
            textBoxCustom3.Text = props.Custom3;

            // Rebuilds the token list from the configured tags inside BeginUpdate/EndUpdate, so
            // only configured tags are offered; a null tag list leaves the list empty.
            tokenEditTags.Properties.Tokens.BeginUpdate();
            tokenEditTags.Properties.Tokens.Clear();

            List<TagInfo> tags = CloudAdminCommon.Access.ConfigDataAccessor.TagSettings.Tags;

            if(tags != null)
                foreach (TagInfo info in tags)
                {
                    tokenEditTags.Properties.Tokens.AddToken(info.Tag);
                }
            
            tokenEditTags.Properties.Tokens.EndUpdate();


            // props.Tags is split before the try block, so it must not be null.
            string[] tagsSplit = props.Tags.Split(',');

            try
            {
                // If assigning the stored tags throws, the catch keeps only the comma-split
                // entries that exactly match a configured tag, rejoins them with commas and posts
                // a warning. With configured tags A and B, "A,X,B" becomes "A,B". Matching is
                // exact, so " B" from "A, B" is dropped.
                tokenEditTags.EditValue = props.Tags;
            }
            catch (Exception)
            {
                string newTags = string.Empty;
                foreach (string s in tagsSplit)
                {
                    TagInfo ti = tags != null ? tags.Find(cp => cp.Tag == s) : null;
                    if (ti != null)
                        newTags += (newTags.Length > 0 ? "," : string.Empty) + ti.Tag;
                }
                tokenEditTags.EditValue = newTags;

                CloudAdminAPI.Access.MessagesAccessor.Messages.AddMessage(this,
                CloudAdminAPI.Access.MessageTypes.Warning,
                Resources.OneOrMoreTagsRemoved);
            }

            // Reapplies read-only state and custom-field visibility after every load.
            CustomizeControls();
        }
          

        /// <summary>
        /// get new ConnectionProperties-instance (if editing is done)
        /// </summary>
        private void GetProperties()
        {
            // Overwrites every field of m_Properties from the editors. Because this runs on each
            // LostFocus, m_Properties follows the editors as the user moves between them.
            if (m_Properties == null)
                m_Properties = new ConnectionProperties();
             
            m_Properties.Destination = textBoxDestination.Text;
            m_Properties.IpAddress = buttonEditIp.Text;
            m_Properties.AdditionalIp = m_AdditionalIps;
            m_Properties.MacAddress = textEditMac.Text;
            m_Properties.Url = textBoxUrl.Text;
            // EditValue is converted with ToString, so the token editor must hold a non-null
            // value.
            m_Properties.Tags = tokenEditTags.EditValue.ToString();

            // The selected combo item's Value is cast to IConnectionProtocol, so a selection is
            // required and the protocol helper's items must carry such values.
            m_Properties.Protocol = ((IConnectionProtocol)((ImageComboBoxItem)imageComboBoxEditProtocol.SelectedItem).Value).Protocol;

            m_Properties.Custom1 = textBoxCustom1.Text;
            m_Properties.Custom2 = textBoxCustom2.Text;
            m_Properties.Custom3 = textBoxCustom3.Text;
        }

        #endregion

        #region Interface implementations

        public object Properties
        {
            get
            {
                // Refreshes m_Properties from the editors, so the caller gets the current edits
                // rather than the loaded values.
                GetProperties(); 
                return m_Properties;
            }
            set
            {
                // The editors are loaded from a clone, not the caller's object. Any other value,
                // including null, loads a new empty ConnectionProperties.
                if (value is ConnectionProperties)
                    m_OrgProperties = (ConnectionProperties)((ConnectionProperties)value).Clone();
                else
                    m_OrgProperties = new ConnectionProperties();
                SetProperties(m_OrgProperties);
            }
        }

        public bool ReadOnly
        {
            set 
            {
                // Stored in a field so that CustomizeControls, which SetProperties also calls,
                // keeps applying it after later loads.
                m_ReadOnly = value;
                CustomizeControls();
            }
        }

        #endregion

        /// <summary>
        /// Editors become read-only while their labels are disabled. Custom editors and labels are
        /// hidden when their configured caption is empty, matching the row hiding in
        /// LocalizeControls.
        /// </summary>
        private void CustomizeControls()
        {
            textBoxDestination.ReadOnly = m_ReadOnly;
            buttonEditIp.ReadOnly = m_ReadOnly;
            textEditMac.ReadOnly = m_ReadOnly;
            textBoxUrl.ReadOnly = m_ReadOnly;

            labelDestination.Enabled = !m_ReadOnly;
            labelIP.Enabled = !m_ReadOnly;
            labelMAC.Enabled = !m_ReadOnly;
            labelProtocol.Enabled = !m_ReadOnly;
            labelUrl.Enabled = !m_ReadOnly;

            imageComboBoxEditProtocol.ReadOnly = m_ReadOnly;

            tokenEditTags.ReadOnly = m_ReadOnly;

            labelCustom1.Enabled = !m_ReadOnly;
            labelCustom2.Enabled = !m_ReadOnly;
            labelCustom3.Enabled = !m_ReadOnly;

            textBoxCustom1.ReadOnly = m_ReadOnly;
            textBoxCustom2.ReadOnly = m_ReadOnly;
            textBoxCustom3.ReadOnly = m_ReadOnly;

            ConnectionCustomFieldsSettings ccfs = ConfigDataAccessor.CustomFieldsSettings;
            textBoxCustom1.Visible = !string.IsNullOrEmpty(ccfs.Custom1Text);
            textBoxCustom2.Visible = !string.IsNullOrEmpty(ccfs.Custom2Text);
            textBoxCustom3.Visible = !string.IsNullOrEmpty(ccfs.Custom3Text);
            labelCustom1.Visible = !string.IsNullOrEmpty(ccfs.Custom1Text);
            labelCustom2.Visible = !string.IsNullOrEmpty(ccfs.Custom2Text);
            labelCustom3.Visible = !string.IsNullOrEmpty(ccfs.Custom3Text);
        }


        public void AfterSave()
        {
            // Reloads the stored connection instead of reading the editors. The user name is
            // Domain\Username, or Username alone when Domain is empty (domain D and user U give
            // D\U). Without credentials it passes an empty name and a null password.
            ConnectionParameter cp = StandardItemHelper.GetConnection(m_BaseItem.ItemId, false);
            SessionWatcher.Instance.SetConnection(m_BaseItem.ItemId,
                                                  cp.ConnectionProperties.Destination,
                                                  cp.CredentialsParameter != null
                                                      ? cp.CredentialsParameter.CredentialsProperties.Domain + (cp.CredentialsParameter.CredentialsProperties.Domain != "" ? "\\" : "") + cp.CredentialsParameter.CredentialsProperties.Username
                                                      : "",
                                                  cp.CredentialsParameter != null
                                                      ? cp.CredentialsParameter.CredentialsProperties.Password
                                                      : null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Four-column table, with fixed 24-pixel first and last columns around the label and
        /// editor columns, and eleven rows. Row 0 holds the heading, and rows 1 to 9 hold
        /// destination, protocol, IP, MAC, URL, tags and Custom1 to Custom3. Each of those rows has
        /// a hidden check box in column 0 whose Tag names the field. The IP mask accepts four
        /// dotted octets from 0 to 255, and the MAC mask accepts six colon-separated hex pairs or a
        /// blank entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControlGeneral = new DevExpress.XtraEditors.LabelControl();
            this.textBoxDestination = new DevExpress.XtraEditors.TextEdit();
            this.textBoxUrl = new DevExpress.XtraEditors.TextEdit();
            this.textBoxCustom1 = new DevExpress.XtraEditors.TextEdit();
            this.textBoxCustom2 = new DevExpress.XtraEditors.TextEdit();
            this.textBoxCustom3 = new DevExpress.XtraEditors.TextEdit();
            this.imageComboBoxEditProtocol = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelDestination = new DevExpress.XtraEditors.LabelControl();
            this.labelProtocol = new DevExpress.XtraEditors.LabelControl();
            this.labelIP = new DevExpress.XtraEditors.LabelControl();
            this.labelCustom2 = new DevExpress.XtraEditors.LabelControl();
            this.labelUrl = new DevExpress.XtraEditors.LabelControl();
            this.labelCustom1 = new DevExpress.XtraEditors.LabelControl();
            this.labelMAC = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tokenEditTags = new DevExpress.XtraEditors.TokenEdit();
            this.labelControlTags = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMulti3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMulti2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMulti1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditIp = new DevExpress.XtraEditors.ButtonEdit();
            this.textEditMac = new DevExpress.XtraEditors.TextEdit();
            this.labelCustom3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDestination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCustom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCustom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCustom3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditProtocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tokenEditTags.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMulti3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMulti2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMulti1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMac.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlGeneral
            // 
            this.labelControlGeneral.Appearance.FontSizeDelta = 1;
            this.labelControlGeneral.Appearance.ForeColor = global::System.Drawing.SystemColors.HotTrack;
            this.labelControlGeneral.Appearance.Options.UseFont = true;
            this.labelControlGeneral.Appearance.Options.UseForeColor = true;
            this.labelControlGeneral.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.tablePanel1.SetColumn(this.labelControlGeneral, 0);
            this.tablePanel1.SetColumnSpan(this.labelControlGeneral, 3);
            this.labelControlGeneral.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.labelControlGeneral.Location = new global::System.Drawing.Point(3, 3);
            this.labelControlGeneral.Name = "labelControlGeneral";
            this.tablePanel1.SetRow(this.labelControlGeneral, 0);
            this.labelControlGeneral.Size = new global::System.Drawing.Size(624, 27);
            this.labelControlGeneral.TabIndex = 0;
            this.labelControlGeneral.Text = "General";
            // 
            // textBoxDestination
            // 
            this.tablePanel1.SetColumn(this.textBoxDestination, 2);
            this.textBoxDestination.Location = new global::System.Drawing.Point(167, 36);
            this.textBoxDestination.Name = "textBoxDestination";
            this.tablePanel1.SetRow(this.textBoxDestination, 1);
            this.textBoxDestination.Size = new global::System.Drawing.Size(460, 20);
            this.textBoxDestination.TabIndex = 3;
            // 
            // textBoxUrl
            // 
            this.tablePanel1.SetColumn(this.textBoxUrl, 2);
            this.textBoxUrl.Location = new global::System.Drawing.Point(167, 140);
            this.textBoxUrl.Name = "textBoxUrl";
            this.tablePanel1.SetRow(this.textBoxUrl, 5);
            this.textBoxUrl.Size = new global::System.Drawing.Size(460, 20);
            this.textBoxUrl.TabIndex = 15;
            // 
            // textBoxCustom1
            // 
            this.tablePanel1.SetColumn(this.textBoxCustom1, 2);
            this.textBoxCustom1.Location = new global::System.Drawing.Point(167, 192);
            this.textBoxCustom1.Name = "textBoxCustom1";
            this.tablePanel1.SetRow(this.textBoxCustom1, 7);
            this.textBoxCustom1.Size = new global::System.Drawing.Size(460, 20);
            this.textBoxCustom1.TabIndex = 18;
            // 
            // textBoxCustom2
            // 
            this.tablePanel1.SetColumn(this.textBoxCustom2, 2);
            this.textBoxCustom2.Location = new global::System.Drawing.Point(167, 218);
            this.textBoxCustom2.Name = "textBoxCustom2";
            this.tablePanel1.SetRow(this.textBoxCustom2, 8);
            this.textBoxCustom2.Size = new global::System.Drawing.Size(460, 20);
            this.textBoxCustom2.TabIndex = 21;
            // 
            // textBoxCustom3
            // 
            this.tablePanel1.SetColumn(this.textBoxCustom3, 2);
            this.textBoxCustom3.Location = new global::System.Drawing.Point(167, 244);
            this.textBoxCustom3.Name = "textBoxCustom3";
            this.tablePanel1.SetRow(this.textBoxCustom3, 9);
            this.textBoxCustom3.Size = new global::System.Drawing.Size(460, 20);
            this.textBoxCustom3.TabIndex = 24;
            // 
            // imageComboBoxEditProtocol
            // 
            this.tablePanel1.SetColumn(this.imageComboBoxEditProtocol, 2);
            this.imageComboBoxEditProtocol.Location = new global::System.Drawing.Point(167, 62);
            this.imageComboBoxEditProtocol.Name = "imageComboBoxEditProtocol";
            this.imageComboBoxEditProtocol.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tablePanel1.SetRow(this.imageComboBoxEditProtocol, 2);
            this.imageComboBoxEditProtocol.Size = new global::System.Drawing.Size(460, 20);
            this.imageComboBoxEditProtocol.TabIndex = 6;
            // 
            // labelDestination
            // 
            this.tablePanel1.SetColumn(this.labelDestination, 1);
            this.labelDestination.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.labelDestination.Location = new global::System.Drawing.Point(27, 36);
            this.labelDestination.Name = "labelDestination";
            this.tablePanel1.SetRow(this.labelDestination, 1);
            this.labelDestination.Size = new global::System.Drawing.Size(134, 20);
            this.labelDestination.TabIndex = 2;
            this.labelDestination.Text = "Destination";
            // 
            // labelProtocol
            // 
            this.tablePanel1.SetColumn(this.labelProtocol, 1);
            this.labelProtocol.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.labelProtocol.Location = new global::System.Drawing.Point(27, 62);
            this.labelProtocol.Name = "labelProtocol";
            this.tablePanel1.SetRow(this.labelProtocol, 2);
            this.labelProtocol.Size = new global::System.Drawing.Size(134, 20);
            this.labelProtocol.TabIndex = 5;
            this.labelProtocol.Text = "Protocol";
            // 
            // labelIP
            // 
            this.tablePanel1.SetColumn(this.labelIP, 1);
            this.labelIP.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.labelIP.Location = new global::System.Drawing.Point(27, 88);
            this.labelIP.Name = "labelIP";
            this.tablePanel1.SetRow(this.labelIP, 3);
            this.labelIP.Size = new global::System.Drawing.Size(134, 20);
            this.labelIP.TabIndex = 8;
            this.labelIP.Text = "IP";
            // 
            // labelCustom2
            // 
            this.tablePanel1.SetColumn(this.labelCustom2, 1);
            this.labelCustom2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.labelCustom2.Location = new global::System.Drawing.Point(27, 218);
            this.labelCustom2.Name = "labelCustom2";
            this.tablePanel1.SetRow(this.labelCustom2, 8);
            this.labelCustom2.Size = new global::System.Drawing.Size(134, 20);
            this.labelCustom2.TabIndex = 20;
            this.labelCustom2.Text = "Custom2";
            // 
            // labelUrl
            // 
            this.tablePanel1.SetColumn(this.labelUrl, 1);
            this.labelUrl.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.labelUrl.Location = new global::System.Drawing.Point(27, 140);
            this.labelUrl.Name = "labelUrl";
            this.tablePanel1.SetRow(this.labelUrl, 5);
            this.labelUrl.Size = new global::System.Drawing.Size(134, 20);
            this.labelUrl.TabIndex = 14;
            this.labelUrl.Text = "Url";
            // 
            // labelCustom1
            // 
            this.tablePanel1.SetColumn(this.labelCustom1, 1);
            this.labelCustom1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.labelCustom1.Location = new global::System.Drawing.Point(27, 192);
            this.labelCustom1.Name = "labelCustom1";
            this.tablePanel1.SetRow(this.labelCustom1, 7);
            this.labelCustom1.Size = new global::System.Drawing.Size(134, 20);
            this.labelCustom1.TabIndex = 17;
            this.labelCustom1.Text = "Custom1";
            // 
            // labelMAC
            // 
            this.tablePanel1.SetColumn(this.labelMAC, 1);
            this.labelMAC.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.labelMAC.Location = new global::System.Drawing.Point(27, 114);
            this.labelMAC.Name = "labelMAC";
            this.tablePanel1.SetRow(this.labelMAC, 4);
            this.labelMAC.Size = new global::System.Drawing.Size(134, 20);
            this.labelMAC.TabIndex = 11;
            this.labelMAC.Text = "MAC-Address";
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.71F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 95.64F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.tokenEditTags);
            this.tablePanel1.Controls.Add(this.labelControlTags);
            this.tablePanel1.Controls.Add(this.checkEdit6);
            this.tablePanel1.Controls.Add(this.checkEdit1);
            this.tablePanel1.Controls.Add(this.checkEditMulti3);
            this.tablePanel1.Controls.Add(this.checkEditMulti2);
            this.tablePanel1.Controls.Add(this.checkEditMulti1);
            this.tablePanel1.Controls.Add(this.checkEdit5);
            this.tablePanel1.Controls.Add(this.checkEdit4);
            this.tablePanel1.Controls.Add(this.checkEdit3);
            this.tablePanel1.Controls.Add(this.checkEdit2);
            this.tablePanel1.Controls.Add(this.buttonEditIp);
            this.tablePanel1.Controls.Add(this.textEditMac);
            this.tablePanel1.Controls.Add(this.labelCustom3);
            this.tablePanel1.Controls.Add(this.labelMAC);
            this.tablePanel1.Controls.Add(this.labelCustom1);
            this.tablePanel1.Controls.Add(this.labelUrl);
            this.tablePanel1.Controls.Add(this.labelCustom2);
            this.tablePanel1.Controls.Add(this.labelIP);
            this.tablePanel1.Controls.Add(this.labelProtocol);
            this.tablePanel1.Controls.Add(this.labelDestination);
            this.tablePanel1.Controls.Add(this.imageComboBoxEditProtocol);
            this.tablePanel1.Controls.Add(this.textBoxCustom3);
            this.tablePanel1.Controls.Add(this.textBoxCustom2);
            this.tablePanel1.Controls.Add(this.textBoxCustom1);
            this.tablePanel1.Controls.Add(this.textBoxUrl);
            this.tablePanel1.Controls.Add(this.textBoxDestination);
            this.tablePanel1.Controls.Add(this.labelControlGeneral);
            this.tablePanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new global::System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new global::System.Windows.Forms.Padding(1);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new global::System.Drawing.Size(654, 302);
            this.tablePanel1.TabIndex = 1;
            // 
            // tokenEditTags
            // 
            this.tablePanel1.SetColumn(this.tokenEditTags, 2);
            this.tokenEditTags.Location = new global::System.Drawing.Point(167, 166);
            this.tokenEditTags.Name = "tokenEditTags";
            this.tokenEditTags.Properties.Separators.AddRange(new string[] {
            ","});
            this.tablePanel1.SetRow(this.tokenEditTags, 6);
            this.tokenEditTags.Size = new global::System.Drawing.Size(460, 20);
            this.tokenEditTags.TabIndex = 27;
            // 
            // labelControlTags
            // 
            this.tablePanel1.SetColumn(this.labelControlTags, 1);
            this.labelControlTags.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.labelControlTags.Location = new global::System.Drawing.Point(27, 166);
            this.labelControlTags.Name = "labelControlTags";
            this.tablePanel1.SetRow(this.labelControlTags, 6);
            this.labelControlTags.Size = new global::System.Drawing.Size(134, 20);
            this.labelControlTags.TabIndex = 26;
            this.labelControlTags.Text = "Tags";
            // 
            // checkEdit6
            // 
            this.tablePanel1.SetColumn(this.checkEdit6, 0);
            this.checkEdit6.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.checkEdit6.Location = new global::System.Drawing.Point(3, 166);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.checkEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit6.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit6, 6);
            this.checkEdit6.Size = new global::System.Drawing.Size(18, 20);
            this.checkEdit6.TabIndex = 25;
            this.checkEdit6.Tag = "MultiEdit:BaseTags";
            this.checkEdit6.Visible = false;
            // 
            // checkEdit1
            // 
            this.tablePanel1.SetColumn(this.checkEdit1, 0);
            this.checkEdit1.Location = new global::System.Drawing.Point(3, 36);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.checkEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit1.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit1, 1);
            this.checkEdit1.Size = new global::System.Drawing.Size(18, 20);
            this.checkEdit1.TabIndex = 1;
            this.checkEdit1.Tag = "MultiEdit:BaseDestination";
            this.checkEdit1.Visible = false;
            // 
            // checkEditMulti3
            // 
            this.tablePanel1.SetColumn(this.checkEditMulti3, 0);
            this.checkEditMulti3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.checkEditMulti3.Location = new global::System.Drawing.Point(3, 244);
            this.checkEditMulti3.Name = "checkEditMulti3";
            this.checkEditMulti3.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.checkEditMulti3.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditMulti3.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEditMulti3, 9);
            this.checkEditMulti3.Size = new global::System.Drawing.Size(18, 20);
            this.checkEditMulti3.TabIndex = 22;
            this.checkEditMulti3.Tag = "MultiEdit:Custom3";
            this.checkEditMulti3.Visible = false;
            // 
            // checkEditMulti2
            // 
            this.tablePanel1.SetColumn(this.checkEditMulti2, 0);
            this.checkEditMulti2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.checkEditMulti2.Location = new global::System.Drawing.Point(3, 218);
            this.checkEditMulti2.Name = "checkEditMulti2";
            this.checkEditMulti2.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.checkEditMulti2.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditMulti2.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEditMulti2, 8);
            this.checkEditMulti2.Size = new global::System.Drawing.Size(18, 20);
            this.checkEditMulti2.TabIndex = 19;
            this.checkEditMulti2.Tag = "MultiEdit:Custom2";
            this.checkEditMulti2.Visible = false;
            // 
            // checkEditMulti1
            // 
            this.tablePanel1.SetColumn(this.checkEditMulti1, 0);
            this.checkEditMulti1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.checkEditMulti1.Location = new global::System.Drawing.Point(3, 192);
            this.checkEditMulti1.Name = "checkEditMulti1";
            this.checkEditMulti1.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.checkEditMulti1.Properties.Appearance.Options.UseBackColor = true;
            this.checkEditMulti1.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEditMulti1, 7);
            this.checkEditMulti1.Size = new global::System.Drawing.Size(18, 20);
            this.checkEditMulti1.TabIndex = 16;
            this.checkEditMulti1.Tag = "MultiEdit:Custom1";
            this.checkEditMulti1.Visible = false;
            // 
            // checkEdit5
            // 
            this.tablePanel1.SetColumn(this.checkEdit5, 0);
            this.checkEdit5.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.checkEdit5.Location = new global::System.Drawing.Point(3, 140);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.checkEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit5.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit5, 5);
            this.checkEdit5.Size = new global::System.Drawing.Size(18, 20);
            this.checkEdit5.TabIndex = 13;
            this.checkEdit5.Tag = "MultiEdit:BaseUrl";
            this.checkEdit5.Visible = false;
            // 
            // checkEdit4
            // 
            this.tablePanel1.SetColumn(this.checkEdit4, 0);
            this.checkEdit4.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.checkEdit4.Location = new global::System.Drawing.Point(3, 114);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.checkEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit4.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit4, 4);
            this.checkEdit4.Size = new global::System.Drawing.Size(18, 20);
            this.checkEdit4.TabIndex = 10;
            this.checkEdit4.Tag = "MultiEdit:BaseMACAddress";
            this.checkEdit4.Visible = false;
            // 
            // checkEdit3
            // 
            this.tablePanel1.SetColumn(this.checkEdit3, 0);
            this.checkEdit3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.checkEdit3.Location = new global::System.Drawing.Point(3, 88);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.checkEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit3.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit3, 3);
            this.checkEdit3.Size = new global::System.Drawing.Size(18, 20);
            this.checkEdit3.TabIndex = 7;
            this.checkEdit3.Tag = "MultiEdit:BaseIPAddress";
            this.checkEdit3.Visible = false;
            // 
            // checkEdit2
            // 
            this.tablePanel1.SetColumn(this.checkEdit2, 0);
            this.checkEdit2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.checkEdit2.Location = new global::System.Drawing.Point(3, 62);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.checkEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit2.Properties.Caption = "";
            this.tablePanel1.SetRow(this.checkEdit2, 2);
            this.checkEdit2.Size = new global::System.Drawing.Size(18, 20);
            this.checkEdit2.TabIndex = 4;
            this.checkEdit2.Tag = "MultiEdit:BaseProtocol";
            this.checkEdit2.Visible = false;
            // 
            // buttonEditIp
            // 
            this.tablePanel1.SetColumn(this.buttonEditIp, 2);
            this.buttonEditIp.Location = new global::System.Drawing.Point(167, 88);
            this.buttonEditIp.Name = "buttonEditIp";
            this.buttonEditIp.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditIp.Properties.MaskSettings.Set("MaskManagerType", typeof(global::DevExpress.Data.Mask.RegExpMaskManager));
            this.buttonEditIp.Properties.MaskSettings.Set("mask", "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|" +
                    "(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2" +
                    "[0-4][0-9])|(25[0-5]))");
            this.tablePanel1.SetRow(this.buttonEditIp, 3);
            this.buttonEditIp.Size = new global::System.Drawing.Size(460, 20);
            this.buttonEditIp.TabIndex = 9;
            // 
            // textEditMac
            // 
            this.tablePanel1.SetColumn(this.textEditMac, 2);
            this.textEditMac.Location = new global::System.Drawing.Point(167, 114);
            this.textEditMac.Name = "textEditMac";
            this.textEditMac.Properties.MaskSettings.Set("MaskManagerType", typeof(global::DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditMac.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            this.textEditMac.Properties.MaskSettings.Set("mask", "([0-9a-fA-F]{2}):([0-9a-fA-F]{2}):([0-9a-fA-F]{2}):([0-9a-fA-F]{2}):([0-9a-fA-F]" +
                    "{2}):([0-9a-fA-F]{2})");
            this.textEditMac.Properties.MaskSettings.Set("allowBlankInput", true);
            this.tablePanel1.SetRow(this.textEditMac, 4);
            this.textEditMac.Size = new global::System.Drawing.Size(460, 20);
            this.textEditMac.TabIndex = 12;
            // 
            // labelCustom3
            // 
            this.tablePanel1.SetColumn(this.labelCustom3, 1);
            this.labelCustom3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.labelCustom3.Location = new global::System.Drawing.Point(27, 244);
            this.labelCustom3.Name = "labelCustom3";
            this.tablePanel1.SetRow(this.labelCustom3, 9);
            this.labelCustom3.Size = new global::System.Drawing.Size(134, 20);
            this.labelCustom3.TabIndex = 23;
            this.labelCustom3.Text = "Custom3";
            // 
            // BaseConnection
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new global::System.Windows.Forms.Padding(2);
            this.Name = "BaseConnection";
            this.Size = new global::System.Drawing.Size(654, 302);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDestination.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCustom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCustom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCustom3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditProtocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tokenEditTags.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMulti3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMulti2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMulti1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditIp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMac.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
