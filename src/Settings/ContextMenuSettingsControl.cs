using System.Windows.Forms;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Settings
{
    /// <summary>
    /// The page of the context menu settings. ContextMenuSettings holds no option yet, so the
    /// page shows its title and hands the object back unchanged.
    /// </summary>
    public partial class ContextMenuSettingsControl : UserControl, IPropertiesControl
    {
        private ContextMenuSettings m_Properties = new ContextMenuSettings();

        #region constructors

        public ContextMenuSettingsControl()
        {
            InitializeComponent();
            this.labelContextMenu.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_ContextMenuSettings_Text;
        }

        #endregion

        #region IPropertiesControl

        /// <summary>
        /// The getter returns the clone the setter made of its value.
        /// </summary>
        public object Properties
        {
            get
            {
                return m_Properties;
            }
            set
            {
                if ((value != null) && (value is ContextMenuSettings))
                {
                    // Cloned so the caller's object is never changed by this page.
                    m_Properties = (ContextMenuSettings)((ContextMenuSettings)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_Properties = new ContextMenuSettings();
                }
            }
        }

        /// <summary>
        /// Write-only. The page has nothing to edit.
        /// </summary>
        public bool ReadOnly
        {
            set { }
        }

        #endregion
    }
}
