using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Dialogs;

namespace CloudAdminCommon.Settings
{
    /// <summary>
    /// The environment's custom icons (SvgImageSettings), each added or changed through
    /// CustomSvgImageDialog.
    /// </summary>
    public partial class IconSettingsControl : UserControl, IPropertiesControl
    {
        private SvgImageSettings m_Properties;
        private SvgImageSettings m_OrgProperties = new SvgImageSettings();
        private List<SvgImageParams> m_Images = new List<SvgImageParams>();
        private bool m_ReadOnly;

        #region constructors

        public IconSettingsControl()
        {
            InitializeComponent();
            LocalizeControls();
        }

        private void LocalizeControls()
        {
            this.labelIcons.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_IconSettings_Text;
            this.gridColumnName.Caption = CloudAdminCommon.Properties.Resources.IconSettings_Name;
            this.gridColumnText.Caption = CloudAdminCommon.Properties.Resources.IconSettings_Text;
            this.simpleButtonAdd.Text = CloudAdminResources.Resources.ButtonAddWithDots;
            this.simpleButtonEdit.Text = CloudAdminResources.Resources.ButtonEditWithDots;
            this.simpleButtonRemove.Text = CloudAdminResources.Resources.ButtonRemove;
        }

        #endregion

        #region IPropertiesControl

        /// <summary>
        /// The setter shows a clone of its value. Every get builds m_Properties anew from that
        /// clone and the page's list of icons.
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
                if ((value != null) && (value is SvgImageSettings))
                {
                    // Cloned so the caller's object is never changed by edits on this page.
                    m_OrgProperties = (SvgImageSettings)((SvgImageSettings)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_OrgProperties = new SvgImageSettings();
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

        /// <summary>
        /// The page works on its own list; an icon the dialog changes is replaced, not edited in
        /// place, so the caller's icons stay as they were.
        /// </summary>
        private void SetValues(SvgImageSettings props)
        {
            m_Images = new List<SvgImageParams>(props.Images ?? new List<SvgImageParams>());
            this.gridControlIcons.DataSource = m_Images;
            CustomizeControls();
        }

        private void ReadValues()
        {
            m_Properties = (SvgImageSettings)m_OrgProperties.Clone();
            m_Properties.Images = new List<SvgImageParams>(m_Images);
        }

        #endregion

        #region events

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            EditImage(-1, new SvgImageParams());
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            int index = m_Images.IndexOf(this.gridViewIcons.GetFocusedRow() as SvgImageParams);
            if (index >= 0)
            {
                EditImage(index, m_Images[index]);
            }
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            if (m_Images.Remove(this.gridViewIcons.GetFocusedRow() as SvgImageParams))
            {
                this.gridControlIcons.DataSource = m_Images;
            }
        }

        #endregion

        #region private methods

        private void CustomizeControls()
        {
            this.simpleButtonAdd.Enabled = !m_ReadOnly;
            this.simpleButtonEdit.Enabled = !m_ReadOnly;
            this.simpleButtonRemove.Enabled = !m_ReadOnly;
        }

        /// <summary>
        /// Shows the icon in the dialog; on OK it replaces the icon at index, or is added when
        /// index is -1.
        /// </summary>
        private void EditImage(int index, SvgImageParams image)
        {
            using (CustomSvgImageDialog dialog = new CustomSvgImageDialog(image))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                if (index < 0)
                {
                    m_Images.Add(dialog.SvgImageData);
                }
                else
                {
                    m_Images[index] = dialog.SvgImageData;
                }
            }
            // Assigning the list again makes the grid show its current content.
            this.gridControlIcons.DataSource = m_Images;
            this.gridViewIcons.FocusedRowHandle = index < 0 ? m_Images.Count - 1 : index;
        }

        #endregion
    }
}
