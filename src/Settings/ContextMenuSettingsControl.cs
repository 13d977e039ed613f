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

        public ContextMenuSettingsControl()
        {
            InitializeComponent();
            this.labelContextMenu.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_ContextMenuSettings_Text;
        }

        public object Properties
        {
            get { return m_Properties; }
            set
            {
                // Cloned so the caller's object is never changed by this page; null or any other
                // type falls back to a new default object.
                m_Properties = value is ContextMenuSettings ? (ContextMenuSettings)((ContextMenuSettings)value).Clone() : new ContextMenuSettings();
            }
        }

        public bool ReadOnly
        {
            set { }
        }
    }
}
