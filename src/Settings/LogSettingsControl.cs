/*
 * A WinForms settings page that shows one LogSettings object and lets the user edit it. It has
 * four log groups: error, change, security and connection history. The host assigns Properties,
 * which clones the object and pushes its values into the editors through SetValues. Reading
 * Properties copies the editors back into a separate LogSettings through ReadValues. The
 * CheckedChanged handlers and the ReadOnly setter all go through one Set…Controls method per
 * group. That method works out which editors are enabled from the group's Activate box, its limit
 * boxes and the shared m_ReadOnly flag.
 */
using System;
using System.Windows.Forms;

namespace CloudAdminCommon.Settings
{
    using CloudAdminCommon.DataObjects;
    using CloudAdminAPI.Interfaces;

    public partial class LogSettingsControl : UserControl, IPropertiesControl
    {
        /// <summary>
        /// Object returned by the Properties getter; it is created lazily on the first read and
        /// then reused, so every later read refills and returns the same instance.
        /// </summary>
        LogSettings m_Properties;
        /// <summary>
        /// Clone of the last object assigned to Properties, or a default LogSettings; it is only
        /// the source for SetValues and is never written back from the editors.
        /// </summary>
        LogSettings m_OrgProperties;
        /// <summary>
        /// Read-only flag set through ReadOnly; every Set…Controls method ANDs it into each Enabled
        /// value, so when it is true the whole page stays disabled whatever the check states are.
        /// </summary>
        bool m_ReadOnly;

        #region constructors

        public LogSettingsControl()
        {
            // Designer setup runs before any handler is attached, so the Checked values it assigns
            // do not trigger the enable logic.
            InitializeComponent();
            // Replaces the designer captions with resource strings; it must come after
            // InitializeComponent, which creates the controls it writes to.
            LocalizeControls();
            // Only the Activate, Delete…OlderThan and Max… boxes are wired, because only they
            // change other controls' Enabled state; IgnorePrivateChanges, LogUserRelevantData and
            // ExtAppToConnectionHistory are plain values.
            this.checkEditDeleteHistoryOlderThan.CheckedChanged += new EventHandler(checkEditDeleteHistoryOlderThan_CheckedChanged);
            this.checkEditMaximumHistoryLogEntries.CheckedChanged += new EventHandler(checkEditMaximumHistoryLogEntries_CheckedChanged);
            this.checkEditActivateConnectionHistory.CheckedChanged += new EventHandler(checkEditActivateConnectionHistory_CheckedChanged);
            this.checkEditDeleteSecurityLogOlderThan.CheckedChanged += new EventHandler(checkEditDeleteSecurityLogOlderThan_CheckedChanged);
            this.checkEditMaxSecurityLogEntries.CheckedChanged += new EventHandler(checkEditMaxSecurityLogEntries_CheckedChanged);
            this.checkEditActivateSecurityLog.CheckedChanged += new EventHandler(checkEditActivateSecurityLog_CheckedChanged);
            this.checkEditMaxChangeLogEntries.CheckedChanged += new EventHandler(checkEditMaxChangeLogEntries_CheckedChanged);
            this.checkEditDeleteChangeLogOlderThan.CheckedChanged += new EventHandler(checkEditDeleteChangeLogOlderThan_CheckedChanged);
            this.checkEditActivateChangeLog.CheckedChanged += new EventHandler(checkEditActivateChangeLog_CheckedChanged);
            this.checkEditMaxErrorLogEntries.CheckedChanged += new EventHandler(checkEditMaxErrorLogEntries_CheckedChanged);
            this.checkEditDeleteErrorLogOlderThan.CheckedChanged += new EventHandler(checkEditDeleteErrorLogOlderThan_CheckedChanged);
            this.checkEditActivateErrorLog.CheckedChanged += new EventHandler(checkEditActivateErrorLog_CheckedChanged);
        }

        void LocalizeControls()
        {
            // Every "days" label and every Delete…OlderThan or Max… box in the four groups shares
            // a single resource string, so the groups differ only by their position under their
            // Activate box.
            this.labelLogs.Text = CloudAdminCommon.Properties.Resources.LogSettings_Logs;
            this.labelChangeDays.Text = CloudAdminCommon.Properties.Resources.LogSettings_Days;
            this.labelErrorDays.Text = CloudAdminCommon.Properties.Resources.LogSettings_Days;
            this.labelSecurityDays.Text = CloudAdminCommon.Properties.Resources.LogSettings_Days;
            this.labelHistoryDays.Text = CloudAdminCommon.Properties.Resources.LogSettings_Days;
            this.checkEditActivateErrorLog.Text = CloudAdminCommon.Properties.Resources.LogSettings_ActivateErrorLog;
            this.checkEditActivateChangeLog.Text = CloudAdminCommon.Properties.Resources.LogSettings_ActivateChangeLog;
            this.checkEditActivateSecurityLog.Text = CloudAdminCommon.Properties.Resources.LogSettings_ActivateSecurityLog;
            this.checkEditActivateConnectionHistory.Text = CloudAdminCommon.Properties.Resources.LogSettings_ActivateConnectionHistory;
            this.checkEditDeleteChangeLogOlderThan.Text = CloudAdminCommon.Properties.Resources.LogSettings_DeleteLogDays;
            this.checkEditDeleteErrorLogOlderThan.Text = CloudAdminCommon.Properties.Resources.LogSettings_DeleteLogDays;
            this.checkEditDeleteSecurityLogOlderThan.Text = CloudAdminCommon.Properties.Resources.LogSettings_DeleteLogDays;
            this.checkEditDeleteHistoryOlderThan.Text = CloudAdminCommon.Properties.Resources.LogSettings_DeleteLogDays;
            this.checkEditLogUserRelevantData.Text = CloudAdminCommon.Properties.Resources.LogSettings_UserRelevantData;
            this.checkEditMaximumHistoryLogEntries.Text = CloudAdminCommon.Properties.Resources.LogSettings_MaximumEntries;
            this.checkEditMaxErrorLogEntries.Text = CloudAdminCommon.Properties.Resources.LogSettings_MaximumEntries;
            this.checkEditMaxChangeLogEntries.Text = CloudAdminCommon.Properties.Resources.LogSettings_MaximumEntries;
            this.checkEditMaxSecurityLogEntries.Text = CloudAdminCommon.Properties.Resources.LogSettings_MaximumEntries;
            this.checkEditIgnorePrivateChanges.Text = CloudAdminCommon.Properties.Resources.LogSettings_IgnorePrivateChanges;
            this.checkEditExtAppToConnectionHistory.Text = CloudAdminCommon.Properties.Resources.LogSettings_ExtAppToConnectionHistory;

        }

        #endregion

        #region IPropertiesControl

        /// <summary>
        /// Typed as Object to satisfy IPropertiesControl; callers pass in and receive LogSettings
        /// instances.
        /// </summary>
        public Object Properties
        {
            get
            {
                // Copies the editors into m_Properties before returning it. The result starts from
                // a new LogSettings rather than from the clone, so it carries only the members
                // that ReadValues assigns.
                this.ReadValues();
                return m_Properties;

            }
            set
            {
                // A null or non-LogSettings value is not rejected; it silently resets the page to
                // a default LogSettings.
                if ((value != null) &&
                    (value is LogSettings))
                {
                    // Works on a clone so that edits in the editors never reach the caller's
                    // object until the caller reads Properties back.
                    m_OrgProperties = (LogSettings)((LogSettings)value).Clone();
                }
                else
                {
                    m_OrgProperties = new LogSettings();
                }


                // Fills the editors and then recomputes the enabled state of all four groups.
                SetValues(m_OrgProperties);
            }
        }

        /// <summary>
        /// Set-only. The first five Enabled assignments are then overwritten by the handler calls,
        /// which rebuild each group from m_ReadOnly and the current check states; the ExtApp box,
        /// for example, ends up disabled whenever connection history is unchecked.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                m_ReadOnly = value;
                this.checkEditActivateErrorLog.Enabled = !m_ReadOnly;
                this.checkEditActivateChangeLog.Enabled = !m_ReadOnly;
                this.checkEditActivateSecurityLog.Enabled = !m_ReadOnly;
                this.checkEditActivateConnectionHistory.Enabled = !m_ReadOnly;
                this.checkEditExtAppToConnectionHistory.Enabled = !m_ReadOnly;
                // The handlers ignore sender and e, so passing null is enough to rerun each
                // group's enable logic with the new flag.
                checkEditActivateErrorLog_CheckedChanged(null, null);
                checkEditActivateChangeLog_CheckedChanged(null, null);
                checkEditActivateSecurityLog_CheckedChanged(null, null);
                checkEditActivateConnectionHistory_CheckedChanged(null, null);
            }
        }

        #endregion

        #region values

        /// <summary>
        /// Setting Checked may fire the wired handlers as each box changes, with the group only
        /// half filled in at that moment; the explicit calls at the end settle the final state.
        /// </summary>
        private void SetValues(LogSettings props)
        {
            // The Activate boxes are assigned first, but the explicit handler calls below still
            // decide the result, so the order here does not matter.
            this.checkEditActivateErrorLog.Checked = props.ActivateErrorLog;
            this.checkEditActivateChangeLog.Checked = props.ActivateChangeLog;
            this.checkEditActivateSecurityLog.Checked = props.ActivateSecurityLog;
            this.checkEditActivateConnectionHistory.Checked = props.ActivateConnectionHistory;
            this.checkEditExtAppToConnectionHistory.Checked = props.ExtAppCallToConnectionHistory;
            
            this.checkEditDeleteChangeLogOlderThan.Checked = props.DeleteChangeLogOlderThan;
            this.checkEditDeleteErrorLogOlderThan.Checked = props.DeleteErrorLogOlderThan;
            this.checkEditDeleteSecurityLogOlderThan.Checked = props.DeleteSecurityLogOlderThan;
            this.checkEditDeleteHistoryOlderThan.Checked = props.DeleteHistoryLogOlderThan;
            this.checkEditLogUserRelevantData.Checked = props.LogUserRelevantData;
            this.checkEditMaxErrorLogEntries.Checked = props.DeleteErrorLogMaxEntries;
            this.checkEditMaxChangeLogEntries.Checked = props.DeleteChangeLogMaxEntries;
            this.checkEditMaxSecurityLogEntries.Checked = props.DeleteSecurityLogMaxEntries;
            this.checkEditMaximumHistoryLogEntries.Checked = props.DeleteHistoryMaxEntries;
            this.checkEditIgnorePrivateChanges.Checked = props.IgnorePrivateChanges;
            // The numeric editors take the integer as plain text; their "d" numeric mask and
            // allowNull=False settings come from the designer.
            this.textEditDeleteChangeOlderThan.Text = props.DeleteChangeLogOlderThanDays.ToString();
            this.textEditDeleteErrorOlderThan.Text = props.DeleteErrorLogOlderThanDays.ToString();
            this.textEditDeleteSecurityOlderThan.Text = props.DeleteSecurityLogOlderThanDays.ToString();
            this.textEditDeleteHistoryOlderThan.Text = props.DeleteHistoryLogOlderThanDays.ToString();
            this.textEditMaxErrorLogEntries.Text = props.MaximumErrorLogEntries.ToString();
            this.textEditMaxChangeLogEntries.Text = props.MaximumChangeLogEntries.ToString();
            this.textEditMaxSecurityLogEntries.Text = props.MaximumSecurityLogEntries.ToString();
            this.textEditHistoryMaximumLogs.Text = props.MaximumHistoryEntries.ToString();

            // These explicit calls cover the case where no Checked value actually changed, for
            // example a default LogSettings shown on a fresh page; in that case no CheckedChanged
            // event fires and the dependent editors would keep their designer enabled state.
            this.checkEditActivateErrorLog_CheckedChanged(null, null);
            this.checkEditActivateChangeLog_CheckedChanged(null, null);
            this.checkEditActivateSecurityLog_CheckedChanged(null, null);
            this.checkEditActivateConnectionHistory_CheckedChanged(null, null);
        }

        /// <summary>
        /// Reads every editor whether or not it is enabled, so a day count entered under an
        /// unchecked Delete box is still stored.
        /// </summary>
        private void ReadValues()
        {
            // The first read creates the target object; later reads overwrite the same instance in
            // place.
            if (m_Properties == null)
            {
                m_Properties = new LogSettings();
            }
            m_Properties.ActivateErrorLog = this.checkEditActivateErrorLog.Checked;
            m_Properties.ActivateChangeLog = this.checkEditActivateChangeLog.Checked;
            m_Properties.ActivateSecurityLog = this.checkEditActivateSecurityLog.Checked;
            m_Properties.ActivateConnectionHistory = this.checkEditActivateConnectionHistory.Checked;
            m_Properties.ExtAppCallToConnectionHistory = this.checkEditExtAppToConnectionHistory.Checked;
            m_Properties.DeleteChangeLogOlderThan = this.checkEditDeleteChangeLogOlderThan.Checked;
            m_Properties.DeleteErrorLogOlderThan = this.checkEditDeleteErrorLogOlderThan.Checked;
            m_Properties.DeleteSecurityLogOlderThan = this.checkEditDeleteSecurityLogOlderThan.Checked;
            m_Properties.DeleteHistoryLogOlderThan = this.checkEditDeleteHistoryOlderThan.Checked;
            m_Properties.IgnorePrivateChanges = this.checkEditIgnorePrivateChanges.Checked;
            m_Properties.LogUserRelevantData = this.checkEditLogUserRelevantData.Checked;
            m_Properties.DeleteErrorLogMaxEntries = this.checkEditMaxErrorLogEntries.Checked;
            m_Properties.DeleteChangeLogMaxEntries = this.checkEditMaxChangeLogEntries.Checked;
            m_Properties.DeleteSecurityLogMaxEntries = this.checkEditMaxSecurityLogEntries.Checked;
            m_Properties.DeleteHistoryMaxEntries = this.checkEditMaximumHistoryLogEntries.Checked;
            // Each number is parsed in its own try block, so one bad field does not stop the
            // others from being read. On failure the member keeps its previous value. That is the
            // LogSettings default on the first read, or the last value parsed successfully. For
            // example, an empty box makes Convert.ToInt32("") throw FormatException, and
            // "3000000000" throws OverflowException.
            try
            {
                m_Properties.DeleteChangeLogOlderThanDays = Convert.ToInt32(this.textEditDeleteChangeOlderThan.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                m_Properties.DeleteErrorLogOlderThanDays = Convert.ToInt32(this.textEditDeleteErrorOlderThan.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                m_Properties.DeleteSecurityLogOlderThanDays = Convert.ToInt32(this.textEditDeleteSecurityOlderThan.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                m_Properties.DeleteHistoryLogOlderThanDays = Convert.ToInt32(this.textEditDeleteHistoryOlderThan.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                m_Properties.MaximumErrorLogEntries = Convert.ToInt32(this.textEditMaxErrorLogEntries.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                m_Properties.MaximumChangeLogEntries = Convert.ToInt32(this.textEditMaxChangeLogEntries.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                m_Properties.MaximumSecurityLogEntries = Convert.ToInt32(this.textEditMaxSecurityLogEntries.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                m_Properties.MaximumHistoryEntries = Convert.ToInt32(this.textEditHistoryMaximumLogs.Text);
            }
            catch (Exception)
            {
            }


        }


        #endregion

        #region events

        /// <summary>
        /// The handlers come in three groups per log: the Activate box, the Delete…OlderThan box
        /// and the Max… box each route to the same Set…Controls method, which recomputes the entire
        /// group.
        /// </summary>
        private void checkEditDeleteErrorLogOlderThan_CheckedChanged
            (object sender, EventArgs e)
        {
            SetErrorLogControls();
        }


        private void checkEditDeleteChangeLogOlderThan_CheckedChanged
            (object sender, EventArgs e)
        {
            SetChangeLogControls();
        }

        private void checkEditDeleteSecurityLogOlderThan_CheckedChanged
            (object sender, EventArgs e)
        {
            SetSecurityLogControls();
        }


        private void checkEditDeleteHistoryOlderThan_CheckedChanged
            (object sender, EventArgs e)
        {
            SetHistoryLogControls();
        }

        private void checkEditMaximumHistoryLogEntries_CheckedChanged
            (object sender, EventArgs e)
        {
            SetHistoryLogControls();
        }

        private void checkEditActivateErrorLog_CheckedChanged
            (object sender, EventArgs e)
        {
            SetErrorLogControls();
        }

        private void checkEditActivateChangeLog_CheckedChanged
            (object sender, EventArgs e)
        {
            SetChangeLogControls();
        }

        private void checkEditActivateSecurityLog_CheckedChanged
            (object sender, EventArgs e)
        {
            SetSecurityLogControls();
        }

        /// <summary>
        /// Connection history also has the Delete…OlderThan and Max… boxes wired to
        /// SetHistoryLogControls; its ExtApp and user-data boxes depend on this Activate box too.
        /// </summary>
        private void checkEditActivateConnectionHistory_CheckedChanged
            (object sender, EventArgs e)
        {
            SetHistoryLogControls();
        }

        private void checkEditMaxErrorLogEntries_CheckedChanged
            (object sender, EventArgs e)
        {
            SetErrorLogControls();
        }

        private void checkEditMaxChangeLogEntries_CheckedChanged
            (object sender, EventArgs e)
        {
            SetChangeLogControls();
        }

        private void checkEditMaxSecurityLogEntries_CheckedChanged
            (object sender, EventArgs e)
        {
            SetSecurityLogControls();
        }

        #endregion

        #region private methods

        /// <summary>
        /// The enable rules form a chain. The Activate box is enabled unless the page is read-only.
        /// The Max and Delete boxes also need Activate checked. Each number editor and the "days"
        /// label further need their own box checked. Example: Activate checked, Max unchecked,
        /// Delete checked and not read-only enables both boxes and the older-than editor with its
        /// label, but disables the maximum editor.
        /// </summary>
        private void SetErrorLogControls()
        {
            this.checkEditActivateErrorLog.Enabled = !m_ReadOnly;
            this.checkEditMaxErrorLogEntries.Enabled = this.checkEditActivateErrorLog.Checked && !m_ReadOnly;
            this.checkEditDeleteErrorLogOlderThan.Enabled = this.checkEditActivateErrorLog.Checked && !m_ReadOnly;

            // The maximum-entries editor has no "days" label, so only the older-than editor is
            // paired with labelErrorDays.
            this.textEditMaxErrorLogEntries.Enabled = this.checkEditActivateErrorLog.Checked &&
                this.checkEditMaxErrorLogEntries.Checked && !m_ReadOnly;
            this.labelErrorDays.Enabled = this.checkEditActivateErrorLog.Checked &&
                this.checkEditDeleteErrorLogOlderThan.Checked && !m_ReadOnly;
            this.textEditDeleteErrorOlderThan.Enabled = this.checkEditActivateErrorLog.Checked &&
                this.checkEditDeleteErrorLogOlderThan.Checked && !m_ReadOnly;
        }

        /// <summary>
        /// Same chain as the error log, plus IgnorePrivateChanges, which depends only on the
        /// Activate box and read-only mode.
        /// </summary>
        private void SetChangeLogControls()
        {
            this.checkEditActivateChangeLog.Enabled = !m_ReadOnly;
            this.checkEditMaxChangeLogEntries.Enabled = this.checkEditActivateChangeLog.Checked && !m_ReadOnly;
            this.checkEditDeleteChangeLogOlderThan.Enabled = this.checkEditActivateChangeLog.Checked && !m_ReadOnly;
            this.checkEditIgnorePrivateChanges.Enabled = this.checkEditActivateChangeLog.Checked && !m_ReadOnly;


            this.textEditMaxChangeLogEntries.Enabled = this.checkEditActivateChangeLog.Checked &&
                this.checkEditMaxChangeLogEntries.Checked && !m_ReadOnly;
            this.labelChangeDays.Enabled = this.checkEditActivateChangeLog.Checked &&
                this.checkEditDeleteChangeLogOlderThan.Checked && !m_ReadOnly;
            this.textEditDeleteChangeOlderThan.Enabled = this.checkEditActivateChangeLog.Checked &&
                this.checkEditDeleteChangeLogOlderThan.Checked && !m_ReadOnly;
        }

        /// <summary>
        /// Same chain as the error log, with no extra option box.
        /// </summary>
        private void SetSecurityLogControls()
        {
            this.checkEditActivateSecurityLog.Enabled = !m_ReadOnly;
            this.checkEditMaxSecurityLogEntries.Enabled = this.checkEditActivateSecurityLog.Checked && !m_ReadOnly;
            this.checkEditDeleteSecurityLogOlderThan.Enabled = this.checkEditActivateSecurityLog.Checked && !m_ReadOnly;

            this.textEditMaxSecurityLogEntries.Enabled = this.checkEditActivateSecurityLog.Checked &&
                this.checkEditMaxSecurityLogEntries.Checked && !m_ReadOnly;
            this.labelSecurityDays.Enabled = this.checkEditActivateSecurityLog.Checked &&
                this.checkEditDeleteSecurityLogOlderThan.Checked && !m_ReadOnly;
            this.textEditDeleteSecurityOlderThan.Enabled = this.checkEditActivateSecurityLog.Checked &&
                this.checkEditDeleteSecurityLogOlderThan.Checked && !m_ReadOnly;
        }

        /// <summary>
        /// Same chain as the other groups, plus two extra boxes, ExtAppToConnectionHistory and
        /// LogUserRelevantData, which need only Activate checked and the page not read-only.
        /// </summary>
        private void SetHistoryLogControls()
        {
            this.checkEditActivateConnectionHistory.Enabled = !m_ReadOnly;
            this.checkEditMaximumHistoryLogEntries.Enabled = this.checkEditActivateConnectionHistory.Checked && !m_ReadOnly;
            this.checkEditDeleteHistoryOlderThan.Enabled = this.checkEditActivateConnectionHistory.Checked && !m_ReadOnly;
            this.checkEditExtAppToConnectionHistory.Enabled = this.checkEditActivateConnectionHistory.Checked && !m_ReadOnly;


            this.textEditHistoryMaximumLogs.Enabled = this.checkEditActivateConnectionHistory.Checked &&
                this.checkEditMaximumHistoryLogEntries.Checked && !m_ReadOnly;
            this.labelHistoryDays.Enabled = this.checkEditActivateConnectionHistory.Checked &&
                this.checkEditDeleteHistoryOlderThan.Checked && !m_ReadOnly;
            this.textEditDeleteHistoryOlderThan.Enabled = this.checkEditActivateConnectionHistory.Checked &&
                this.checkEditDeleteHistoryOlderThan.Checked && !m_ReadOnly;
            // LogUserRelevantData is never wired to a handler and is not touched by the ReadOnly
            // setter, so its Enabled value is set only here.
            this.checkEditLogUserRelevantData.Enabled = this.checkEditActivateConnectionHistory.Checked && !m_ReadOnly;
        }

        #endregion

	}
}
