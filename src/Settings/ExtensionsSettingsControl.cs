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

        public ExtensionsSettingsControl()
        {
            InitializeComponent();
            this.labelExtensions.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_ExtensionsSettings_Text;
        }

        public object Properties
        {
            get { return m_Properties; }
            set
            {
                // Cloned so the caller's object is never changed by this page; null or any other
                // type falls back to a new default object.
                m_Properties = value is ExtensionPlugInsSettings ? (ExtensionPlugInsSettings)((ExtensionPlugInsSettings)value).Clone() : new ExtensionPlugInsSettings();
            }
        }

        public bool ReadOnly
        {
            set { }
        }
    }
}
