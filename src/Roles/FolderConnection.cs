/*
 * Edits a folder's connection settings: the protocol, which field to connect with, and the
 * double-click action. Assigning Properties clones the incoming object and loads its values into
 * the three combo boxes; reading Properties rebuilds m_Properties from the current selections.
 * Each control that exists when the constructor runs, nested ones included, also refreshes
 * m_Properties when it loses focus. ReadOnly enables or disables the labels and editors, and
 * loading values reapplies that state.
 */
using System;
using System.Windows.Forms;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Config;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Properties;
using CommonUIHelper.KeyValue;

namespace CloudAdminCommon.Roles
{
    public partial class FolderConnection : UserControl, IPropertiesControl
    {
        public FolderConnection()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it writes captions and items into the
            // controls the designer creates and then attaches focus handlers to them.
            LocalizeControls();
        }

        private void LocalizeControls()
        {
            labelGeneral.Text = Resources.BaseConnection_General_Caption;
            labelProtocol.Text = Resources.BaseConnection_Protocol;

            labelControlConnectField.Text = Resources.Folder_ConnectField;
            labelControlDoubleClick.Text = Resources.ConnectionSettings_ConnectActionDoubleClick;

            // Each ampersand is stripped from the caption before it is used as the accessible
            // name.
            comboBoxEditConnectField.Properties.AccessibleName = Resources.Folder_ConnectField.Replace("&", string.Empty);
            comboBoxEditConnectField.Properties.Items.Clear();
            comboBoxEditConnectField.Properties.Items.Add(new KeyValueIntString((int)ConnectFields.Destination, Resources.Folder_ConnectField_Destination));
            comboBoxEditConnectField.Properties.Items.Add(new KeyValueIntString((int)ConnectFields.IP, Resources.Folder_ConnectField_IP));
            // Selecting index 0 gives a freshly built control a selection for GetProperties to
            // read before any values are loaded.
            comboBoxEditConnectField.SelectedIndex = 0;

            imageComboBoxEditProtocol.Properties.AccessibleName = Resources.BaseConnection_Protocol.Replace("&", string.Empty);
            Helper.ProtocolsHelper.SetProtocolsImageComboBoxItems(imageComboBoxEditProtocol, true);
            imageComboBoxEditProtocol.SelectedIndex = 0;

            comboBoxEditDoubleClick.Properties.Items.Clear();
            comboBoxEditDoubleClick.Properties.Items.Add(new KeyValueIntString((int)DoubleClickAction.Default, Resources.ConnectionSettings_ConnectAction_Default));
            comboBoxEditDoubleClick.Properties.Items.Add(new KeyValueIntString((int)DoubleClickAction.Connect, Resources.ConnectionSettings_ConnectAction_Connect));
            comboBoxEditDoubleClick.Properties.Items.Add(new KeyValueIntString((int)DoubleClickAction.ConnectCustomCreds, Resources.ConnectionSettings_ConnectAction_CustomCreds));
            comboBoxEditDoubleClick.Properties.Items.Add(new KeyValueIntString((int)DoubleClickAction.ConnectNone, Resources.ConnectionSettings_ConnectAction_None));
            comboBoxEditDoubleClick.Properties.Items.Add(new KeyValueIntString((int)DoubleClickAction.ConnectMultipleOptions, Resources.ConnectionSettings_ConnectAction_MultipleOptions));
            comboBoxEditDoubleClick.Properties.Items.Add(new KeyValueIntString((int)DoubleClickAction.ConnectDynamicPort, Resources.ConnectionSettings_ConnectAction_DynamicPort));
            comboBoxEditDoubleClick.SelectedIndex = 0;

            RegisterFocusLostHandlers(Controls);
        }

        private void RegisterFocusLostHandlers(Control.ControlCollection controls)
        {
            // Depth-first: a control's children get their handler before the control itself, so
            // tablePanel1's editors and labels are wired before tablePanel1.
            foreach(Control control in controls)
            {
                RegisterFocusLostHandlers(control.Controls);
                control.LostFocus += new EventHandler(ValueChanged);
            }
        }

        /// <summary>
        /// Runs on every LostFocus, so m_Properties follows the on-screen values even when nobody
        /// reads Properties.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            GetProperties();
        }

        private void SetProperties(FolderConnectionProperties props)
        {
            // Each stored value is matched to a combo item by the integer key that GetProperties
            // later casts back to the enum.
            Helper.ProtocolsHelper.SetProtocolIndexInComboBox(imageComboBoxEditProtocol, props.Protocol);
            KeyValueComboHelper.SetComboEditIndexKeyString(comboBoxEditConnectField, (int)props.ConnectField);
            KeyValueComboHelper.SetComboEditIndexKeyString(comboBoxEditDoubleClick, (int)props.DoubleClickAction);

            // Loading values does not change m_ReadOnly, so the current enabled state is applied
            // again here.
            CustomizeControls();
        }


        private void GetProperties()
        {
            // Created on the first read or focus loss and then updated in place, so an object
            // returned by an earlier Properties get reflects later edits.
            if(m_Properties == null)
            {
                m_Properties = new FolderConnectionProperties();
            }

            // The selected item's Value is cast to IConnectionProtocol, and only its Protocol is
            // stored.
            m_Properties.Protocol = ((IConnectionProtocol)((DevExpress.XtraEditors.Controls.ImageComboBoxItem)imageComboBoxEditProtocol.SelectedItem).Value).Protocol;
            m_Properties.ConnectField = (ConnectFields)((KeyValueIntString)comboBoxEditConnectField.SelectedItem).Key;
            m_Properties.DoubleClickAction = (DoubleClickAction)((KeyValueIntString)comboBoxEditDoubleClick.SelectedItem).Key;
        }

        #region IPropertiesControl Members
        public object Properties
        {
            get
            {
                GetProperties();
                return m_Properties;
            }
            set
            {
                // A null or non-matching value falls back to a new default
                // FolderConnectionProperties; otherwise the clone, not the caller's object, is
                // stored and loaded.
                if(value != null && value is FolderConnectionProperties)
                {
                    m_OrgProperties = (FolderConnectionProperties)((FolderConnectionProperties)value).Clone();
                }
                else
                {
                    m_OrgProperties = new FolderConnectionProperties();
                }

                SetProperties(m_OrgProperties);
            }
        }
        #endregion

        /// <summary>
        /// Write-only; it changes only the enabled state of the controls, not the stored values.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                m_ReadOnly = value;
                CustomizeControls();
            }
        }

        /// <summary>
        /// The three check boxes and labelGeneral are left untouched, so they stay enabled in
        /// read-only mode.
        /// </summary>
        private void CustomizeControls()
        {
            labelProtocol.Enabled = !m_ReadOnly;
            labelControlConnectField.Enabled = !m_ReadOnly;
            labelControlDoubleClick.Enabled = !m_ReadOnly;
            
            imageComboBoxEditProtocol.Enabled = !m_ReadOnly;
            comboBoxEditConnectField.Enabled = !m_ReadOnly;
            comboBoxEditDoubleClick.Enabled = !m_ReadOnly;
        }

        #region Fields
        /// <summary>
        /// m_Properties mirrors the editors, while m_OrgProperties holds the object last loaded by
        /// the Properties setter.
        /// </summary>
        private FolderConnectionProperties m_Properties = null;
        private FolderConnectionProperties m_OrgProperties = null;

        private bool m_ReadOnly = false;
        #endregion
    }
}
