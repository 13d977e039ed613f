/*
 * A UserControl that edits an AssignedCredentialsProperties object, holding a credentials id and
 * an SSO flag. Assigning Properties stores a clone, fills the credentials and credential-folder
 * popups and pushes the values into the controls. Reading Properties, or any child control losing
 * focus, copies the control values back into that clone through GetProperties. The New and Edit
 * buttons open the desktop properties dialog for a credential item, then reload the credentials
 * list and select the created or edited item. AfterSave refreshes the session watcher's stored
 * connection when the bound item is a connection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CloudAdminAPI;
using BaseIds = CloudAdminAPI.BaseIds;
using CloudAdminAPI.Interfaces;
using CloudAdminAPI.Access;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Access;
using CloudAdminCommon.Interfaces;
using CloudAdminCommon.Helper;
using DevExpress.XtraEditors;
using CloudAdminCommon.Properties;
using CloudAdminAPI.DataObjects;

namespace CloudAdminCommon.Roles
{
    public partial class BaseAssignCredentials : UserControl, IPropertiesControl, IPropertiesControlSave, INodeRolePropertiesBaseItemAccess, IPropertiesItemCreate
    {
        /// <summary>
        /// Working copy of the edited properties; it stays null until the Properties setter runs,
        /// and GetProperties dereferences it.
        /// </summary>
        private AssignedCredentialsProperties m_Properties = null;
        private IBaseItem m_BaseItem = null;
        /// <summary>
        /// Shared read-only flag, applied by CustomizeControls and checked again by both
        /// button-enabling handlers.
        /// </summary>
        private bool m_ReadOnly = false;
        private bool m_CreateItem = false;

        public bool CreateItem
        {
            set
            {
                m_CreateItem = value;
            }
        }

        public BaseAssignCredentials()
        {
            InitializeComponent();
            LocalizeControls();

            popupCredHelper = new PopupEditTreeListHelper(popupContainerEditCreds);
            popupFolderHelper = new PopupEditTreeListHelper(popupContainerEditFolder);

            popupContainerEditCreds.EditValueChanged += PopupContainerEditCreds_EditValueChanged;
            popupContainerEditFolder.EditValueChanged += PopupContainerEditFolder_EditValueChanged;

            // Registration recurses through the nested controls, so every control at any depth,
            // including the ones inside the popup container, triggers GetProperties when it loses
            // focus.
            RegisterFocusLostHandlers(Controls);
        }

        private void PopupContainerEditFolder_EditValueChanged(object sender, EventArgs e)
        {
            bool showNewButton = false;

            try
            {
                // A value that is not an IBaseItem returns at once, so the enabled state of the
                // New button is left unchanged in that case.
                if (popupContainerEditFolder.EditValue == null || !(popupContainerEditFolder.EditValue is IBaseItem))
                {
                    showNewButton = false;
                    return;
                }
                else
                {
                    IBaseItem item = (IBaseItem)popupContainerEditFolder.EditValue;

                    // A folder that allows the private right enables New; otherwise the sub-item
                    // creation right is checked as a fallback. An exception in either check leaves
                    // the flag false.
                    showNewButton = DataAccessor.SecurityItemIsAllowedForIdent(item, "_Private_");
                    if (!showNewButton)
                    {
                        showNewButton = DataAccessor.SecurityItemIsAllowedForIdent(item, "_CreateSubItems_");
                    }
                }
            }
            catch(Exception)
            {
            }
            
            simpleButtonNew.Enabled = showNewButton && !m_ReadOnly;
        }

        private void PopupContainerEditCreds_EditValueChanged(object sender, EventArgs e)
        {
            if (popupContainerEditCreds.EditValue != null && popupContainerEditCreds.EditValue is IBaseItem)
            {
                // Edit is enabled only for an IBaseItem value with a non-empty ItemId; a raw Guid
                // value takes the else branch and disables it.
                simpleButtonEdit.Enabled = !((IBaseItem)popupContainerEditCreds.EditValue).ItemId.Equals(Guid.Empty) && !m_ReadOnly;
            }
            else
            {
                simpleButtonEdit.Enabled = false;
            }
        }

        #region Events

        private PopupEditTreeListHelper popupCredHelper;
        private PopupEditTreeListHelper popupFolderHelper;

        private void RegisterFocusLostHandlers(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                RegisterFocusLostHandlers(control.Controls);
                control.LostFocus += ValueChanged;
            }
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            GetProperties();
        }
        #endregion

        #region Localization

        private void LocalizeControls()
        {
            labelGeneral.Text = Resources.BaseAssignedCredentials_General;

            labelCredentials.Text = Resources.BaseAssignedCredentials_Credentials;
            checkEditSSO.Text = Resources.BaseAssignedCredentials_SSO;

            simpleButtonEdit.Text= CloudAdminResources.Resources.ButtonEditWithDots;
            simpleButtonNew.Text = CloudAdminResources.Resources.ButtonAddWithDots;
        }

        #endregion

        #region Support Functions

        private void SetProperties()
        {
            // Both lists are loaded before EditValue is assigned, so the stored CredentialsId can
            // be matched against the loaded credentials.
            popupCredHelper.LoadCredentials();
            popupFolderHelper.LoadOnlyFolders(BaseIds.NodeTypeIds.FolderCredentials, true);

            popupContainerEditCreds.EditValue = m_Properties.CredentialsId;

            popupFolderHelper.SetFirstAllowedFolder();

            checkEditSSO.Checked = m_Properties.SSO;

            // Runs last so the enabled states, including the Edit button re-check, reflect the
            // values just loaded.
            CustomizeControls();
        }

        private void GetProperties()
        {
            // EditValue may hold either an IBaseItem or a bare Guid, since SetProperties and the
            // New handler assign Guids. Any other value, including null, stores Guid.Empty.
            if (popupContainerEditCreds.EditValue != null && popupContainerEditCreds.EditValue is IBaseItem)
            {
                m_Properties.CredentialsId = ((IBaseItem)popupContainerEditCreds.EditValue).ItemId;
            }
            else if (popupContainerEditCreds.EditValue != null && popupContainerEditCreds.EditValue is Guid)
            {
                m_Properties.CredentialsId = (Guid)popupContainerEditCreds.EditValue;
            }
            else
            {
                m_Properties.CredentialsId = Guid.Empty;
            }

            m_Properties.SSO = checkEditSSO.Checked;
        }
        #endregion

        #region IPropertiesControl

        public object Properties
        {
            get
            {
                GetProperties();

                return m_Properties;
            }
            set
            {
                if (value != null && value is AssignedCredentialsProperties)
                {
                    // The incoming object is cloned, so edits made in the control do not reach the
                    // caller's instance until Properties is read back.
                    m_Properties = (AssignedCredentialsProperties)((AssignedCredentialsProperties)value).Clone();
                }
                else
                {
                    // Null or a value of another type falls back to a fresh default object instead
                    // of failing.
                    m_Properties = new AssignedCredentialsProperties();
                }

                SetProperties();
            }
        }

        public bool ReadOnly
        {
            set
            {
                m_ReadOnly = value;

                // Applies the new flag to the controls immediately, whether or not Properties has
                // been set.
                CustomizeControls();
            }
        }

        #endregion

        #region IPropertiesControlSave

        public void AfterSave()
        {
            if (m_BaseItem.NodeTypeId == BaseIds.NodeTypeIds.Connection)
            {
                // Requires BaseItem to be assigned. The connection is read again after the save,
                // so the session watcher gets the stored credentials rather than the values in
                // this control.
                ConnectionParameter connection = StandardItemHelper.GetConnection(m_BaseItem.ItemId, false);
                if (connection != null)
                {
                    // The user name is built as Domain plus a backslash plus Username, or just
                    // Username when Domain is empty; for example "CORP" and "admin" give
                    // "CORP\admin". Without credentials the user is an empty string and the
                    // password is null.
                    SessionWatcher.Instance.SetConnection(m_BaseItem.ItemId, connection.ConnectionProperties.Destination, (connection.CredentialsParameter != null ? connection.CredentialsParameter.CredentialsProperties.Domain + (connection.CredentialsParameter.CredentialsProperties.Domain != "" ? "\\" : "") + connection.CredentialsParameter.CredentialsProperties.Username : ""), connection.CredentialsParameter != null ? connection.CredentialsParameter.CredentialsProperties.Password : null);
                }
            }
        }

        #endregion

        #region INodeRolePropertiesBaseItemAccess

        private void CustomizeControls()
        {
            labelCredentials.Enabled = !m_ReadOnly;
            popupContainerEditCreds.Enabled = !m_ReadOnly;
            checkEditSSO.Enabled = !m_ReadOnly;

            popupContainerEditFolder.Enabled = !m_ReadOnly;
            // New is enabled here from the read-only flag alone; the folder permission check runs
            // only when the folder value changes.
            simpleButtonNew.Enabled = !m_ReadOnly;
            // The Edit button is not set directly here; calling the handler reapplies its rule
            // about the selected item together with m_ReadOnly.
            PopupContainerEditCreds_EditValueChanged(popupContainerEditCreds, EventArgs.Empty);
        }

        public IBaseItem BaseItem
        {
            get
            {
                return m_BaseItem;
            }
            set
            {
                m_BaseItem = value;
            }
        }
        #endregion

        #region Event Handler

        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
            BaseItem baseItem = new BaseItem();
            baseItem.NodeTypeId = BaseIds.NodeTypeIds.Credential;

            // The root credentials folder is the default parent, and it is replaced when the
            // folder popup holds an IBaseItem or a Guid.
            Guid folderItemId = DataAccessor.GetRootItem(BaseIds.NodeTypeIds.FolderCredentials, 0).ItemId;
            if (popupContainerEditFolder.EditValue != null && popupContainerEditFolder.EditValue is IBaseItem)
            {
                folderItemId = ((IBaseItem)popupContainerEditFolder.EditValue).ItemId;
            }
            else if (popupContainerEditFolder.EditValue != null && popupContainerEditFolder.EditValue is Guid)
            {
                folderItemId = (Guid)popupContainerEditFolder.EditValue;
            }

            baseItem.ParentItemId = folderItemId;
            baseItem.ImageId = BaseIds.ImageIds.Credential_Private;
            // The new credential is created as private, with the matching private credential
            // image.
            baseItem.Private = true;

            Guid credentialsItemId = DesktopAccessor.DesktopInterface.OpenPropertiesDialog(this, baseItem, true);
            // An empty Guid from the dialog means nothing was created, and the current selection
            // is kept.
            if (!credentialsItemId.Equals(Guid.Empty))
            {
                // The list is reloaded first so the newly created credential exists in it before
                // it is selected.
                popupCredHelper.LoadCredentials();

                popupContainerEditCreds.EditValue = credentialsItemId;
            }
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            Guid credentialsId = Guid.Empty;
            if (popupContainerEditCreds.EditValue != null && popupContainerEditCreds.EditValue is IBaseItem)
            {
                credentialsId = ((IBaseItem)popupContainerEditCreds.EditValue).ItemId;
            }
            else if (popupContainerEditCreds.EditValue != null && popupContainerEditCreds.EditValue is Guid)
            {
                credentialsId = (Guid)popupContainerEditCreds.EditValue;
            }

            // The id is resolved the same way as in GetProperties, and the item is fetched again
            // before the dialog opens.
            IBaseItem item = DataAccessor.BaseItemGet(credentialsId);

            DesktopAccessor.DesktopInterface.OpenPropertiesDialog(this, item, true);

            // The list is reloaded after the dialog because the edit may have changed the item's
            // entry, and the item is then selected again by its ItemId.
            popupCredHelper.LoadCredentials();

            popupContainerEditCreds.EditValue = item.ItemId;
        }
        #endregion
    }
}
