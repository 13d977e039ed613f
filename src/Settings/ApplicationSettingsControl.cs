/*
 * Shows an ApplicationSettings object in check boxes, numeric text fields and a combo box, and
 * hands back the edited values. A caller assigns Properties, which clones the input as the
 * original and fills the controls through SetValues. Reading Properties copies the controls into a
 * second object through ReadValues. AfterSave then compares the original and edited
 * extended-shortcut flag and tells the desktop interface only when it changed. ReadOnly disables
 * the editors, and LocalizeControls replaces designer captions with resource strings.
 */
using CloudAdminAPI.Interfaces;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using CloudAdminResources;
using CloudAdminAPI.Access;
using CloudAdminCommon.Config;

namespace CloudAdminCommon.Settings
{
    public partial class ApplicationSettingsControl : UserControl, IPropertiesControl, IPropertiesControlSave
    {
        /// <summary>
        /// Edited copy, created on the first read of Properties and reused after that; only the
        /// members ReadValues assigns come from the controls, the rest keep the defaults of a new
        /// ApplicationSettings.
        /// </summary>
        CloudAdminCommon.DataObjects.ApplicationSettings m_Properties;
        /// <summary>
        /// Clone of the object last given to Properties, kept for the comparison in AfterSave.
        /// </summary>
        CloudAdminCommon.DataObjects.ApplicationSettings m_OrgProperties;
        Boolean m_ReadOnly = false;

        public ApplicationSettingsControl()
        {
            InitializeComponent();
            LocalizeControls();

            // Row 10 holds the idle-time label and text field, so both are hidden; SetValues and
            // ReadValues still move IdleTime through the hidden field.
            tablePanel1.Rows[10].Visible = false;
        }

        private void textBoxRefreshInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // only allow digits and control characters
            if ((!Char.IsNumber(e.KeyChar)) && (!Char.IsControl(e.KeyChar)))
            {
                // Marking the event handled drops the character, so letters and punctuation never
                // reach the text box.
                e.Handled = true;
            }
        }

        private void LocalizeControls()
        {
            checkEditSaveTreeView.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_SaveTreeSettings;
            checkEditSaveSelectedNode.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_SaveTreeLastSelected;
            checkEditSaveComboTreeView.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_SaveComboTreeView;
            checkEditSaveGridView.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_SaveGridView;
            checkEditSaveFindSettings.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_SaveFindItems;
            checkEditExtendedShortcuts.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_ExtendedShortcuts;
            checkEditActiveWinInTitle.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_ExtendAppTitle;
            labelNotificationIcon.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_ShowSysTrayIcon;
            labelAutomaticRefresh.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_RefreshCacheInMin;
            checkEditSaveOfflineOnExit.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_SaveOfflineOnExit;
            checkEditSaveLayoutConnectionsImmediately.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_SaveLayoutConnectionsImmediately;
            checkEditDoNotLeaveTreeEdit.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_DoNotLeaveTreeEdit;
            labelApplicationSettings.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_Group_GeneralSettings;
            labelCaching.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_Group_Caching;
            labelOffline.Text = CloudAdminCommon.Properties.Resources.ApplicationSettings_Group_Offline;

            // Screen readers get this name for the combo box; the ampersand is removed because it
            // only marks a mnemonic key.
            comboBoxEditNotificationArea.Properties.AccessibleName = CloudAdminCommon.Properties.Resources.ApplicationSettings_ExtendAppTitle.Replace("&", string.Empty);

            // hint: ensure that combobox menu items are sorted like the value
            // of the enum !!!
            comboBoxEditNotificationArea.Properties.Items.Clear();
            // Items are added in index order 0, 1, 2, which SetValues and ReadValues treat as the
            // numeric enum values, e.g. index 1 is the Minimized entry.
            comboBoxEditNotificationArea.Properties.Items.Add(CloudAdminCommon.Properties.Resources.ApplicationSettings_ShowSysTrayIconNever);
            comboBoxEditNotificationArea.Properties.Items.Add(CloudAdminCommon.Properties.Resources.ApplicationSettings_ShowSysTrayIconMinimized);
            comboBoxEditNotificationArea.Properties.Items.Add(CloudAdminCommon.Properties.Resources.ApplicationSettings_ShowSysTrayIconAlways);

            // On a local desktop the caching heading, label and refresh field are hidden, but
            // RefreshInterval is still read from the hidden field.
            if (CloudAdminCommon.Access.EnvironmentAccessor.CurrentEnvironment.EnvironmentType == EnvironmentTypes.LocalDesktop)
            {
                labelCaching.Visible = false;
                labelAutomaticRefresh.Visible = false;
                textEditRefreshInterval.Visible = false;
            }


        }

        #region IPropertiesControl Members

        // get possibly changed data
        public object Properties
        {
            get
            {
                // Each read pulls the current control state first, so the returned object reflects
                // unsaved edits.
                ReadValues();
                return m_Properties;
            }
            // set data or create new ones to show in the gui
            set
            {
                // A null or non-ApplicationSettings value is replaced by a default object, so the
                // controls always get something to show.
                if (value != null && value is CloudAdminCommon.DataObjects.ApplicationSettings)
                {
                    // Cloning keeps the original values unchanged while the edited copy is
                    // modified.
                    m_OrgProperties = (CloudAdminCommon.DataObjects.ApplicationSettings)((CloudAdminCommon.DataObjects.ApplicationSettings)value).Clone();
                }
                else
                {
                    m_OrgProperties = new CloudAdminCommon.DataObjects.ApplicationSettings();
                }
                SetValues(m_OrgProperties);
            }
        }

		// set readonly mode independent of access rights
		public bool ReadOnly
		{
			set
			{
				// Only the editors and their value labels are toggled; the three section headings
				// stay enabled.
				m_ReadOnly = value;
				this.checkEditExtendedShortcuts.Enabled = !m_ReadOnly;
				this.textEditRefreshInterval.Enabled = !m_ReadOnly;
                this.textEditIdleTime.Enabled = !m_ReadOnly;
				this.checkEditSaveSelectedNode.Enabled = !m_ReadOnly;
				this.checkEditSaveTreeView.Enabled = !m_ReadOnly;
				this.checkEditSaveComboTreeView.Enabled = !m_ReadOnly;
				this.checkEditSaveGridView.Enabled = !m_ReadOnly;
				this.checkEditSaveFindSettings.Enabled = !m_ReadOnly;
				this.checkEditActiveWinInTitle.Enabled = !m_ReadOnly;
				this.comboBoxEditNotificationArea.Enabled = !m_ReadOnly;
				this.checkEditSaveOfflineOnExit.Enabled = !m_ReadOnly;
				this.checkEditSaveLayoutConnectionsImmediately.Enabled = !m_ReadOnly;
				this.checkEditDoNotLeaveTreeEdit.Enabled = !m_ReadOnly;

				this.labelAutomaticRefresh.Enabled = !m_ReadOnly;
				this.labelControlIdleTime.Enabled = !m_ReadOnly;
                this.labelNotificationIcon.Enabled = !m_ReadOnly;
			}

		}
        #endregion

        void SetValues(CloudAdminCommon.DataObjects.ApplicationSettings props)
        {
            checkEditExtendedShortcuts.Checked = props.ExtendedShortcuts;
            // Integers are written as text here and parsed back by ReadValues.
            textEditRefreshInterval.Text = props.RefreshInterval.ToString();
            textEditIdleTime.Text = props.IdleTime.ToString();
            checkEditSaveSelectedNode.Checked = props.SaveLastSelectedNode;
            checkEditSaveTreeView.Checked = props.SaveTreeView;
            checkEditSaveComboTreeView.Checked = props.SaveComboTreeView;
            checkEditSaveGridView.Checked = props.SaveGridView;
            checkEditSaveFindSettings.Checked = props.SaveFindItems;
            checkEditActiveWinInTitle.Checked = props.ShowActiveTabInWindowTitle;
            checkEditSaveOfflineOnExit.Checked = props.SaveOfflineDataOnExit;
            checkEditDoNotLeaveTreeEdit.Checked = props.DoNotLeaveTreeEditModeCursors;
            checkEditSaveLayoutConnectionsImmediately.Checked = props.SaveLayoutAndConnectionsImmediately;
            // The enum value becomes the list position directly, so the enum and the item order in
            // LocalizeControls must match.
            comboBoxEditNotificationArea.SelectedIndex = Convert.ToInt32(props.SysTrayIconNotification);
        }

        void ReadValues()
        {
            if (m_Properties == null)
            {
                m_Properties = new CloudAdminCommon.DataObjects.ApplicationSettings();
            }

            m_Properties.ExtendedShortcuts = checkEditExtendedShortcuts.Checked;
            // Convert.ToInt32 throws if the text is not an integer; the numeric masks set in
            // InitializeComponent limit input to whole numbers.
            m_Properties.RefreshInterval = Convert.ToInt32(textEditRefreshInterval.Text);
            m_Properties.IdleTime = Convert.ToInt32(textEditIdleTime.Text);
            m_Properties.SaveLastSelectedNode = checkEditSaveSelectedNode.Checked;
            m_Properties.SaveTreeView = checkEditSaveTreeView.Checked;
            m_Properties.SaveComboTreeView = checkEditSaveComboTreeView.Checked;
            m_Properties.SaveGridView = checkEditSaveGridView.Checked;
            m_Properties.SaveFindItems = checkEditSaveFindSettings.Checked;
            m_Properties.SaveOfflineDataOnExit = checkEditSaveOfflineOnExit.Checked;
            m_Properties.ShowActiveTabInWindowTitle = checkEditActiveWinInTitle.Checked;
            m_Properties.DoNotLeaveTreeEditModeCursors = checkEditDoNotLeaveTreeEdit.Checked;
            // The selected position is cast back to the enum; with no selection the index is -1.
            m_Properties.SysTrayIconNotification = (CloudAdminAPI.DataObjects.SysTrayIconNotificationTypes)comboBoxEditNotificationArea.SelectedIndex;
            m_Properties.SaveLayoutAndConnectionsImmediately = checkEditSaveLayoutConnectionsImmediately.Checked;
        }

        #region IPropertiesControlSave Members

        /// <summary>
        /// Needs Properties to have been set and then read first, because m_OrgProperties and
        /// m_Properties stay null until then.
        /// </summary>
        public void AfterSave()
        {
            // save and activate/deactivate extended shortcuts immediately if necessary
            if (m_OrgProperties.ExtendedShortcuts != m_Properties.ExtendedShortcuts)
            {
                // The hook manager gets the new flag only when the value differs, so saving
                // without that change does not touch it.
                DesktopAccessor.DesktopInterface.OnChangeHookManager(m_Properties.ExtendedShortcuts);
            }
        }

        #endregion
    }
}
