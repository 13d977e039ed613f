using System;
using System.Windows.Forms;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.DataObjects;
using prileno.vSIT2;

namespace CloudAdminCommon.Roles
{
    /// <summary>
    /// The page of a credential item: user, domain, password and the credential custom fields.
    /// The password is kept as vSecureIT2.SetClearTextPassword bytes (null: none stored, the user
    /// is asked for it); a new password sets PwLastModified.
    /// </summary>
    public partial class CredentialsPropertiesControls : UserControl, IPropertiesControl
    {
        private CredentialsProperties m_Properties;
        private CredentialsProperties m_OrgProperties = new CredentialsProperties();
        private string m_OrgPassword = string.Empty;
        private bool m_ReadOnly;

        #region constructors

        public CredentialsPropertiesControls()
        {
            InitializeComponent();
            LocalizeControls();
        }

        /// <summary>
        /// The custom fields carry the captions the environment gives them; a field without a
        /// caption is unused and its row is hidden (rows 6 to 8).
        /// </summary>
        private void LocalizeControls()
        {
            this.labelCredentials.Text = CloudAdminCommon.Properties.Resources.NodeRole_CredentialOptions_Text;
            this.labelUsername.Text = CloudAdminCommon.Properties.Resources.Credentials_Username;
            this.labelDomain.Text = CloudAdminCommon.Properties.Resources.Credentials_Domain;
            this.labelPassword.Text = CloudAdminCommon.Properties.Resources.Credentials_Password;
            this.checkEditAlwaysPrompt.Text = CloudAdminCommon.Properties.Resources.Credentials_AlwaysPrompt;
            this.labelPwLastModified.Text = CloudAdminCommon.Properties.Resources.Credentials_PwLastModified;
            this.labelResolveCredExternal.Text = CloudAdminCommon.Properties.Resources.Credentials_ResolveCredExternal;

            ConnectionCustomFieldsSettings captions = ConfigDataAccessor.CustomFieldsSettings;
            string[] texts = { captions.CustomCred1Text, captions.CustomCred2Text, captions.CustomCred3Text };
            Label[] labels = { this.labelCustom1, this.labelCustom2, this.labelCustom3 };
            for (int i = 0; i < 3; i++)
            {
                labels[i].Text = texts[i];
                this.tablePanel1.Rows[6 + i].Visible = !string.IsNullOrEmpty(texts[i]);
            }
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
                if ((value != null) && (value is CredentialsProperties))
                {
                    // Cloned so the caller's object is never changed by edits on this page.
                    m_OrgProperties = (CredentialsProperties)((CredentialsProperties)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_OrgProperties = new CredentialsProperties();
                }

                SetValues(m_OrgProperties);
            }
        }

        /// <summary>
        /// Write-only.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                m_ReadOnly = value;
                CustomizeControls();
            }
        }

        #endregion

        #region values

        private void SetValues(CredentialsProperties props)
        {
            m_OrgPassword = props.Password == null ? string.Empty : vSecureIT2.GetClearTextPassword(props.Password);
            this.textEditUsername.Text = props.Username;
            this.textEditDomain.Text = props.Domain;
            this.textEditPassword.Text = m_OrgPassword;
            this.checkEditAlwaysPrompt.Checked = props.AlwaysPromptForPassword;
            this.textEditPwLastModified.Text = props.PwLastModified == DateTime.MinValue ? string.Empty : props.PwLastModified.ToString("g");
            this.textEditCustom1.Text = props.Custom1;
            this.textEditCustom2.Text = props.Custom2;
            this.textEditCustom3.Text = props.Custom3;
            this.textEditResolveCredExternal.Text = props.ResolveCredExternal;
            CustomizeControls();
        }

        private void ReadValues()
        {
            m_Properties = (CredentialsProperties)m_OrgProperties.Clone();
            m_Properties.Username = this.textEditUsername.Text.Trim();
            m_Properties.Domain = this.textEditDomain.Text.Trim();
            // An unchanged password keeps its stored bytes and date; an emptied one is stored as
            // none.
            if (this.textEditPassword.Text != m_OrgPassword)
            {
                m_Properties.Password = this.textEditPassword.Text.Length == 0 ? null : vSecureIT2.SetClearTextPassword(this.textEditPassword.Text);
                m_Properties.PwLastModified = DateTime.Now;
            }
            m_Properties.AlwaysPromptForPassword = this.checkEditAlwaysPrompt.Checked;
            m_Properties.Custom1 = this.textEditCustom1.Text;
            m_Properties.Custom2 = this.textEditCustom2.Text;
            m_Properties.Custom3 = this.textEditCustom3.Text;
            m_Properties.ResolveCredExternal = this.textEditResolveCredExternal.Text.Trim();
        }

        #endregion

        #region private methods

        private void CustomizeControls()
        {
            this.textEditUsername.ReadOnly = m_ReadOnly;
            this.textEditDomain.ReadOnly = m_ReadOnly;
            this.textEditPassword.ReadOnly = m_ReadOnly;
            this.checkEditAlwaysPrompt.Enabled = !m_ReadOnly;
            this.textEditCustom1.ReadOnly = m_ReadOnly;
            this.textEditCustom2.ReadOnly = m_ReadOnly;
            this.textEditCustom3.ReadOnly = m_ReadOnly;
            this.textEditResolveCredExternal.ReadOnly = m_ReadOnly;
        }

        #endregion
    }
}
