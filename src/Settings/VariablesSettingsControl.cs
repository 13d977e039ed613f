/*
 * Edits the name/value list of a VariableSettings object through a two-column DataTable bound to
 * the grid. Setting Properties clones the given object into m_OrgProperties and copies its
 * variables into the table. Each read of Properties rebuilds m_Properties from that clone and the
 * table's current rows, so grid edits reach the caller only when it reads Properties again. The
 * Add and Remove buttons change the table directly. ReadOnly disables the grid and both buttons,
 * and every load reapplies that flag.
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
    /// The user's own variables, which VariableParser replaces: a variable NAME is written as
    /// %CUSTOM_NAME%.
    /// </summary>
    public partial class VariablesSettingsControl : UserControl, IPropertiesControl
    {
        private VariableSettings m_Properties;
        /// <summary>
        /// Starts as a default object, so a get before any set still gives a result.
        /// </summary>
        private VariableSettings m_OrgProperties = new VariableSettings();
        private readonly DataTable m_Variables = new DataTable();
        private bool m_ReadOnly;

        #region constructors

        public VariablesSettingsControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the resource strings replace the English captions
            // and the info text set there.
            LocalizeControls();

            // These column names must equal the FieldNames "VarName" and "VarValue" on the
            // designer's grid columns, or those columns stay blank.
            m_Variables.Columns.Add("VarName", typeof(string));
            m_Variables.Columns.Add("VarValue", typeof(string));
            this.gridControlVariables.DataSource = m_Variables;
        }

        private void LocalizeControls()
        {
            this.labelVariables.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_VariablesSettings_Text;
            this.labelInfo.Text = CloudAdminCommon.Properties.Resources.VariablesSettings_Info;
            this.gridColumnName.Caption = CloudAdminCommon.Properties.Resources.VariablesSettings_Name;
            this.gridColumnValue.Caption = CloudAdminCommon.Properties.Resources.VariablesSettings_Value;
            this.simpleButtonAdd.Text = CloudAdminResources.Resources.ButtonAdd;
            this.simpleButtonRemove.Text = CloudAdminResources.Resources.ButtonRemove;
        }

        #endregion

        #region IPropertiesControl

        /// <summary>
        /// The setter shows a clone of its value. Every get builds m_Properties anew from that
        /// clone and the grid.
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
                if ((value != null) && (value is VariableSettings))
                {
                    m_OrgProperties = (VariableSettings)((VariableSettings)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_OrgProperties = new VariableSettings();
                }

                SetValues(m_OrgProperties);
            }
        }

        /// <summary>
        /// May be set before or after Properties, since SetValues calls CustomizeControls with the
        /// stored flag.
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

        private void SetValues(VariableSettings props)
        {
            // Clearing first makes a second set replace the rows. A null Variables list leaves the
            // grid empty.
            m_Variables.Rows.Clear();
            if (props.Variables != null)
            {
                foreach (VariableInfo info in props.Variables)
                {
                    m_Variables.Rows.Add(info.VarName, info.VarValue);
                }
            }
            CustomizeControls();
        }

        /// <summary>
        /// The clone shares its list with the caller's object, so a new list is built. Rows
        /// without a name are dropped; the variables are kept sorted by name.
        /// </summary>
        private void ReadValues()
        {
            m_Properties = (VariableSettings)m_OrgProperties.Clone();
            m_Properties.Variables = new List<VariableInfo>();
            foreach (DataRow row in m_Variables.Rows)
            {
                // A new cell holds DBNull, which "as string" turns into null and then into an
                // empty string. A row whose name is blank or only spaces is skipped even if it has
                // a value, and the name is trimmed.
                string name = (row["VarName"] as string ?? string.Empty).Trim();
                if (name.Length > 0)
                {
                    // The value is kept untrimmed, and an empty value is kept as an empty string.
                    // So (" X ", " 1") becomes name "X" with value " 1". Duplicate names are both
                    // kept.
                    m_Properties.Variables.Add(new VariableInfo { VarName = name, VarValue = row["VarValue"] as string ?? string.Empty });
                }
            }
            // Uses VariableInfo's default comparer, so the returned order can differ from the rows
            // in the grid.
            m_Properties.Variables.Sort();
        }

        #endregion

        #region events

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            m_Variables.Rows.Add(string.Empty, string.Empty);
            // Focuses the last row so the new entry can be typed at once. If its name is left
            // empty, the next read drops it.
            this.gridViewVariables.FocusedRowHandle = this.gridViewVariables.RowCount - 1;
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            // This is null when no row has focus, and then nothing is removed.
            DataRow row = this.gridViewVariables.GetFocusedDataRow();
            if (row != null)
            {
                m_Variables.Rows.Remove(row);
            }
        }

        #endregion

        #region private methods

        private void CustomizeControls()
        {
            this.gridControlVariables.Enabled = !m_ReadOnly;
            this.simpleButtonAdd.Enabled = !m_ReadOnly;
            this.simpleButtonRemove.Enabled = !m_ReadOnly;
        }

        #endregion
    }
}
