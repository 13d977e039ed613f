using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.Interfaces;

namespace CloudAdminCommon.Roles
{
    /// <summary>
    /// The roles assigned to a folder (a List&lt;Guid&gt; of role ids), which its items inherit
    /// (DataAccessor.BaseItemRolesGetInherited). The roles offered are the registered ones that an
    /// item can take: not those shown always, and not the settings roles, whose group nobody
    /// registers.
    /// </summary>
    public partial class BaseRoles : UserControl, IPropertiesControl
    {
        private List<Guid> m_Properties;
        private List<Guid> m_OrgProperties = new List<Guid>();

        #region constructors

        public BaseRoles()
        {
            InitializeComponent();
            this.labelRoles.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_BaseRoles_Text;
            this.labelInfo.Text = CloudAdminCommon.Properties.Resources.BaseRoles_Info;

            this.listBoxControlRoles.DisplayMember = "Text";
            foreach (INodeRole role in NodeRolesAccessor.GetNodeRoles())
            {
                if (!role.ShowAlways && NodeRolesAccessor.GetRoleCategoryGroup(role.NodeRoleGroupId) != null)
                {
                    this.listBoxControlRoles.Items.Add(role);
                }
            }
        }

        #endregion

        #region IPropertiesControl

        /// <summary>
        /// The setter selects the offered roles its list holds. Every get builds m_Properties
        /// anew from a copy of that list and the selection.
        /// </summary>
        public object Properties
        {
            get
            {
                // Roles that are assigned but not offered (their plug-in is not loaded) are kept.
                m_Properties = new List<Guid>(m_OrgProperties);
                for (int i = 0; i < this.listBoxControlRoles.Items.Count; i++)
                {
                    Guid roleId = ((INodeRole)this.listBoxControlRoles.Items[i]).NodeRoleId;
                    m_Properties.Remove(roleId);
                    if (this.listBoxControlRoles.GetSelected(i))
                    {
                        m_Properties.Add(roleId);
                    }
                }
                return m_Properties;
            }
            set
            {
                if ((value != null) && (value is List<Guid>))
                {
                    // Copied so the caller's list is never changed by edits on this page.
                    m_OrgProperties = new List<Guid>((List<Guid>)value);
                }
                else
                {
                    m_OrgProperties = new List<Guid>();
                }

                for (int i = 0; i < this.listBoxControlRoles.Items.Count; i++)
                {
                    this.listBoxControlRoles.SetSelected(i, m_OrgProperties.Contains(((INodeRole)this.listBoxControlRoles.Items[i]).NodeRoleId));
                }
            }
        }

        /// <summary>
        /// Write-only.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                this.listBoxControlRoles.Enabled = !value;
            }
        }

        #endregion
    }
}
