using System.Windows.Forms;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Roles
{
    /// <summary>
    /// The general page of an external application. ExtAppProperties holds no option yet, so
    /// the page shows its title and hands the object back unchanged.
    /// </summary>
    public partial class ExtAppGeneral : UserControl, IPropertiesControl
    {
        private ExtAppProperties m_Properties = new ExtAppProperties();

        public ExtAppGeneral()
        {
            InitializeComponent();
            this.labelExtApp.Text = CloudAdminCommon.Properties.Resources.NodeRole_ExtAppOptions_Text;
        }

        public object Properties
        {
            get { return m_Properties; }
            set
            {
                // Cloned so the caller's object is never changed by this page; null or any other
                // type falls back to a new default object.
                m_Properties = value is ExtAppProperties ? (ExtAppProperties)((ExtAppProperties)value).Clone() : new ExtAppProperties();
            }
        }

        public bool ReadOnly
        {
            set { }
        }
    }
}
