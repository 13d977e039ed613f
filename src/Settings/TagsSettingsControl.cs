/*
 * Edits the tag list of a TagSettings object through a one-column DataTable bound to the grid.
 * Setting Properties clones the given object into m_OrgProperties and fills the table from it.
 * Each read of Properties rebuilds m_Properties from that clone and the table's current rows, so
 * grid edits reach the caller only when it reads Properties again. ReadOnly disables the grid and
 * both buttons, and every load reapplies that flag.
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
    /// The environment's tags, which the connection page offers (ConfigDataAccessor.TagSettings).
    /// </summary>
    public partial class TagsSettingsControl : UserControl, IPropertiesControl
    {
        private TagSettings m_Properties;
        /// <summary>
        /// Starts as a default object, so a get before any set still gives a result.
        /// </summary>
        private TagSettings m_OrgProperties = new TagSettings();
        private readonly DataTable m_Tags = new DataTable();
        private bool m_ReadOnly;

        #region constructors

        public TagsSettingsControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the resource strings replace the English texts set
            // there.
            LocalizeControls();

            // The column name must equal the FieldName "Tag" that the designer gives
            // gridColumnTag, or that grid column stays blank.
            m_Tags.Columns.Add("Tag", typeof(string));
            this.gridControlTags.DataSource = m_Tags;
        }

        private void LocalizeControls()
        {
            this.labelTags.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_TagsSettings_Text;
            this.gridColumnTag.Caption = CloudAdminCommon.Properties.Resources.TagsSettings_Tag;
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
                if ((value != null) && (value is TagSettings))
                {
                    m_OrgProperties = (TagSettings)((TagSettings)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_OrgProperties = new TagSettings();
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

        private void SetValues(TagSettings props)
        {
            // Clearing first makes a second set replace the rows instead of adding to them. A null
            // Tags list leaves the grid empty.
            m_Tags.Rows.Clear();
            if (props.Tags != null)
            {
                foreach (TagInfo info in props.Tags)
                {
                    m_Tags.Rows.Add(info.Tag);
                }
            }
            CustomizeControls();
        }

        /// <summary>
        /// The clone shares its list with the caller's object, so a new list is built. Empty
        /// rows are dropped and the tags are kept sorted.
        /// </summary>
        private void ReadValues()
        {
            m_Properties = (TagSettings)m_OrgProperties.Clone();
            m_Properties.Tags = new List<TagInfo>();
            foreach (DataRow row in m_Tags.Rows)
            {
                // A new cell holds DBNull, which "as string" turns into null and then into an
                // empty string. So " a " is stored as "a", and a blank or space-only row is
                // skipped. Duplicate tags are kept.
                string tag = (row["Tag"] as string ?? string.Empty).Trim();
                if (tag.Length > 0)
                {
                    m_Properties.Tags.Add(new TagInfo { Tag = tag });
                }
            }
            // Sorts with TagInfo's default comparer, so the returned order can differ from the
            // grid's.
            m_Properties.Tags.Sort();
        }

        #endregion

        #region events

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            m_Tags.Rows.Add(string.Empty);
            // Focuses the last row so the new empty entry can be typed at once. If it is left
            // empty, the next read drops it.
            this.gridViewTags.FocusedRowHandle = this.gridViewTags.RowCount - 1;
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            // This is null when no row has focus, and then nothing is removed.
            DataRow row = this.gridViewTags.GetFocusedDataRow();
            if (row != null)
            {
                m_Tags.Rows.Remove(row);
            }
        }

        #endregion

        #region private methods

        private void CustomizeControls()
        {
            this.gridControlTags.Enabled = !m_ReadOnly;
            this.simpleButtonAdd.Enabled = !m_ReadOnly;
            this.simpleButtonRemove.Enabled = !m_ReadOnly;
        }

        #endregion
    }
}
