/*
 * Edits Entra ID application settings through a DevExpress table of text and check editors.
 * Assigning Properties clones the incoming object and copies its AppSettings fields into the
 * editors, while reading Properties copies the editors back into a separate, lazily created
 * settings object. CustomizeControls sets which editors are enabled and runs when ReadOnly is set
 * or the confidential box changes.
 */
using CloudAdminCommon.DataObjects ;
using CloudAdminCommon.Properties ;
using CloudAdminAPI.Interfaces ;
using System ;
using System.Windows.Forms ;

namespace CloudAdminCommon.Settings
{
    /// <summary>
    /// Control to edit the Entra ID application settings.
    /// </summary>
    public partial class EntraIdSettingsControl : UserControl, IPropertiesControl
    {
        #region Lokale Daten

        /// <summary>
        /// Object handed out by the Properties getter; it is reused and overwritten on each read
        /// and is not the object that was assigned.
        /// </summary>
        private EntraIdSettings m_Properties;
        /// <summary>
        /// Clone of the last assigned settings, so filling the editors never touches the caller's
        /// object.
        /// </summary>
        private EntraIdSettings m_OrgProperties;
        private bool m_ReadOnly;

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the EntraIdSettingsControl class.
        /// </summary>
        public EntraIdSettingsControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the controls; the resource strings
            // replace the texts the designer set.
            LocalizeControls();
        }

        private void LocalizeControls()
        {
            labelGeneral.Text = Resources.EntraIdSettings_General;
            labelTenantId.Text = Resources.EntraIdSettings_TenantId;
            labelControlApplicationId.Text = Resources.EntraIdSettings_ApplicationId;
            labelControlClientSecret.Text = Resources.EntraIdSettings_ClientSecret;
            labelControlClientId.Text = Resources.EntraIdSettings_ClientId;
            checkEditConfidential.Text = Resources.EntraIdSettings_ConfidentialAuth;
            checkEditNoCaching.Text = Resources.EntraIdSettings_NoCaching;
        }
        #endregion

        #region Public members

        /// <summary>
        /// Property to get/set the data object
        /// </summary>
        /// <returns>Data settings.</returns>
        public object Properties
        {
            get
            {
                ReadValues();
                return m_Properties;
            }

            set
            {
                // Null or any other type is treated as empty settings, so the editors are still
                // reset on every assignment.
                if (value != null && value is EntraIdSettings)
                {
                    m_OrgProperties = (EntraIdSettings)((EntraIdSettings)value).Clone();
                }
                else
                {
                    m_OrgProperties = new EntraIdSettings();
                }
                SetValues(m_OrgProperties);
            }
        }

        /// <summary>
        /// Read only mode.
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

        #region Privaten Methoden

        private void SetValues(EntraIdSettings props)
        {
            // Adds a missing AppSettings to the clone so the reads below need no null checks.
            if (props.AppSettings == null)
                props.AppSettings = new EntraIdAppRecord();

            textEditTenantId.Text = props.AppSettings.TenantId;
            // The Application-Id editor maps to ClientId, while the Client-ID editor maps to
            // RealClientId.
            textEditApplicationId.Text = props.AppSettings.ClientId;
            textEditClientSecret.Text = props.AppSettings.ClientSecret;
            // Changing Checked here raises CheckedChanged, which runs CustomizeControls through
            // the designer's handler.
            checkEditConfidential.Checked = props.AppSettings.Confidential;
            checkEditNoCaching.Checked = props.AppSettings.NoCaching;
            textEditClientId.Text = props.AppSettings.RealClientId;
        }

        private void ReadValues()
        {
            // Created on the first read only; later reads overwrite the same instance.
            if (m_Properties == null)
                m_Properties = new EntraIdSettings();

            m_Properties.AppSettings.TenantId = textEditTenantId.Text;
            m_Properties.AppSettings.ClientId = textEditApplicationId.Text;
            m_Properties.AppSettings.ClientSecret = textEditClientSecret.Text;
            m_Properties.AppSettings.Confidential = checkEditConfidential.Checked;
            m_Properties.AppSettings.NoCaching = checkEditNoCaching.Checked;
            m_Properties.AppSettings.RealClientId = textEditClientId.Text;
        }
        #endregion

        private void checkEditConfidential_CheckedChanged(object sender, EventArgs e)
        {
            CustomizeControls();
        }

        private void CustomizeControls()
        {
            // Enabled flags follow m_ReadOnly; the constructor never calls this, so editors stay
            // enabled until ReadOnly is set or the confidential box changes.
            labelTenantId.Enabled = !m_ReadOnly;
            labelControlApplicationId.Enabled = !m_ReadOnly;

            textEditTenantId.Enabled = !m_ReadOnly;
            textEditApplicationId.Enabled = !m_ReadOnly;
            checkEditNoCaching.Enabled = !m_ReadOnly;
            textEditClientId.Enabled = !m_ReadOnly;

            checkEditConfidential.Enabled = false;
            checkEditConfidential.Checked = false;
            // Because the confidential box is forced off just above, this and the next line leave
            // the secret label and editor disabled whenever this method runs, read-only or not.
            labelControlClientSecret.Enabled = !m_ReadOnly && checkEditConfidential.Checked;
            textEditClientSecret.Enabled = !m_ReadOnly && checkEditConfidential.Checked;
        }

    }
}
