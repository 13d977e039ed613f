/*
 * Shows the user profile held by ProfileAccessor.Profile in a settings page and writes edits back
 * to it. Setting Properties fills the editors from the live profile while a flag holds back the
 * language prompt. Getting Properties compares every editor with the profile and, if anything
 * differs, copies all values back and saves once. CustomizeControls turns the editors on or off
 * from the read-only flag and the proxy checkbox, and runs after each fill, each read-only change
 * and each proxy toggle. Picking another language asks for confirmation, then saves the new
 * language and restarts the application.
 */
using System;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.Properties;
using CommonUIHelper.KeyValue;
using DevExpress.XtraEditors;
using prileno.vSIT2;

namespace CloudAdminCommon.Settings
{
    public partial class ProfileSettingsControl : System.Windows.Forms.UserControl, IPropertiesControl
    {
        /// <summary>
        /// Created by ReadValues the first time Properties is read; the getter returns this
        /// instance.
        /// </summary>
        private ProfileData m_Properties = null;
        /// <summary>
        /// Snapshot taken with Clone() of the live profile each time Properties is set.
        /// </summary>
        private ProfileData m_OrgProperties = null;
        /// <summary>
        /// When true, CustomizeControls disables the editors and makes the proxy text fields
        /// read-only.
        /// </summary>
        private bool m_ReadOnly = false;
        /// <summary>
        /// True only while the Properties setter runs SetValues, so the language handler skips its
        /// restart prompt when code, not the user, changes the selection.
        /// </summary>
        private bool m_LanguageChangedByCode = false;

        public ProfileSettingsControl()
        {
            // The designer layout must exist before LocalizeControls overwrites its captions and
            // fills the combos.
            InitializeComponent();
            LocalizeControls();
        }

        /// <summary>
        /// Fills both combos with KeyValueIntString items; SetValues looks items up by key, and
        /// ReadValues casts SelectedItem back to that type.
        /// </summary>
        private void LocalizeControls()
        {
            labelLoginSettings.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_Group_LoginSettings;
            labelApplicationSettings.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_Group_GeneralSettings;
            labelProxySettings.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_Proxy;
            checkEditCheckForUpdates.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_CheckForUpdatesOnStartup;
            checkEditAllowOnlyOnce.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_AllowOnlyOnce;
            checkEditPassThroughAuthentication.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_PassThroughAuthentication;
            labelLanguage.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_Language;
            labelTreeViewImageSize.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_TreeViewImageSize;
            labelProxyUrl.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_ProxyUrl;
            labelProxyUser.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_ProxyUser;
            labelProxyPassword.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_ProxyPwd;
            checkEditUseProxy.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_UseProxy;
            checkEditOpenMaximized.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_OpenMaximized;
            checkEditDoNotImpersonate.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_DoNotImpersonate;
            checkEditDoNotReadTrustedDomains.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_DoNotReadTrustedDomains;



            // Comboboxes
            comboBoxEditLanguage.Properties.AccessibleName = CloudAdminCommon.Properties.Resources.ApplicationSettings_Language.Replace("&", string.Empty);
            // Clearing first means items are never doubled if the combo already holds entries.
            comboBoxEditLanguage.Properties.Items.Clear();
            // The key (1033 for the English entry, 1031 for the German one) is what gets stored as
            // the profile's LCID; the text is display only.
            comboBoxEditLanguage.Properties.Items.Add(new KeyValueIntString(1033, CloudAdminCommon.Properties.Resources.ApplicationSettings_Language_English));
            comboBoxEditLanguage.Properties.Items.Add(new KeyValueIntString(1031, CloudAdminCommon.Properties.Resources.ApplicationSettings_Language_German));

            // "&" is removed because in the caption text it marks a mnemonic, not a visible
            // character.
            comboBoxEditTreeViewImageSize.Properties.AccessibleName = CloudAdminCommon.Properties.Resources.ApplicationSettings_TreeViewImageSize.Replace("&", string.Empty);
            comboBoxEditTreeViewImageSize.Properties.Items.Clear();
            // The key is the pixel edge length stored as ImageSize, e.g. 24 for "24 x 24".
            comboBoxEditTreeViewImageSize.Properties.Items.Add(new KeyValueIntString(16, "16 x 16"));
            comboBoxEditTreeViewImageSize.Properties.Items.Add(new KeyValueIntString(24, "24 x 24"));
        }

        #region IPropertiesControl Member

        /// <summary>
        /// Reading this property can save the profile; writing it reloads the editors from the live
        /// profile.
        /// </summary>
        public object Properties
        {
            get
            {
                // Any difference between editors and profile is persisted here before the return.
                ReadValues();
                return m_Properties;
            }
            set
            {
                // The assigned value is not read; the snapshot and the editor values both come
                // from ProfileAccessor.Profile.
                m_OrgProperties = (ProfileData)ProfileAccessor.Profile.Clone();
                // Raised before SetValues because selecting a combo item by key fires
                // SelectedIndexChanged.
                m_LanguageChangedByCode = true;
                SetValues(m_OrgProperties);
                m_LanguageChangedByCode = false;
            }
        }

        /// <summary>
        /// Write-only; each assignment reapplies the enabled states at once.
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

        /// <summary>
        /// Every value comes from ProfileAccessor.Profile rather than from the props argument.
        /// </summary>
        private void SetValues(ProfileData props)
        {
            KeyValueComboHelper.SetComboEditIndexKeyString(comboBoxEditLanguage, ProfileAccessor.Profile.LCID);
            KeyValueComboHelper.SetComboEditIndexKeyString(comboBoxEditTreeViewImageSize, ProfileAccessor.Profile.ImageSize);
            checkEditPassThroughAuthentication.Checked = ProfileAccessor.Profile.PassThroughLogin;
            checkEditCheckForUpdates.Checked = ProfileAccessor.Profile.CheckForUpdates;
            checkEditAllowOnlyOnce.Checked = ProfileAccessor.Profile.AllowOnlyOnce;
            checkEditOpenMaximized.Checked = ProfileAccessor.Profile.OpenMainWindowMaximized;
            checkEditDoNotImpersonate.Checked = ProfileAccessor.Profile.DoNotImpersonate;
            checkEditDoNotReadTrustedDomains.Checked = ProfileAccessor.Profile.DoNotReadTrustedDomains;

            // When no upgrade check is possible the box is cleared, so a stored true differs on
            // the next ReadValues and is saved as false.
            if(!ConfigDataAccessor.UpgradeCheckPossible())
            {
                checkEditCheckForUpdates.Checked = false;
                checkEditCheckForUpdates.Enabled = false;
            }


            // Changing Checked here raises CheckedChanged, which already runs CustomizeControls
            // once.
            checkEditUseProxy.Checked = ProfileAccessor.Profile.UseProxy;
            
            // The stored password is encrypted; it is decrypted only when non-empty, otherwise the
            // field keeps its current text.
            if(!string.IsNullOrEmpty(ProfileAccessor.Profile.ProxyPwd))
            {   
                textEditProxyPassword.Text = prileno.vSIT2.vSecureIT2.Decrypt(ProfileAccessor.Profile.ProxyPwd);
            }

            textEditProxyUser.Text = ProfileAccessor.Profile.ProxyUser;
            textEditProxyUrl.Text = ProfileAccessor.Profile.ProxyUrl;

            // Applies the enabled states once all values, including Use Proxy, are in place.
            CustomizeControls();
        }
        
        /// <summary>
        /// Both combos must have a selection: a null SelectedItem makes the Key access throw
        /// NullReferenceException.
        /// </summary>
        private void ReadValues()
        {
            if (m_Properties == null)
            {
                m_Properties = new ProfileData();
            }

            // If no field differs, nothing is written and no save happens.
            if (   ProfileAccessor.Profile.PassThroughLogin != checkEditPassThroughAuthentication.Checked
                || ProfileAccessor.Profile.LCID != ((KeyValueIntString)comboBoxEditLanguage.SelectedItem).Key
                || ProfileAccessor.Profile.ImageSize != ((KeyValueIntString)comboBoxEditTreeViewImageSize.SelectedItem).Key
                || ProfileAccessor.Profile.CheckForUpdates != checkEditCheckForUpdates.Checked
                || ProfileAccessor.Profile.DoNotImpersonate != checkEditDoNotImpersonate.Checked
                || ProfileAccessor.Profile.DoNotReadTrustedDomains != checkEditDoNotReadTrustedDomains.Checked
                || ProfileAccessor.Profile.UseProxy != checkEditUseProxy.Checked
                || ProfileAccessor.Profile.ProxyUrl != textEditProxyUrl.Text
                || ProfileAccessor.Profile.ProxyPwd != textEditProxyPassword.Text
                || ProfileAccessor.Profile.ProxyUser != textEditProxyUser.Text
                || ProfileAccessor.Profile.AllowOnlyOnce != checkEditAllowOnlyOnce.Checked
                || ProfileAccessor.Profile.OpenMainWindowMaximized != checkEditOpenMaximized.Checked)
            {
                ProfileAccessor.Profile.LCID = ((KeyValueIntString)comboBoxEditLanguage.SelectedItem).Key;
                ProfileAccessor.Profile.ImageSize = ((KeyValueIntString)comboBoxEditTreeViewImageSize.SelectedItem).Key;
                ProfileAccessor.Profile.PassThroughLogin = checkEditPassThroughAuthentication.Checked;
                ProfileAccessor.Profile.CheckForUpdates = checkEditCheckForUpdates.Checked;
                ProfileAccessor.Profile.AllowOnlyOnce = checkEditAllowOnlyOnce.Checked;
                ProfileAccessor.Profile.DoNotImpersonate = checkEditDoNotImpersonate.Checked;
                ProfileAccessor.Profile.UseProxy = checkEditUseProxy.Checked;
                // Encrypted before storing, the reverse of the decrypt in SetValues.
                ProfileAccessor.Profile.ProxyPwd = prileno.vSIT2.vSecureIT2.Encrypt(textEditProxyPassword.Text);
                ProfileAccessor.Profile.ProxyUser = textEditProxyUser.Text;
                ProfileAccessor.Profile.ProxyUrl = textEditProxyUrl.Text;
                ProfileAccessor.Profile.OpenMainWindowMaximized = checkEditOpenMaximized.Checked;
                ProfileAccessor.Profile.DoNotImpersonate = checkEditDoNotImpersonate.Checked;
                ProfileAccessor.Profile.DoNotReadTrustedDomains = checkEditDoNotReadTrustedDomains.Checked;
                // One save after all fields are assigned.
                ProfileAccessor.SaveProfile();
            }
        }
        
        /// <summary>
        /// Proxy labels and text fields depend on both flags: with m_ReadOnly false and Use Proxy
        /// unchecked, the labels are disabled and the text fields are read-only.
        /// </summary>
        private void CustomizeControls()
        {
            comboBoxEditTreeViewImageSize.Enabled = !m_ReadOnly;
            checkEditPassThroughAuthentication.Enabled = !m_ReadOnly;
            checkEditDoNotImpersonate.Enabled = !m_ReadOnly;
            checkEditOpenMaximized.Enabled = !m_ReadOnly;
            comboBoxEditLanguage.Enabled = !m_ReadOnly;
            checkEditAllowOnlyOnce.Enabled = !m_ReadOnly;
            checkEditCheckForUpdates.Enabled = !m_ReadOnly;
            checkEditDoNotReadTrustedDomains.Enabled = !m_ReadOnly;
            labelLanguage.Enabled = !m_ReadOnly;
            labelTreeViewImageSize.Enabled = !m_ReadOnly;
            labelTreeViewImageSize.Enabled = !m_ReadOnly;
            labelProxyUrl.Enabled = !m_ReadOnly && checkEditUseProxy.Checked;
            labelProxyUser.Enabled = !m_ReadOnly && checkEditUseProxy.Checked;
            labelProxyPassword.Enabled = !m_ReadOnly && checkEditUseProxy.Checked;
            checkEditUseProxy.Enabled = !m_ReadOnly;
            // ReadOnly rather than Enabled keeps the text visible and selectable while blocking
            // edits.
            textEditProxyUrl.ReadOnly = m_ReadOnly || !checkEditUseProxy.Checked;
            textEditProxyUser.ReadOnly = m_ReadOnly || !checkEditUseProxy.Checked;
            textEditProxyPassword.ReadOnly = m_ReadOnly || !checkEditUseProxy.Checked;
        }

       
        
        /// <summary>
        /// Keeps the proxy fields' editability in step with the checkbox as the user toggles it.
        /// </summary>
        private void checkEditUseProxy_CheckedChanged(object sender, System.EventArgs e)
        {
            CustomizeControls();
        }

        private void comboBoxEditLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index was set by SetValues, so no prompt and no restart.
            if(m_LanguageChangedByCode)
            {
                return;
            }

            // The user must confirm because a language change takes effect only after a restart.
            DialogResult confirmResult = XtraMessageBox.Show(
                this,
                CloudAdminCommon.Properties.Resources.ApplicationSettings_ChangeLanguage_Details,
                "Example Remote Desktop 2025 (X64)",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning
            );

            // On Yes the LCID is saved at once, apart from ReadValues, and the application
            // restarts. On No the combo keeps the new entry, so a later ReadValues sees a
            // different LCID and saves it.
            if (confirmResult == DialogResult.Yes)
            {
                ProfileAccessor.Profile.LCID = ((KeyValueIntString)comboBoxEditLanguage.SelectedItem).Key;
                ProfileAccessor.SaveProfile();
                DesktopAccessor.DesktopInterface.RestartApp();
            }
        }
    }
}
