/*
 * Lets the user view and edit a startup/cache settings object through a cache-mode radio group and
 * three check boxes. Setting Properties clones the incoming object, or makes a new default when it
 * is null or of another type. It then pushes the values into the controls, reapplies the read-only
 * state and refreshes the info text. Reading Properties copies the control state back into a
 * separate object and returns it.
 */
using System;
using System.Windows.Forms;
using CloudAdminAPI.Interfaces;

namespace CloudAdminCommon.Settings
{
	public partial class StartupCacheSettingsControl : UserControl, IPropertiesControl
	{
		/// <summary>
		/// Created on the first read and reused, so every get returns this same instance with fresh
		/// control values, never the clone held by the setter.
		/// </summary>
		private DataObjects.StartupCacheSettings m_Properties = null;
		private DataObjects.StartupCacheSettings m_OrgProperties = null;
		private bool m_ReadOnly = false;

		public StartupCacheSettingsControl()
		{
			InitializeComponent();

			LocalizeControls();

			// Hooked up after InitializeComponent, so the designer's initial EditValue of 0 raises
			// nothing here, and SetValues calls the handler itself.
			this.radioGroupCacheMode.EditValueChanged += RadioGroupCacheMode_EditValueChanged;
		}

		private void RadioGroupCacheMode_EditValueChanged(object sender, EventArgs e)
		{
			// Unboxes EditValue as int, matching the item values 0 and 1 from the designer. Any
			// other value leaves the text as it was.
			if ((int)this.radioGroupCacheMode.EditValue == 0)
			{
				this.labelControlInfo.Text = CloudAdminCommon.Properties.Resources.StartupCacheSettings_AllDataInfo;
			}
			else if ((int)this.radioGroupCacheMode.EditValue == 1)
			{
				this.labelControlInfo.Text = CloudAdminCommon.Properties.Resources.StartupCacheSettings_EachItemInfo;
			}
		}

		private void LocalizeControls()
		{
			this.labelStartupCacheSettings.Text = CloudAdminCommon.Properties.Resources.StartupCacheSettings_Title;
			// Indexes 0 and 1 are the "Read All" and "Read each item" items, in the order the
			// designer adds them.
			this.radioGroupCacheMode.Properties.Items[0].Description = CloudAdminCommon.Properties.Resources.StartupCacheSettings_ReadAll;
			this.radioGroupCacheMode.Properties.Items[1].Description = CloudAdminCommon.Properties.Resources.StartupCacheSettings_ReadEach;
			this.labelControlInfo.ImageOptions.SvgImage = CloudAdminResources.SvgImages.warning;

			this.labelControlSyncStartup.Text = CloudAdminCommon.Properties.Resources.StartupSyncSettings_Title;
			this.checkEditSyncStartup.Text = CloudAdminCommon.Properties.Resources.StartupSyncSettings_AskForSync;
			this.checkEditRunAutoSync.Text = CloudAdminCommon.Properties.Resources.StartupSyncSettings_RunAutoSync;
			this.checkEditCheckSharedCreds.Text = CloudAdminCommon.Properties.Resources.StartupSyncSettings_CheckSharedCreds;
		}

		public object Properties
		{
			get
			{
				ReadValues();
				return m_Properties;
			}
			set
			{
				if ((value != null) && (value is DataObjects.StartupCacheSettings))
				{
					m_OrgProperties = (DataObjects.StartupCacheSettings)((DataObjects.StartupCacheSettings)value).Clone();
				}
				else
				{
					m_OrgProperties = new DataObjects.StartupCacheSettings();
				}

				SetValues(m_OrgProperties);
			}
		}

		public bool ReadOnly
		{
			set
			{
				m_ReadOnly = value;
				CustomizeControls();
			}
		}

		private void SetValues(DataObjects.StartupCacheSettings props)
		{
			// Cast to int so the value matches the radio items' boxed int values.
			this.radioGroupCacheMode.EditValue = (int)props.CacheMode;
			this.checkEditSyncStartup.Checked = props.AskForSync;
			this.checkEditRunAutoSync.Checked = props.RunAutoSync;
			this.checkEditCheckSharedCreds.Checked = props.CheckSharedCreds;
			CustomizeControls();

			// Refreshes the info text even if assigning EditValue raised no change event.
			this.RadioGroupCacheMode_EditValueChanged(null, null);
		}

		private void ReadValues()
		{
			if (m_Properties == null)
				m_Properties = new DataObjects.StartupCacheSettings();

			// Unboxes to int first, then converts to the enum, because the boxed value is an int.
			m_Properties.CacheMode = (DataObjects.StartupCacheSettings.CacheModeTypes)(int)this.radioGroupCacheMode.EditValue;
			m_Properties.AskForSync = this.checkEditSyncStartup.Checked;
			m_Properties.RunAutoSync = this.checkEditRunAutoSync.Checked;
			m_Properties.CheckSharedCreds = this.checkEditCheckSharedCreds.Checked;
		}

		private void CustomizeControls()
		{
			this.radioGroupCacheMode.Enabled = !m_ReadOnly;
			this.checkEditSyncStartup.Enabled = !m_ReadOnly;
			this.checkEditRunAutoSync.Enabled = !m_ReadOnly;
			this.checkEditCheckSharedCreds.Enabled = !m_ReadOnly;
		}

		private void checkEditUseProxy_CheckedChanged(object sender, EventArgs e)
		{
			CustomizeControls();
		}
	}
}
