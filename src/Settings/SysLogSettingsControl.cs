/*
 * Edits a SysLogSettings object through a check box, a format combo box, two text boxes and a grid
 * of server and port rows backed by the DataTable m_Servers. Setting Properties clones the value,
 * fills the editors and rebuilds the table rows. Reading Properties clones the stored copy,
 * overwrites its fields from the editors and turns the table rows into a new server list. The Add
 * and Remove buttons change only the table, so grid edits reach a settings object only through a
 * Properties get. ReadOnly locks every editor and both buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Settings
{
    /// <summary>
    /// The environment's syslog output (ConfigDataAccessor.SysLogSettings, read by SysLogHandler):
    /// on/off, format, header format, spacing and delimiter, and the servers with their ports.
    /// </summary>
    public partial class SysLogSettingsControl : UserControl, IPropertiesControl
    {
        private SysLogSettings m_Properties;
        private SysLogSettings m_OrgProperties = new SysLogSettings();
        /// <summary>
        /// Readonly, so the grid's data source stays this one table; SetValues clears its rows
        /// instead of replacing it.
        /// </summary>
        private readonly DataTable m_Servers = new DataTable();
        private bool m_ReadOnly;

        #region constructors

        public SysLogSettingsControl()
        {
            InitializeComponent();
            LocalizeControls();

            // Both columns are strings, so whatever the user types as a port is kept as text until
            // ReadValues checks it.
            m_Servers.Columns.Add("Server", typeof(string));
            m_Servers.Columns.Add("Port", typeof(string));
            this.gridControlServers.DataSource = m_Servers;
        }

        private void LocalizeControls()
        {
            this.labelSysLog.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_SysLogSettings_Text;
            this.checkEditActivate.Text = CloudAdminCommon.Properties.Resources.SysLogSettings_Activate;
            this.labelFormat.Text = CloudAdminCommon.Properties.Resources.SysLogSettings_Format;
            // The item index is the stored Format: 0 the syslog server module, 1 RFC 3164,
            // 2 RFC 5424.
            this.comboBoxEditFormat.Properties.Items[0] = CloudAdminCommon.Properties.Resources.SysLogSettings_FormatSysLogServer;
            this.labelHeaderFormat.Text = CloudAdminCommon.Properties.Resources.SysLogSettings_HeaderFormat;
            this.checkEditUseSpaces.Text = CloudAdminCommon.Properties.Resources.SysLogSettings_UseSpaces;
            this.labelDelimiter.Text = CloudAdminCommon.Properties.Resources.SysLogSettings_Delimiter;
            this.labelServers.Text = CloudAdminCommon.Properties.Resources.SysLogSettings_Servers;
            this.gridColumnServer.Caption = CloudAdminCommon.Properties.Resources.SysLogSettings_Server;
            this.gridColumnPort.Caption = CloudAdminCommon.Properties.Resources.SysLogSettings_Port;
            this.simpleButtonAdd.Text = CloudAdminResources.Resources.ButtonAdd;
            this.simpleButtonRemove.Text = CloudAdminResources.Resources.ButtonRemove;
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
                if ((value != null) && (value is SysLogSettings))
                {
                    m_OrgProperties = (SysLogSettings)((SysLogSettings)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_OrgProperties = new SysLogSettings();
                }

                SetValues(m_OrgProperties);
            }
        }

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

        private void SetValues(SysLogSettings props)
        {
            this.checkEditActivate.Checked = props.ActivateSysLog;
            // The stored Format is used directly as the item index; ReadValues maps an unselected
            // index of -1 back to 0.
            this.comboBoxEditFormat.SelectedIndex = props.Format;
            this.textEditHeaderFormat.Text = props.HeaderFormat;
            this.checkEditUseSpaces.Checked = props.UseSpaces;
            this.textEditDelimiter.Text = props.Delimiter;
            // Clearing first makes each set replace the rows instead of appending to them; a null
            // Servers list leaves the table empty.
            m_Servers.Rows.Clear();
            if (props.Servers != null)
            {
                foreach (SysLogServer server in props.Servers)
                {
                    m_Servers.Rows.Add(server.Server, server.Port);
                }
            }
            // Reapplies the read-only state after every load.
            CustomizeControls();
        }

        private void ReadValues()
        {
            m_Properties = (SysLogSettings)m_OrgProperties.Clone();
            m_Properties.ActivateSysLog = this.checkEditActivate.Checked;
            // Example: with nothing selected, SelectedIndex is -1 and Math.Max stores 0, the first
            // item.
            m_Properties.Format = Math.Max(0, this.comboBoxEditFormat.SelectedIndex);
            m_Properties.HeaderFormat = this.textEditHeaderFormat.Text;
            m_Properties.UseSpaces = this.checkEditUseSpaces.Checked;
            m_Properties.Delimiter = this.textEditDelimiter.Text;

            // The clone shares its list with the caller's object, so a new list is built. Rows
            // without a server are dropped. SysLogHandler converts the port with Convert.ToInt32
            // outside any error handling, so a port that is not a number becomes the default 514.
            m_Properties.Servers = new List<SysLogServer>();
            foreach (DataRow row in m_Servers.Rows)
            {
                // With as, a DBNull cell gives null, so a cell that was never filled counts as
                // empty text.
                string server = (row["Server"] as string ?? string.Empty).Trim();
                string port = (row["Port"] as string ?? string.Empty).Trim();
                if (server.Length > 0)
                {
                    // Example: the row (" host ", "abc") becomes Server "host" with Port "514",
                    // and the row ("", "600") is dropped. Only whether the port parses as an int
                    // is checked, so "0" or "99999" is kept.
                    m_Properties.Servers.Add(new SysLogServer { Server = server, Port = int.TryParse(port, out _) ? port : "514" });
                }
            }
        }

        #endregion

        #region events

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // The new row has an empty server and the default port of a new SysLogServer; it is
            // dropped on read unless a server name is typed.
            m_Servers.Rows.Add(string.Empty, new SysLogServer().Port);
            // Focuses the last row in the view, which is where an unsorted grid shows the new row.
            this.gridViewServers.FocusedRowHandle = this.gridViewServers.RowCount - 1;
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            // Null when no row is focused, for example when the table is empty, so Remove then
            // does nothing.
            DataRow row = this.gridViewServers.GetFocusedDataRow();
            if (row != null)
            {
                m_Servers.Rows.Remove(row);
            }
        }

        #endregion

        #region private methods

        private void CustomizeControls()
        {
            this.checkEditActivate.Enabled = !m_ReadOnly;
            this.comboBoxEditFormat.Enabled = !m_ReadOnly;
            // The text boxes are locked through ReadOnly, while the other editors, the grid and
            // the buttons are disabled.
            this.textEditHeaderFormat.ReadOnly = m_ReadOnly;
            this.checkEditUseSpaces.Enabled = !m_ReadOnly;
            this.textEditDelimiter.ReadOnly = m_ReadOnly;
            this.gridControlServers.Enabled = !m_ReadOnly;
            this.simpleButtonAdd.Enabled = !m_ReadOnly;
            this.simpleButtonRemove.Enabled = !m_ReadOnly;
        }

        #endregion
    }
}
