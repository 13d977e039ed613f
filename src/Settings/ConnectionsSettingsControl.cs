using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Settings
{
    /// <summary>
    /// The user's connection options, which the navigation tree reads when it is built
    /// (TreeListBuilder): the connected icon and the tooltip of a connection node.
    /// </summary>
    public partial class ConnectionsSettingsControl : UserControl, IPropertiesControl, IPropertiesControlSave
    {
        private ConnectionSettings m_Properties;
        private ConnectionSettings m_OrgProperties = new ConnectionSettings();
        private bool m_ReadOnly;

        #region constructors

        public ConnectionsSettingsControl()
        {
            InitializeComponent();
            LocalizeControls();
        }

        private void LocalizeControls()
        {
            this.labelConnections.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_ConnectionSettings_Text;
            this.checkEditDoNotShowConnectedIcon.Text = CloudAdminCommon.Properties.Resources.ConnectionsSettings_DoNotShowConnectedIcon;
            this.labelTooltip.Text = CloudAdminCommon.Properties.Resources.ConnectionsSettings_Tooltip;
            // The item index is the value of HoverConnectionTooltip, so the order must follow the
            // enum.
            this.comboBoxEditTooltip.Properties.Items.AddRange(new object[] {
                CloudAdminCommon.Properties.Resources.ConnectionsSettings_Tooltip_None,
                CloudAdminCommon.Properties.Resources.ConnectionsSettings_Tooltip_Servername,
                CloudAdminCommon.Properties.Resources.ConnectionsSettings_Tooltip_ServernameDescription,
                CloudAdminCommon.Properties.Resources.ConnectionsSettings_Tooltip_ServernameProtocol,
                CloudAdminCommon.Properties.Resources.ConnectionsSettings_Tooltip_ServernameProtocolDescription,
                CloudAdminCommon.Properties.Resources.ConnectionsSettings_Tooltip_IPAddress,
                CloudAdminCommon.Properties.Resources.ConnectionsSettings_Tooltip_IPAddressDescription,
                CloudAdminCommon.Properties.Resources.ConnectionsSettings_Tooltip_IPAddressProtocolDescription,
                CloudAdminCommon.Properties.Resources.ConnectionsSettings_Tooltip_Protocol,
                CloudAdminCommon.Properties.Resources.ConnectionsSettings_Tooltip_ProtocolDescription });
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
                if ((value != null) && (value is ConnectionSettings))
                {
                    // Cloned so the caller's object is never changed by edits on this page.
                    m_OrgProperties = (ConnectionSettings)((ConnectionSettings)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_OrgProperties = new ConnectionSettings();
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

        #region IPropertiesControlSave

        /// <summary>
        /// The tree reads these options only when it is built, so it is redrawn when they
        /// changed.
        /// </summary>
        public void AfterSave()
        {
            if (!m_OrgProperties.Equals(m_Properties))
            {
                DesktopAccessor.DesktopInterface?.LayoutSettingsChanged();
            }
        }

        #endregion

        #region values

        private void SetValues(ConnectionSettings props)
        {
            this.checkEditDoNotShowConnectedIcon.Checked = props.DoNotShowConnectedIconInTreeView;
            this.comboBoxEditTooltip.SelectedIndex = (int)props.ConnectionTooltip;
            CustomizeControls();
        }

        private void ReadValues()
        {
            m_Properties = (ConnectionSettings)m_OrgProperties.Clone();
            m_Properties.DoNotShowConnectedIconInTreeView = this.checkEditDoNotShowConnectedIcon.Checked;
            m_Properties.ConnectionTooltip = (ConnectionSettings.HoverConnectionTooltip)System.Math.Max(0, this.comboBoxEditTooltip.SelectedIndex);
        }

        #endregion

        #region private methods

        private void CustomizeControls()
        {
            this.checkEditDoNotShowConnectedIcon.Enabled = !m_ReadOnly;
            this.comboBoxEditTooltip.Enabled = !m_ReadOnly;
        }

        #endregion
    }
}
