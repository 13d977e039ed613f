namespace CloudAdminCommon.Settings
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using CloudAdminAPI.Interfaces;

    using DevExpress.XtraEditors;

    /// <summary>
    /// Settings for the message that is shown after login to this environment.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.UserControl" />
    /// <seealso cref="CloudAdminAPI.Interfaces.IPropertiesControl" />
    public partial class LoginMessageSettingsControl : UserControl, IPropertiesControl
    {
        /// <summary>
        /// The properties
        /// </summary>
        private CloudAdminCommon.DataObjects.LoginMessageSettings m_Properties = null;

        /// <summary>
        /// The read only flag
        /// </summary>
        private bool m_ReadOnly = false;

        /// <summary>
        /// The org properties
        /// </summary>
        private DataObjects.LoginMessageSettings m_OrgProperties = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginMessageSettingsControl"/> class.
        /// </summary>
        public LoginMessageSettingsControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates the labels being set.
            this.LocalizeControls();
        }

        /// <summary>
        /// Localizes the controls.
        /// </summary>
        private void LocalizeControls()
        {
            this.labelControlLoginMessage.Text = CloudAdminCommon.Properties.Resources.StartupSyncSettings_LoginMessage;
            this.labelControlLoginMessageDate.Text = CloudAdminCommon.Properties.Resources.StartupSyncSettings_LoginMessageDate;
            this.labelControlLoginMessageTitle.Text = CloudAdminCommon.Properties.Resources.StartupSyncSettings_LoginMessageTitle;
            this.labelControlLoginMessageText.Text = CloudAdminCommon.Properties.Resources.StartupSyncSettings_LoginMessageText;
            this.checkEditActivate.Text = CloudAdminCommon.Properties.Resources.StartupSyncSettings_LoginMessageActivate;
            this.labelControlMessageId.Text = CloudAdminCommon.Properties.Resources.StartupSyncSettings_MessageID;
            this.simpleButtonGenerateId.Text = CloudAdminCommon.Properties.Resources.StartupSyncSettings_GenerateMessageID;
        }

        /// <summary>
        /// Gets or Sets the properties.
        /// </summary>
        /// <value>
        /// The properties.
        /// </value>
        public object Properties
        {
            get
            {
                // Builds the result from the editors' current state on each read.
                this.ReadValues();
                return this.m_Properties;
            }

            set
            {
                if (value != null && value is DataObjects.LoginMessageSettings)
                {
                    // A clone keeps later edits in this control from reaching the caller's object.
                    this.m_OrgProperties = (DataObjects.LoginMessageSettings)((DataObjects.LoginMessageSettings)value).Clone();
                }
                else
                {
                    // Null or any other type loads default settings.
                    this.m_OrgProperties = new DataObjects.LoginMessageSettings();
                }

                this.SetValues(this.m_OrgProperties);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="LoginMessageSettingsControl"/> is readonly.
        /// </summary>
        /// <value>
        ///   <c>true</c> if readonly; otherwise, <c>false</c>.
        /// </value>
        public bool ReadOnly
        {
            set
            {
                this.m_ReadOnly = value;
                // Applies the new state to the editors at once.
                this.CustomizeControls();
            }
        } // ReadOnly

        /// <summary>
        /// Sets the values.
        /// </summary>
        /// <param name="props">The props.</param>
        private void SetValues(DataObjects.LoginMessageSettings props)
        {
            // Checked is set before the dates because changing it raises CheckedChanged, which
            // writes now and a day later; the loaded dates below then overwrite those defaults.
            this.checkEditActivate.Checked = props.Active;
            // MinValue and MaxValue stand for an open start or end, so the editor is left as it is
            // rather than showing those extremes.
            if (props.MessageStart != DateTime.MinValue)
            {
                this.dateEditLoginMessageFrom.DateTime = props.MessageStart;
            }
            if (props.MessageEnd != DateTime.MaxValue)
            {
                this.dateEditLoginMessageTo.DateTime = props.MessageEnd;
            }

            this.textEditLoginMessageTitle.Text = props.MessageTitle;
            this.memoEditLoginMessageText.Text = props.MessageText;
            this.textEditMessageId.Text = props.MessageId.ToString();
            this.CustomizeControls();
        } // SetValues

        /// <summary>
        /// Reads the values.
        /// </summary>
        private void ReadValues()
        {
            // Created once and reused, so every read of Properties returns the same instance with
            // its fields overwritten.
            if (this.m_Properties == null)
            {
                this.m_Properties = new DataObjects.LoginMessageSettings();
            }
            this.m_Properties.Active = this.checkEditActivate.Checked;
            // The disabled case writes the same MinValue and MaxValue that SetValues treats as an
            // open range.
            if (this.dateEditLoginMessageFrom.Enabled)
            {
                this.m_Properties.MessageStart = this.dateEditLoginMessageFrom.DateTime;
                this.m_Properties.MessageEnd = this.dateEditLoginMessageTo.DateTime;
            }
            else
            {
                this.m_Properties.MessageStart = DateTime.MinValue;
                this.m_Properties.MessageEnd = DateTime.MaxValue;
            }
            this.m_Properties.MessageText = this.memoEditLoginMessageText.Text;
            this.m_Properties.MessageTitle = this.textEditLoginMessageTitle.Text;
            // Throws FormatException unless the text parses as a GUID; the editor is read-only, so
            // only SetValues and the generate button fill it.
            this.m_Properties.MessageId = new Guid(this.textEditMessageId.Text);

            // Runs after every field has been copied; refreshes the editors' read-only state and
            // leaves the date editors as they are.
            this.CustomizeControls();
        } // ReadValues

        /// <summary>
        /// Customizes the controls.
        /// </summary>
        private void CustomizeControls()
        {
            this.checkEditActivate.Enabled = !this.m_ReadOnly;
            this.dateEditLoginMessageFrom.ReadOnly = this.m_ReadOnly && !this.checkEditActivate.Enabled;
            this.dateEditLoginMessageTo.ReadOnly = this.m_ReadOnly && !this.checkEditActivate.Enabled;
            this.textEditLoginMessageTitle.ReadOnly = this.m_ReadOnly && !this.checkEditActivate.Enabled;
            this.memoEditLoginMessageText.ReadOnly = this.m_ReadOnly && !this.checkEditActivate.Enabled;
        } // CustomizeControls

        /// <summary>
        /// Handles the Click event of the simpleButtonGenerateId control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void simpleButtonGenerateId_Click(object sender, EventArgs e)
        {
            this.textEditMessageId.Text = Guid.NewGuid().ToString();
        } // simpleButtonGenerateId_Click

        /// <summary>
        /// Handles the CheckedChanged event of the checkEditActivate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkEditActivate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditActivate.Checked)
            {
                // For example, checking at 10:00 sets the range from 10:00 today to 10:00
                // tomorrow.
                this.dateEditLoginMessageFrom.DateTime = DateTime.Now;
                this.dateEditLoginMessageTo.DateTime = DateTime.Now.AddDays(1);
            }
            else
            {
                this.dateEditLoginMessageFrom.EditValue = null;
                this.dateEditLoginMessageTo.EditValue = null;
            }
            this.CustomizeControls();
        } // checkEditActivate_CheckedChanged
    }
}
