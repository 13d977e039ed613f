/*
 * Shows the user's favorites options in five check boxes and a color picker, and hands them back
 * as a FavoritesSettings object. The Properties setter clones its value into m_OrgProperties and
 * fills the controls through SetValues. The getter calls ReadValues, which clones m_OrgProperties
 * again and overwrites the six edited options from the controls. ReadOnly and SetValues both call
 * CustomizeControls to enable or disable the editors. AfterSave compares the original with the
 * object the getter built last, so a get must come before AfterSave for the edits to count.
 */
using System.Drawing;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Settings
{
    /// <summary>
    /// The user's favorites options: whether and how favorites show in the navigation tree.
    /// </summary>
    public partial class FavoritesSettingsControl : UserControl, IPropertiesControl, IPropertiesControlSave
    {
        /// <summary>
        /// Null until the first get, then replaced by a fresh clone on each get.
        /// </summary>
        private FavoritesSettings m_Properties;
        /// <summary>
        /// Starts as a default object so ReadValues and AfterSave have something to clone and
        /// compare before any set.
        /// </summary>
        private FavoritesSettings m_OrgProperties = new FavoritesSettings();
        /// <summary>
        /// Kept so that the CustomizeControls call in SetValues, which runs on every set, keeps the
        /// state ReadOnly last set.
        /// </summary>
        private bool m_ReadOnly;

        #region constructors

        public FavoritesSettingsControl()
        {
            InitializeComponent();
            LocalizeControls();
        }

        private void LocalizeControls()
        {
            this.labelFavorites.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_FavoritesSettings_Text;
            this.checkEditShowFavorites.Text = CloudAdminCommon.Properties.Resources.FavoritesSettings_ShowFavorites;
            this.checkEditAddFavoritesVisible.Text = CloudAdminCommon.Properties.Resources.FavoritesSettings_AddFavoritesVisible;
            this.checkEditExpandFoldersInAdd.Text = CloudAdminCommon.Properties.Resources.FavoritesSettings_ExpandFoldersInAdd;
            this.checkEditItalicFont.Text = CloudAdminCommon.Properties.Resources.FavoritesSettings_ItalicFont;
            this.checkEditUseLinkedFolderIcon.Text = CloudAdminCommon.Properties.Resources.FavoritesSettings_UseLinkedFolderIcon;
            this.labelCustomColor.Text = CloudAdminCommon.Properties.Resources.FavoritesSettings_CustomColor;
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
                // Each get rebuilds the object, so a result taken earlier keeps the values it had
                // and does not follow later edits.
                ReadValues();
                return m_Properties;
            }
            set
            {
                if ((value != null) && (value is FavoritesSettings))
                {
                    m_OrgProperties = (FavoritesSettings)((FavoritesSettings)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_OrgProperties = new FavoritesSettings();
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

        #region IPropertiesControlSave

        /// <summary>
        /// The tree shows favorites as it was built, so it is redrawn when they changed.
        /// </summary>
        public void AfterSave()
        {
            // LayoutSettingsChanged is called only when the saved options differ from those the
            // setter received; the ?. skips the call when no desktop interface is set.
            if (!m_OrgProperties.Equals(m_Properties))
            {
                DesktopAccessor.DesktopInterface?.LayoutSettingsChanged();
            }
        }

        #endregion

        #region values

        private void SetValues(FavoritesSettings props)
        {
            this.checkEditShowFavorites.Checked = props.ShowFavorites;
            this.checkEditAddFavoritesVisible.Checked = props.AddFavoritesVisible;
            this.checkEditExpandFoldersInAdd.Checked = props.ExpandFoldersInAdd;
            this.checkEditItalicFont.Checked = props.ItalicFont;
            this.checkEditUseLinkedFolderIcon.Checked = props.UseLinkedFolderIcon;
            // An empty text is no custom color; it reads as Color.Empty and is written back as "".
            this.colorPickEditCustomColor.Color = ColorTranslator.FromHtml(props.CustomColor ?? string.Empty);
            CustomizeControls();
        }

        private void ReadValues()
        {
            m_Properties = (FavoritesSettings)m_OrgProperties.Clone();
            m_Properties.ShowFavorites = this.checkEditShowFavorites.Checked;
            m_Properties.AddFavoritesVisible = this.checkEditAddFavoritesVisible.Checked;
            m_Properties.ExpandFoldersInAdd = this.checkEditExpandFoldersInAdd.Checked;
            m_Properties.ItalicFont = this.checkEditItalicFont.Checked;
            m_Properties.UseLinkedFolderIcon = this.checkEditUseLinkedFolderIcon.Checked;
            // A picked color with RGB 255, 128, 0 is written as "#FF8000".
            m_Properties.CustomColor = ColorTranslator.ToHtml(this.colorPickEditCustomColor.Color);
        }

        #endregion

        #region private methods

        /// <summary>
        /// Only the editors follow ReadOnly; the labels stay enabled so the page still reads
        /// normally.
        /// </summary>
        private void CustomizeControls()
        {
            this.checkEditShowFavorites.Enabled = !m_ReadOnly;
            this.checkEditAddFavoritesVisible.Enabled = !m_ReadOnly;
            this.checkEditExpandFoldersInAdd.Enabled = !m_ReadOnly;
            this.checkEditItalicFont.Enabled = !m_ReadOnly;
            this.checkEditUseLinkedFolderIcon.Enabled = !m_ReadOnly;
            this.colorPickEditCustomColor.Enabled = !m_ReadOnly;
        }

        #endregion
    }
}
