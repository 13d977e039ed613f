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

        #region constructors

        public ExtAppGeneral()
        {
            InitializeComponent();
            this.labelExtApp.Text = CloudAdminCommon.Properties.Resources.NodeRole_ExtAppOptions_Text;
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
                if ((value != null) && (value is ExtAppProperties))
                {
                    // Cloned so the caller's object is never changed by this page.
                    m_Properties = (ExtAppProperties)((ExtAppProperties)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_Properties = new ExtAppProperties();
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
