/*
 * Edits a ConnectionCustomFieldsSettings object through a panel of check boxes and text boxes.
 * Assigning Properties works on a clone of the incoming object and pushes its values into the
 * controls through SetValues. Reading Properties copies the current control state back into a
 * separate instance through ReadValues. Each "use" check box gates its paired text box: unchecking
 * it clears the text, and CustomizeControls recomputes which editors can be changed from the check
 * states and the read-only flag. A custom field counts as in use exactly when its text is
 * non-empty; no separate flag is stored for it.
 */
using System;
using System.Windows.Forms;
using CloudAdminCommon.DataObjects;
using CloudAdminAPI.Interfaces;


namespace CloudAdminCommon.Settings
{
    public partial class CustomFieldsSettingsControl : UserControl, IPropertiesControl
    {
        /// <summary>
        /// Instance handed out by the Properties getter. It is created on the first read and then
        /// reused, so every read returns the same object with its fields overwritten from the
        /// controls.
        /// </summary>
        private ConnectionCustomFieldsSettings m_Properties;
        /// <summary>
        /// Clone of the last value assigned to Properties; it is only used here to fill the
        /// controls.
        /// </summary>
        private ConnectionCustomFieldsSettings m_OrgProperties;
        /// <summary>
        /// Starts as false, so the panel is editable until the ReadOnly setter is called.
        /// </summary>
        private bool m_ReadOnly;

        public CustomFieldsSettingsControl()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites the captions the designer
            // just set with localized resource strings.
            LocalizeControls();
        }

        private void LocalizeControls()
        {
            this.labelConnectionFields.Text = CloudAdminCommon.Properties.Resources.SettingsCustomFields_Connection_Title;
            this.labelCredCustomFields.Text = CloudAdminCommon.Properties.Resources.SettingsCustomFields_Credential_Title;
            this.labelSyncOptions.Text = CloudAdminCommon.Properties.Resources.SettingsCustomFields_Sync_Title;

            this.checkEditUseCustom1.Text = CloudAdminCommon.Properties.Resources.SettingsCustomFields_Custom1;
            this.checkEditUseCustom2.Text = CloudAdminCommon.Properties.Resources.SettingsCustomFields_Custom2;
            this.checkEditUseCustom3.Text = CloudAdminCommon.Properties.Resources.SettingsCustomFields_Custom3;
            this.checkEditUseCredCustom1.Text = CloudAdminCommon.Properties.Resources.SettingsCustomFields_Custom1;
            this.checkEditUseCredCustom2.Text = CloudAdminCommon.Properties.Resources.SettingsCustomFields_Custom2;
            this.checkEditUseCredCustom3.Text = CloudAdminCommon.Properties.Resources.SettingsCustomFields_Custom3;

            this.checkEditShowCustomAD.Text = CloudAdminCommon.Properties.Resources.SettingsCustomFields_SyncAD;
            this.checkEditShowCustomESX.Text = CloudAdminCommon.Properties.Resources.SettingsCustomFields_SyncESX;
            this.checkEditShowCustomHyperV.Text = CloudAdminCommon.Properties.Resources.SettingsCustomFields_SyncHyperV;
            this.checkEditShowInPassManSync.Text = CloudAdminCommon.Properties.Resources.SettingsCustomFields_SyncPasswordManager;
        }

        public object Properties
        {
            get 
            {
                // Each read re-reads the controls, so the result reflects edits made since the
                // last read.
                ReadValues();
                return m_Properties; 
            }
            set 
            {
                // A null value or an object of another type falls back to a default settings
                // object, so SetValues never receives null.
                if ((value != null) && (value is ConnectionCustomFieldsSettings))
                {
                    // The controls are filled from the result of Clone rather than from the passed
                    // object, and later reads go into m_Properties, so the editor never writes
                    // back into the caller's instance.
                    m_OrgProperties = (ConnectionCustomFieldsSettings)((ConnectionCustomFieldsSettings)value).Clone();
                }
                else
                {
                    m_OrgProperties = new ConnectionCustomFieldsSettings();
                }
                // SetValues does not call CustomizeControls itself. Only check boxes whose state
                // actually changes raise CheckedChanged and refresh editability. A box whose state
                // stays the same keeps its previous text-box setting until the ReadOnly setter
                // runs or the box is toggled.
                SetValues(m_OrgProperties); 
            }
        }

        public bool ReadOnly
        {
            set 
            {
                m_ReadOnly = value;
                // Reapplies the enabled and editable state right away, so ReadOnly can be set
                // before or after Properties.
                CustomizeControls();
            }
        }

        private void SetValues(ConnectionCustomFieldsSettings props)
        {
            this.checkEditShowCustomAD.Checked = props.UseForADSync;
            this.checkEditShowCustomESX.Checked = props.UseForESXSync;
            this.checkEditShowCustomHyperV.Checked = props.UseForHyperVSync;
            this.checkEditShowInPassManSync.Checked = props.UseForPassManSync;

            // The check boxes are set before the texts. If a box flips to unchecked, its handler
            // clears the text box, and the next assignments then write the empty or null text. If
            // a box flips to checked, its text box becomes editable before it receives the text.
            this.checkEditUseCustom1.Checked = !String.IsNullOrEmpty(props.Custom1Text);
            this.checkEditUseCustom2.Checked = !String.IsNullOrEmpty(props.Custom2Text);
            this.checkEditUseCustom3.Checked = !String.IsNullOrEmpty(props.Custom3Text);

            this.textEditCustom1.Text = props.Custom1Text;
            this.textEditCustom2.Text = props.Custom2Text;
            this.textEditCustom3.Text = props.Custom3Text;

            this.checkEditUseCredCustom1.Checked = !String.IsNullOrEmpty(props.CustomCred1Text);
            this.checkEditUseCredCustom2.Checked = !String.IsNullOrEmpty(props.CustomCred2Text);
            this.checkEditUseCredCustom3.Checked = !String.IsNullOrEmpty(props.CustomCred3Text);

            this.textEditCredCustom1.Text = props.CustomCred1Text;
            this.textEditCredCustom2.Text = props.CustomCred2Text;
            this.textEditCredCustom3.Text = props.CustomCred3Text;
        }

        /// <summary>
        /// Every check box is disabled in read-only mode. A text box is editable only when the
        /// panel is not read-only and its own check box is checked. For example, with m_ReadOnly
        /// false and checkEditUseCustom2 unchecked, textEditCustom2.ReadOnly = false || true =
        /// true.
        /// </summary>
        private void CustomizeControls()
        {
            this.checkEditShowCustomAD.Enabled = !m_ReadOnly;
            this.checkEditShowCustomESX.Enabled = !m_ReadOnly;
            this.checkEditShowCustomHyperV.Enabled = !m_ReadOnly;
            this.checkEditShowInPassManSync.Enabled = !m_ReadOnly;

            this.checkEditUseCustom1.Enabled = !m_ReadOnly;
            this.checkEditUseCustom2.Enabled = !m_ReadOnly;
            this.checkEditUseCustom3.Enabled = !m_ReadOnly;
            this.checkEditUseCredCustom1.Enabled = !m_ReadOnly;
            this.checkEditUseCredCustom2.Enabled = !m_ReadOnly;
            this.checkEditUseCredCustom3.Enabled = !m_ReadOnly;

            this.textEditCustom1.ReadOnly = (m_ReadOnly || !this.checkEditUseCustom1.Checked);
            this.textEditCustom2.ReadOnly = (m_ReadOnly || !this.checkEditUseCustom2.Checked);
            this.textEditCustom3.ReadOnly = (m_ReadOnly || !this.checkEditUseCustom3.Checked);
            this.textEditCredCustom1.ReadOnly = (m_ReadOnly || !this.checkEditUseCredCustom1.Checked);
            this.textEditCredCustom2.ReadOnly = (m_ReadOnly || !this.checkEditUseCredCustom2.Checked);
            this.textEditCredCustom3.ReadOnly = (m_ReadOnly || !this.checkEditUseCredCustom3.Checked);
        }

        private void checkEditUseCustom1_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the text on uncheck means ReadValues stores an empty string, which
            // SetValues later reads back as "not in use".
            if (!this.checkEditUseCustom1.Checked)
            {
                this.textEditCustom1.Text = string.Empty;
            }
            CustomizeControls();
        }

        private void checkEditUseCustom2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkEditUseCustom2.Checked)
            {
                this.textEditCustom2.Text = string.Empty;
            }
            CustomizeControls();
        }

        private void checkEditUseCustom3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkEditUseCustom3.Checked)
            {
                this.textEditCustom3.Text = string.Empty;
            }
            CustomizeControls();
        }

        private void checkEditUseCredCustom1_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkEditUseCredCustom1.Checked)
            {
                this.textEditCredCustom1.Text = string.Empty;
            }
            CustomizeControls();
        }

        private void checkEditUseCredCustom2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkEditUseCredCustom2.Checked)
            {
                this.textEditCredCustom2.Text = string.Empty;
            }
            CustomizeControls();
        }

        private void checkEditUseCredCustom3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkEditUseCredCustom3.Checked)
            {
                this.textEditCredCustom3.Text = string.Empty;
            }
            CustomizeControls();
        }

        /// <summary>
        /// Copies all ten values from the controls into m_Properties; the check states of the "use"
        /// boxes are not stored, only the texts they gate.
        /// </summary>
        private void ReadValues()
        {
            if (m_Properties == null)
            {
                m_Properties = new ConnectionCustomFieldsSettings();
            }

            m_Properties.Custom1Text = this.textEditCustom1.Text;
            m_Properties.Custom2Text = this.textEditCustom2.Text;
            m_Properties.Custom3Text = this.textEditCustom3.Text;

            m_Properties.UseForADSync = this.checkEditShowCustomAD.Checked;
            m_Properties.UseForESXSync = this.checkEditShowCustomESX.Checked;
            m_Properties.UseForHyperVSync = this.checkEditShowCustomHyperV.Checked;

            m_Properties.CustomCred1Text = this.textEditCredCustom1.Text;
            m_Properties.CustomCred2Text = this.textEditCredCustom2.Text;
            m_Properties.CustomCred3Text = this.textEditCredCustom3.Text;

            m_Properties.UseForPassManSync = this.checkEditShowInPassManSync.Checked;
        }
    }
}
