using System.Windows.Forms;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Settings
{
    /// <summary>
    /// The page of the extension plug-in settings. ExtensionPlugInsSettings holds no option yet,
    /// so the page shows its title and hands the object back unchanged.
    /// </summary>
    public partial class ExtensionsSettingsControl : UserControl, IPropertiesControl
    {
        private ExtensionPlugInsSettings m_Properties = new ExtensionPlugInsSettings();

        #region constructors

        public ExtensionsSettingsControl()
        {
            InitializeComponent();
            this.labelExtensions.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_ExtensionsSettings_Text;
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
                if ((value != null) && (value is ExtensionPlugInsSettings))
                {
                    // Cloned so the caller's object is never changed by this page.
                    m_Properties = (ExtensionPlugInsSettings)((ExtensionPlugInsSettings)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_Properties = new ExtensionPlugInsSettings();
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
