using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;

namespace CloudAdminCommon.Roles
{
    /// <summary>
    /// The values of an item's additional custom fields. The fields themselves are the ones the
    /// environment defines (AddCustomFieldsSettingsControl): AddCustomFieldsParser.CheckValidFields
    /// drops the item's fields that are no longer defined and adds the new ones with their default
    /// value, so only the values can be edited here.
    /// </summary>
    public partial class ItemCustomFieldsControl : UserControl, IPropertiesControl
    {
        private AddCustomFieldProperties m_Properties;
        private AddCustomFieldProperties m_OrgProperties = new AddCustomFieldProperties();
        private readonly DataTable m_Fields = new DataTable();
        private bool m_ReadOnly;

        #region constructors

        public ItemCustomFieldsControl()
        {
            InitializeComponent();
            LocalizeControls();

            m_Fields.Columns.Add("FieldId", typeof(string));
            m_Fields.Columns.Add("FieldName", typeof(string));
            m_Fields.Columns.Add("FieldValue", typeof(string));
            this.gridControlFields.DataSource = m_Fields;
        }

        private void LocalizeControls()
        {
            this.labelCustomFields.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_ItemAddCustomFields_Text;
            this.gridColumnName.Caption = CloudAdminCommon.Properties.Resources.AddCustomFields_Name;
            this.gridColumnValue.Caption = CloudAdminCommon.Properties.Resources.AddCustomFields_Value;
        }

        #endregion

        #region IPropertiesControl

        /// <summary>
        /// The setter shows a clone of its value, with the environment's fields. Every get builds
        /// m_Properties anew from that clone and the grid.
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
                if ((value != null) && (value is AddCustomFieldProperties))
                {
                    // Cloned so the caller's object is never changed by edits on this page.
                    m_OrgProperties = (AddCustomFieldProperties)((AddCustomFieldProperties)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_OrgProperties = new AddCustomFieldProperties();
                }

                // The list is copied as well, because CheckValidFields changes it.
                m_OrgProperties.CustomFields = new List<AddCustomFieldInfo>(m_OrgProperties.CustomFields ?? new List<AddCustomFieldInfo>());
                AddCustomFieldsParser.CheckValidFields(m_OrgProperties);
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
                this.gridControlFields.Enabled = !m_ReadOnly;
            }
        }

        #endregion

        #region values

        /// <summary>
        /// The rows hold copies of the texts: the fields CheckValidFields adds are the
        /// environment's own instances, which must not be edited.
        /// </summary>
        private void SetValues(AddCustomFieldProperties props)
        {
            m_Fields.Rows.Clear();
            foreach (AddCustomFieldInfo info in props.CustomFields)
            {
                m_Fields.Rows.Add(info.FieldId, info.FieldName, info.FieldValue);
            }
            this.gridControlFields.Enabled = !m_ReadOnly;
        }

        private void ReadValues()
        {
            m_Properties = (AddCustomFieldProperties)m_OrgProperties.Clone();
            m_Properties.CustomFields = new List<AddCustomFieldInfo>();
            foreach (DataRow row in m_Fields.Rows)
            {
                m_Properties.CustomFields.Add(new AddCustomFieldInfo
                {
                    FieldId = row["FieldId"] as string ?? string.Empty,
                    FieldName = row["FieldName"] as string ?? string.Empty,
                    FieldValue = row["FieldValue"] as string ?? string.Empty
                });
            }
        }

        #endregion
    }
}
