using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;
using DevExpress.XtraGrid.Views.Base;
using prileno.vSIT2;

namespace CloudAdminCommon.Settings
{
    /// <summary>
    /// The domains that the directory dialogs browse besides the user's own, each with the user
    /// they sign in with. The password is kept as vSecureIT2.Encrypt text, which the dialogs
    /// read back with vSecureIT2.Decrypt.
    /// </summary>
    public partial class DomainSettingsControl : UserControl, IPropertiesControl
    {
        private DomainSettings m_Properties;
        private DomainSettings m_OrgProperties = new DomainSettings();
        /// <summary>
        /// Password holds the clear text being edited; Stored and StoredClear the text as it was
        /// loaded, so an unchanged password keeps its stored form.
        /// </summary>
        private readonly DataTable m_Domains = new DataTable();
        private bool m_ReadOnly;

        #region constructors

        public DomainSettingsControl()
        {
            InitializeComponent();
            LocalizeControls();

            m_Domains.Columns.Add("Domain", typeof(string));
            m_Domains.Columns.Add("Username", typeof(string));
            m_Domains.Columns.Add("Password", typeof(string));
            m_Domains.Columns.Add("Stored", typeof(string));
            m_Domains.Columns.Add("StoredClear", typeof(string));
            this.gridControlDomains.DataSource = m_Domains;
            this.gridViewDomains.FocusedRowChanged += GridViewDomains_FocusedRowChanged;
        }

        private void LocalizeControls()
        {
            this.labelDomains.Text = CloudAdminCommon.Properties.Resources.NodeRoleProperties_DomainSettings_Text;
            this.gridColumnDomain.Caption = CloudAdminCommon.Properties.Resources.DomainSettings_Domain;
            this.gridColumnUsername.Caption = CloudAdminCommon.Properties.Resources.DomainSettings_Username;
            this.labelPassword.Text = CloudAdminCommon.Properties.Resources.DomainSettings_Password;
            this.simpleButtonAdd.Text = CloudAdminResources.Resources.ButtonAdd;
            this.simpleButtonRemove.Text = CloudAdminResources.Resources.ButtonRemove;
        }

        #endregion

        #region IPropertiesControl

        /// <summary>
        /// The setter shows a clone of its value. Every get builds m_Properties anew from that
        /// clone and the grid.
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
                if ((value != null) && (value is DomainSettings))
                {
                    // Cloned so the caller's object is never changed by edits on this page.
                    m_OrgProperties = (DomainSettings)((DomainSettings)value).Clone();
                }
                else
                {
                    // Null or any other type falls back to a new default object.
                    m_OrgProperties = new DomainSettings();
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

        private void SetValues(DomainSettings props)
        {
            m_Domains.Rows.Clear();
            if (props.Domains != null)
            {
                foreach (DomainInfo info in props.Domains)
                {
                    string clear;
                    try
                    {
                        clear = vSecureIT2.Decrypt(info.Password);
                    }
                    catch (Exception)
                    {
                        // Text not made by vSecureIT2 shows empty and is kept unless a new
                        // password is typed.
                        clear = string.Empty;
                    }
                    m_Domains.Rows.Add(info.Domain, info.Username, clear, info.Password, clear);
                }
            }
            GridViewDomains_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// The clone shares its list with the caller's object, so a new list is built. Rows
        /// without a domain are dropped.
        /// </summary>
        private void ReadValues()
        {
            m_Properties = (DomainSettings)m_OrgProperties.Clone();
            m_Properties.Domains = new List<DomainInfo>();
            foreach (DataRow row in m_Domains.Rows)
            {
                string domain = (row["Domain"] as string ?? string.Empty).Trim();
                string clear = row["Password"] as string ?? string.Empty;
                if (domain.Length > 0)
                {
                    m_Properties.Domains.Add(new DomainInfo
                    {
                        Domain = domain,
                        Username = row["Username"] as string ?? string.Empty,
                        Password = clear == (row["StoredClear"] as string) ? row["Stored"] as string : vSecureIT2.Encrypt(clear)
                    });
                }
            }
        }

        #endregion

        #region events

        private void GridViewDomains_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row = this.gridViewDomains.GetFocusedDataRow();
            this.textEditPassword.Text = row == null ? string.Empty : row["Password"] as string;
            CustomizeControls();
        }

        private void textEditPassword_EditValueChanged(object sender, EventArgs e)
        {
            DataRow row = this.gridViewDomains.GetFocusedDataRow();
            if (row != null)
            {
                row["Password"] = this.textEditPassword.Text;
            }
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            m_Domains.Rows.Add(string.Empty, string.Empty, string.Empty, null, null);
            this.gridViewDomains.FocusedRowHandle = this.gridViewDomains.RowCount - 1;
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridViewDomains.GetFocusedDataRow();
            if (row != null)
            {
                m_Domains.Rows.Remove(row);
            }
        }

        #endregion

        #region private methods

        private void CustomizeControls()
        {
            this.gridControlDomains.Enabled = !m_ReadOnly;
            this.simpleButtonAdd.Enabled = !m_ReadOnly;
            this.simpleButtonRemove.Enabled = !m_ReadOnly;
            // The password belongs to the selected domain, so it needs one.
            this.textEditPassword.ReadOnly = m_ReadOnly || this.gridViewDomains.GetFocusedDataRow() == null;
        }

        #endregion
    }
}
