/*
 * Edits a ConnectionPrePostAppProperties through two popup app pickers and a connect-reason combo.
 * Assigning Properties keeps a clone in m_OrgProperties and loads its values into the editors.
 * Reading Properties, or any child control losing focus, copies the editor values back into
 * m_Properties. ReadOnly and SetProperties both go through CustomizeControls to enable or disable
 * the editors. CustomizePropertiesWithMultiEditTags merges chosen fields of an edited object into
 * a clone of an older one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;
using CloudAdminAPI.Interfaces;
using CommonUIHelper.KeyValue;
using CommonUIHelper.DataGridControlDM;
using CloudAdminCommon.Properties;

namespace CloudAdminCommon.Roles
{
    public partial class PrePostActionsControl : UserControl, IPropertiesControl
    {
        /// <summary>
        /// Created on first use in GetProperties and kept apart from m_OrgProperties, so reading
        /// editor values never writes into the assigned object.
        /// </summary>
        private ConnectionPrePostAppProperties m_Properties;
        /// <summary>
        /// Holds the Clone of the last value given to the Properties setter, or a default instance.
        /// </summary>
        private ConnectionPrePostAppProperties m_OrgProperties;
        bool m_ReadOnly;
        PopupEditTreeListHelper popupPreStartHelper;
        PopupEditTreeListHelper popupPostStartHelper;

        public PrePostActionsControl()
        {
            InitializeComponent();
            LocalizeControls();

            // These helpers own the popup editors' app lists, which SetProperties reloads on every
            // assignment.
            popupPreStartHelper = new PopupEditTreeListHelper(popupContainerEditPreStartApp);
            popupPostStartHelper = new PopupEditTreeListHelper(popupContainerEditPostStartApp);
        }

        private void LocalizeControls()
        {
            labelPostStartApp.Text = Resources.BaseConnection_PostStartApp;
            labelPreStartApp.Text = Resources.BaseConnection_PreStartApp;
            labelPrePostApp.Text = Resources.BaseConnection_PrePostApp_Caption;
            labelControlLoginAction.Text = Resources.BaseConnection_LoginAction_Caption;
            labelControlConnectReason.Text = Resources.BaseConnection_ConnectReason;
            // Strips '&' characters, which mark keyboard mnemonics in label text, so the
            // accessible name has none of them.
            popupContainerEditPostStartApp.Properties.AccessibleName = Resources.BaseConnection_PostStartApp.Replace("&", string.Empty);
            popupContainerEditPreStartApp.Properties.AccessibleName = Resources.BaseConnection_PreStartApp.Replace("&", string.Empty);

            comboBoxEditConnectReason.Properties.Items.Clear();
            // Keys 0, 1 and 2 are cast to ConnectReasonTypes in GetProperties and looked up by
            // SetComboEditIndexKeyString in SetProperties, so they must match that enum's values.
            comboBoxEditConnectReason.Properties.Items.Add(new KeyValueIntString((int)0, Resources.BaseConnection_ConnectReason_None));
            comboBoxEditConnectReason.Properties.Items.Add(new KeyValueIntString((int)1, Resources.BaseConnection_ConnectReason_Optional));
            comboBoxEditConnectReason.Properties.Items.Add(new KeyValueIntString((int)2, Resources.BaseConnection_ConnectReason_Mandatory));

            // Runs once from the constructor; a second call would attach ValueChanged twice to
            // every control.
            RegisterFocusLostHandlers(this.Controls);
        }

        #region register LostFocusHandler on controls

        private void RegisterFocusLostHandlers(ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                // Recurses first, so controls nested in tablePanel1 get the handler as well as the
                // panel itself.
                RegisterFocusLostHandlers(c.Controls);
                c.LostFocus += ValueChanged;
            }
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            // Keeps m_Properties in step with the editors whenever focus leaves any control.
            GetProperties();
        }
        #endregion register LostFocusHandler on controls

        private void SetProperties(ConnectionPrePostAppProperties props)
        {
            popupPreStartHelper.LoadExtApps();
            popupPostStartHelper.LoadExtApps();

            // EditValue is assigned a Guid id here, while GetProperties reads back only an
            // IBaseItem; any other value comes back as Guid.Empty.
            popupContainerEditPreStartApp.EditValue = props.PreStartAppId;
            popupContainerEditPostStartApp.EditValue = props.PostStartAppId;
            KeyValueComboHelper.SetComboEditIndexKeyString(comboBoxEditConnectReason, (int)props.ConnectReason);

            CustomizeControls();
        }

        private void GetProperties()
        {
            if (m_Properties == null)
            {
                m_Properties = new ConnectionPrePostAppProperties();
            }

            // The type test alone already rejects null.
            if (popupContainerEditPreStartApp.EditValue != null && popupContainerEditPreStartApp.EditValue is IBaseItem)
            {
                m_Properties.PreStartAppId = ((IBaseItem)popupContainerEditPreStartApp.EditValue).ItemId;
            }
            else
            {
                m_Properties.PreStartAppId = Guid.Empty;
            }

            if (popupContainerEditPostStartApp.EditValue != null && popupContainerEditPostStartApp.EditValue is IBaseItem)
            {
                m_Properties.PostStartAppId = ((IBaseItem)popupContainerEditPostStartApp.EditValue).ItemId;
            }
            else
            {
                m_Properties.PostStartAppId = Guid.Empty;
            }

            // The selected item's Key becomes the enum value, for example the "Optional" entry
            // gives (ConnectReasonTypes)1.
            m_Properties.ConnectReason = (ConnectReasonTypes)((KeyValueIntString)comboBoxEditConnectReason.SelectedItem).Key;
        }

        #region IPropertiesControl

        public object Properties
        {
            get
            {
                GetProperties();
                return m_Properties;
            }
            set
            {
                // A null value or any other type falls back to a new default instance.
                if (value != null && value is ConnectionPrePostAppProperties)
                {
                    m_OrgProperties = (ConnectionPrePostAppProperties)((ConnectionPrePostAppProperties)value).Clone();
                }
                else
                {
                    m_OrgProperties = new ConnectionPrePostAppProperties();
                }

                SetProperties(m_OrgProperties);
            }
        }

        /// <summary>
        /// Write-only; the new flag applies at once and again on every later SetProperties.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                m_ReadOnly = value;
                CustomizeControls();
            }
        }

        private void CustomizeControls()
        {
            labelPostStartApp.Enabled = !m_ReadOnly;
            labelPreStartApp.Enabled = !m_ReadOnly;
            labelControlConnectReason.Enabled = !m_ReadOnly; 
            popupContainerEditPostStartApp.Enabled = !m_ReadOnly;
            popupContainerEditPreStartApp.Enabled = !m_ReadOnly;
            comboBoxEditConnectReason.Enabled = !m_ReadOnly;
        }

        /// <summary>
        /// Returns null unless both arguments are ConnectionPrePostAppProperties. Only the two tags
        /// tested here are used. For example, tags ["BasePreStartAppId"] give the new pre-start id,
        /// the old post-start id and the old ConnectReason.
        /// </summary>
        public object CustomizePropertiesWithMultiEditTags(object oldProperties, object customizedProperties, List<string> multiEditTags)
        {
            if (oldProperties is ConnectionPrePostAppProperties && customizedProperties is ConnectionPrePostAppProperties)
            {
                // The merge is written into the Clone result rather than into oldProperties
                // itself.
                ConnectionPrePostAppProperties oldProps = (ConnectionPrePostAppProperties)((ConnectionPrePostAppProperties)oldProperties).Clone();
                ConnectionPrePostAppProperties newProps = (ConnectionPrePostAppProperties)customizedProperties;

                if (multiEditTags.Contains("BasePreStartAppId"))
                {
                    oldProps.PreStartAppId = newProps.PreStartAppId;
                }
                if (multiEditTags.Contains("BasePostStartAppId"))
                {
                    oldProps.PostStartAppId = newProps.PostStartAppId;
                }

                return oldProps;
            }
            return null;
        }
        #endregion IPropertiesControl
    }
}
