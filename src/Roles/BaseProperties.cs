using System;
using System.Data;
using System.Windows.Forms;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;

namespace CloudAdminCommon.Roles
{
    /// <summary>
    /// The general page of every item: its name, description and image. The image is one of
    /// the images the plug-ins register; "(Default)" (Guid.Empty) shows the node type's image.
    /// </summary>
    public partial class BaseProperties : UserControl, IPropertiesControl
    {
        private BaseItem m_Properties;
        private BaseItem m_OrgProperties = new BaseItem();
        private bool m_ReadOnly;

        #region constructors

        public BaseProperties()
        {
            InitializeComponent();
            LocalizeControls();

            SvgImageCollection images = new SvgImageCollection();
            this.imageComboBoxEditImage.Properties.Items.Add(new ImageComboBoxItem(CloudAdminCommon.Properties.Resources.BaseProperties_DefaultImage, Guid.Empty, -1));
            foreach (DataRow row in ImagesAccessor.FillImageDataTable().Rows)
            {
                images.Add((SvgImage)row["Image"]);
                this.imageComboBoxEditImage.Properties.Items.Add(new ImageComboBoxItem((string)row["Name"], (Guid)row["Id"], images.Count - 1));
            }
            this.imageComboBoxEditImage.Properties.SmallImages = images;
        }

        private void LocalizeControls()
        {
            this.labelGeneral.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_BaseItem_Text;
            this.labelName.Text = CloudAdminCommon.Properties.Resources.BaseProperties_Name;
            this.labelDescription.Text = CloudAdminCommon.Properties.Resources.BaseProperties_Description;
            this.labelImage.Text = CloudAdminCommon.Properties.Resources.BaseProperties_Image;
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
                if ((value != null) && (value is BaseItem))
                {
                    // Cloned so the caller's item is never changed by edits on this page.
                    m_OrgProperties = (BaseItem)((BaseItem)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new item.
                    m_OrgProperties = new BaseItem();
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

        private void SetValues(BaseItem props)
        {
            this.textEditName.Text = props.Text;
            this.memoEditDescription.Text = props.Description;
            this.imageComboBoxEditImage.EditValue = props.ImageId;
            CustomizeControls();
        }

        /// <summary>
        /// The other fields (ids, owner, usage) pass through from the item as it was given.
        /// </summary>
        private void ReadValues()
        {
            m_Properties = (BaseItem)m_OrgProperties.Clone();
            m_Properties.Text = this.textEditName.Text.Trim();
            m_Properties.Description = this.memoEditDescription.Text;
            m_Properties.ImageId = (this.imageComboBoxEditImage.EditValue is Guid) ? (Guid)this.imageComboBoxEditImage.EditValue : Guid.Empty;
        }

        #endregion

        #region private methods

        private void CustomizeControls()
        {
            this.textEditName.ReadOnly = m_ReadOnly;
            this.memoEditDescription.ReadOnly = m_ReadOnly;
            this.imageComboBoxEditImage.Enabled = !m_ReadOnly;
        }

        #endregion
    }
}
