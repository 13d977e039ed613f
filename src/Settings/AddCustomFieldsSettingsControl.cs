/*
 * Edits the environment's list of custom fields in a grid bound to a three-column DataTable. The
 * Properties setter clones its value and copies each field into a row. The getter builds a fresh
 * object from that clone and the current rows, so each read includes the edits made since. Add and
 * Remove change the rows directly. ReadOnly and SetValues both go through CustomizeControls, so
 * the read-only state stays in force when Properties is set afterwards.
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
    /// The environment's additional custom fields (ConfigDataAccessor.AddCustomFieldsSettings):
    /// a name and a default value each. AddCustomFieldsParser.CheckValidFields brings every
    /// item's fields in line with this list, and a field NAME is written as %CustomField_NAME%.
    /// </summary>
    public partial class AddCustomFieldsSettingsControl : UserControl, IPropertiesControl
    {
        /// <summary>
        /// Holds the result of the last get only; it stays null until Properties is first read.
        /// </summary>
        private AddCustomFieldProperties m_Properties;
        /// <summary>
        /// Kept as the base that ReadValues clones, so that everything except the field list comes
        /// back unchanged from the value last set.
        /// </summary>
        private AddCustomFieldProperties m_OrgProperties = new AddCustomFieldProperties();
        private readonly DataTable m_Fields = new DataTable();
        private bool m_ReadOnly;

        #region constructors

        public AddCustomFieldsSettingsControl()
        {
            InitializeComponent();
            LocalizeControls();

            // FieldId has no grid column, so the id stays hidden but still travels with its row
            // into ReadValues.
            m_Fields.Columns.Add("FieldId", typeof(string));
            m_Fields.Columns.Add("FieldName", typeof(string));
            m_Fields.Columns.Add("FieldValue", typeof(string));
            this.gridControlFields.DataSource = m_Fields;
        }

        private void LocalizeControls()
        {
            this.labelCustomFields.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_AddCustomFieldsSettings_Text;
            this.labelInfo.Text = CloudAdminCommon.Properties.Resources.AddCustomFieldsSettings_Info;
            this.gridColumnName.Caption = CloudAdminCommon.Properties.Resources.AddCustomFields_Name;
            this.gridColumnValue.Caption = CloudAdminCommon.Properties.Resources.AddCustomFields_DefaultValue;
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
            // Each get replaces m_Properties, so two reads return two different objects.
            get
            {
                ReadValues();
                return m_Properties;
            }
            set
            {
                if ((value != null) && (value is AddCustomFieldProperties))
                {
                    m_OrgProperties = (AddCustomFieldProperties)((AddCustomFieldProperties)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_OrgProperties = new AddCustomFieldProperties();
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

        private void SetValues(AddCustomFieldProperties props)
        {
            m_Fields.Rows.Clear();
            // A value with a null field list shows an empty grid instead of failing.
            if (props.CustomFields != null)
            {
                foreach (AddCustomFieldInfo info in props.CustomFields)
                {
                    m_Fields.Rows.Add(info.FieldId, info.FieldName, info.FieldValue);
                }
            }
            CustomizeControls();
        }

        /// <summary>
        /// The clone shares its list with the caller's object, so a new list is built. Rows
        /// without a name are dropped; AddCustomFieldInfo.Equals needs every text set.
        /// </summary>
        private void ReadValues()
        {
            m_Properties = (AddCustomFieldProperties)m_OrgProperties.Clone();
            m_Properties.CustomFields = new List<AddCustomFieldInfo>();
            foreach (DataRow row in m_Fields.Rows)
            {
                // Names are trimmed before they are stored, so "  Site " becomes "Site". A row
                // whose name is blank, such as one added and never named, is left out of the
                // result.
                string name = (row["FieldName"] as string ?? string.Empty).Trim();
                if (name.Length > 0)
                {
                    // A row whose id cell is empty or DBNull gets a new GUID, and it gets a
                    // different one on every get.
                    m_Properties.CustomFields.Add(new AddCustomFieldInfo
                    {
                        FieldId = row["FieldId"] as string ?? Guid.NewGuid().ToString(),
                        FieldName = name,
                        FieldValue = row["FieldValue"] as string ?? string.Empty
                    });
                }
            }
        }

        #endregion

        #region events

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // The id is set when the row is added, so the field keeps the same id across gets.
            // With an empty name, the row is dropped by ReadValues until the user names it.
            m_Fields.Rows.Add(Guid.NewGuid().ToString(), string.Empty, string.Empty);
            // Moves the focus to the view's last row so that typing can start there.
            this.gridViewFields.FocusedRowHandle = this.gridViewFields.RowCount - 1;
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            // When no row has the focus, for example in an empty grid, no row is returned and
            // nothing is removed. A removed row is deleted outright, so the next get no longer
            // contains it.
            DataRow row = this.gridViewFields.GetFocusedDataRow();
            if (row != null)
            {
                m_Fields.Rows.Remove(row);
            }
        }

        #endregion

        #region private methods

        private void CustomizeControls()
        {
            // The grid and both buttons follow the same flag.
            this.gridControlFields.Enabled = !m_ReadOnly;
            this.simpleButtonAdd.Enabled = !m_ReadOnly;
            this.simpleButtonRemove.Enabled = !m_ReadOnly;
        }

        #endregion
    }
}
