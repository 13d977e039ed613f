/*
 * Edits a PermissionsSettings object through five check boxes. Setting Properties stores a clone
 * in m_OrgProperties and copies its five flags into the boxes. Reading Properties clones
 * m_OrgProperties again and overwrites the same five flags from the boxes, so any other members of
 * the settings object pass through unchanged. ReadOnly switches Enabled on all five boxes, and
 * SetValues reapplies that state after each load, so ReadOnly and Properties can be set in either
 * order.
 */
using System.Windows.Forms;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Settings
{
    /// <summary>
    /// The environment's permission options (ConfigDataAccessor.PermissionsSettings, read by
    /// StandardItemHelper and VariableParser).
    /// </summary>
    public partial class PermissionSettingsControl : UserControl, IPropertiesControl
    {
        /// <summary>
        /// Rebuilt on every Properties get and handed to the caller; a later get assigns a new
        /// clone rather than changing the object already returned.
        /// </summary>
        private PermissionsSettings m_Properties;
        /// <summary>
        /// Starts as a default object, so a get before any set still returns default values instead
        /// of failing on null.
        /// </summary>
        private PermissionsSettings m_OrgProperties = new PermissionsSettings();
        /// <summary>
        /// False by default, so the boxes stay editable until ReadOnly is set to true.
        /// </summary>
        private bool m_ReadOnly;

        #region constructors

        public PermissionSettingsControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the resource texts replace the captions set
            // there.
            LocalizeControls();
        }

        private void LocalizeControls()
        {
            this.labelPermissions.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_PermissionSettings_Text;
            this.checkEditActivatePermissions.Text = CloudAdminCommon.Properties.Resources.PermissionSettings_ActivatePermissions;
            this.checkEditUseWindowsIdentity.Text = CloudAdminCommon.Properties.Resources.PermissionSettings_UseWindowsIdentity;
            this.checkEditNestedGroups.Text = CloudAdminCommon.Properties.Resources.PermissionSettings_NestedGroups;
            this.checkEditEnforcePromptForPassword.Text = CloudAdminCommon.Properties.Resources.PermissionSettings_EnforcePromptForPassword;
            this.checkEditAllowParsingPublicPwd.Text = CloudAdminCommon.Properties.Resources.PermissionSettings_AllowParsingPublicPwd;
        }

        #endregion

        #region IPropertiesControl

        /// <summary>
        /// The setter shows a clone of its value. Every get builds m_Properties anew from that
        /// clone and the controls.
        /// </summary>
        public object Properties
        {
            get
            {
                ReadValues();
                return m_Properties;
            }
            set
            {
                if ((value != null) && (value is PermissionsSettings))
                {
                    m_OrgProperties = (PermissionsSettings)((PermissionsSettings)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_OrgProperties = new PermissionsSettings();
                }

                SetValues(m_OrgProperties);
            }
        }

        public bool ReadOnly
        {
            set
            {
                m_ReadOnly = value;
                // Takes effect at once, even before any Properties value has been set.
                CustomizeControls();
            }
        }

        #endregion

        #region values

        private void SetValues(PermissionsSettings props)
        {
            this.checkEditActivatePermissions.Checked = props.ActivatePermissions;
            this.checkEditUseWindowsIdentity.Checked = props.UseWindowsIdentity;
            this.checkEditNestedGroups.Checked = props.NestedGroups;
            this.checkEditEnforcePromptForPassword.Checked = props.EnforcePromptForPassword;
            this.checkEditAllowParsingPublicPwd.Checked = props.AllowParsingPublicPwd;
            CustomizeControls();
        }

        private void ReadValues()
        {
            // Cloning first keeps any members this control does not show; only the five flags
            // below come from the boxes.
            m_Properties = (PermissionsSettings)m_OrgProperties.Clone();
            m_Properties.ActivatePermissions = this.checkEditActivatePermissions.Checked;
            m_Properties.UseWindowsIdentity = this.checkEditUseWindowsIdentity.Checked;
            m_Properties.NestedGroups = this.checkEditNestedGroups.Checked;
            m_Properties.EnforcePromptForPassword = this.checkEditEnforcePromptForPassword.Checked;
            m_Properties.AllowParsingPublicPwd = this.checkEditAllowParsingPublicPwd.Checked;
        }

        #endregion

        #region private methods

        private void CustomizeControls()
        {
            this.checkEditActivatePermissions.Enabled = !m_ReadOnly;
            this.checkEditUseWindowsIdentity.Enabled = !m_ReadOnly;
            this.checkEditNestedGroups.Enabled = !m_ReadOnly;
            this.checkEditEnforcePromptForPassword.Enabled = !m_ReadOnly;
            this.checkEditAllowParsingPublicPwd.Enabled = !m_ReadOnly;
        }

        #endregion
    }
}
