using System;
using System.Windows.Forms;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Settings
{
    /// <summary>
    /// The environment's wake on LAN options: the UDP port and the method (0 is the standard
    /// broadcast).
    /// </summary>
    public partial class NetworkSettingsControl : UserControl, IPropertiesControl
    {
        private NetworkSettings m_Properties;
        private NetworkSettings m_OrgProperties = new NetworkSettings();
        private bool m_ReadOnly;

        #region constructors

        public NetworkSettingsControl()
        {
            InitializeComponent();
            LocalizeControls();
        }

        private void LocalizeControls()
        {
            this.labelWol.Text = CloudAdminCommon.Properties.Resources.NetworkSettings_Wol;
            this.labelPort.Text = CloudAdminCommon.Properties.Resources.NetworkSettings_WolPort;
            this.labelMethod.Text = CloudAdminCommon.Properties.Resources.NetworkSettings_WolMethod;
            // The item index is the stored WOLMethod.
            this.comboBoxEditMethod.Properties.Items[0] = CloudAdminCommon.Properties.Resources.NetworkSettings_WolBroadcast;
            this.comboBoxEditMethod.Properties.Items[1] = CloudAdminCommon.Properties.Resources.NetworkSettings_WolUnicast;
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
                if ((value != null) && (value is NetworkSettings))
                {
                    // Cloned so the caller's object is never changed by edits on this page.
                    m_OrgProperties = (NetworkSettings)((NetworkSettings)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_OrgProperties = new NetworkSettings();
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

        private void SetValues(NetworkSettings props)
        {
            this.spinEditPort.Value = props.WOLPort;
            this.comboBoxEditMethod.SelectedIndex = props.WOLMethod;
            CustomizeControls();
        }

        private void ReadValues()
        {
            m_Properties = (NetworkSettings)m_OrgProperties.Clone();
            m_Properties.WOLPort = (int)this.spinEditPort.Value;
            m_Properties.WOLMethod = Math.Max(0, this.comboBoxEditMethod.SelectedIndex);
        }

        #endregion

        #region private methods

        private void CustomizeControls()
        {
            this.spinEditPort.Enabled = !m_ReadOnly;
            this.comboBoxEditMethod.Enabled = !m_ReadOnly;
        }

        #endregion
    }
}
