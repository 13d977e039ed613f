/*
 * Lets the user view and edit two-factor authentication settings held in a TfaSettings object,
 * using DevExpress editors on a WinForms user control. The host assigns Properties, which copies
 * the values into the check boxes and the method combo box. Reading Properties copies the editors
 * back into a separate working instance. ReadOnly and the activate check box together decide which
 * editors are enabled. The current environment type hides some controls, and in a cloud
 * environment AfterSave also writes the activate state to the current user's extension.
 */
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.Access;
using CloudAdminCommon.Config;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Properties;
using CommonHelper;
using CommonUIHelper.KeyValue;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CloudAdminCommon.Settings
{
    /// <summary>
    /// Implementierung von IPropertiesControl und IPropertiesControlSave für die Steuerung der Konfigurationseinstellungen, die mit der Zwei-Faktor-Authentifizierung verbunden sind
    /// </summary>
    public class TfaSettingsControl : UserControl, IPropertiesControl, IPropertiesControlSave
    {
        /// <summary>
        /// Working instance that ReadValues fills on every Properties get; it is created on the
        /// first get and the same object is returned on later ones.
        /// </summary>
        private TfaSettings m_Properties;
        /// <summary>
        /// Clone of the object last assigned through Properties; it is only used to fill the
        /// editors.
        /// </summary>
        private TfaSettings m_OrgProperties;
        private bool m_ReadOnly;

        private IContainer components = null;
        private TablePanel tablePanel1;
        private CheckEdit checkEditSetNewUsers2FAFlag;
        private CheckEdit checkEditActivate2FA;
        private LabelControl labelControl2FALoginOptions;
        private SimpleButton simpleButtonReset2FA;
        private LabelControl labelControl2FAConnectOptions;
        private CheckEdit checkEditUseAuthenticatorForConnect;
        private CheckEdit checkEditActivate2FAForCredUsage;
        private ComboBoxEdit comboBoxEditAuthMethod;
        private LabelControl labelControlAuthMethod;

        /// <summary>
        /// Initialisierung des Standardkonstruktors
        /// </summary>
        public TfaSettingsControl()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since it writes to controls created there.
            LocalizeControls();            
        }

        private void LocalizeControls()
        {
            labelControl2FALoginOptions.Text = Resources.TfaSettings_LoginOptions;
            labelControl2FAConnectOptions.Text = Resources.TfaSettings_ConnectOptions;
            labelControlAuthMethod.Text = Resources.TfaSettings_AuthMethod;
            checkEditUseAuthenticatorForConnect.Text = Resources.TfaSettings_UseAuthenticatorForConnect;
            checkEditActivate2FA.Text = Resources.TfaSettings_Activate2FA;
            checkEditSetNewUsers2FAFlag.Text = Resources.TfaSettings_SetNewUser2FAFlag;
            checkEditActivate2FAForCredUsage.Text = Resources.TfaSettings_ActivateForCredUsage;

            // Cloud hides the new-users flag. Database hides the reset button and its whole table
            // row, which is row 4 in the designer layout. Any other environment type shows both.
            if (EnvironmentAccessor.CurrentEnvironment.EnvironmentType == EnvironmentTypes.Cloud)
                checkEditSetNewUsers2FAFlag.Visible = false;
            else if(EnvironmentAccessor.CurrentEnvironment.EnvironmentType == EnvironmentTypes.Database)
            {
                simpleButtonReset2FA.Visible = false;
                var rowIndex = this.tablePanel1.GetRow(simpleButtonReset2FA);
                if(rowIndex > 0)
                    this.tablePanel1.Rows[rowIndex].Visible = false;
            }

            // The integer keys of these two items must match the MethodType values, because
            // SetValues looks items up by key and ReadValues casts the key back to MethodType.
            comboBoxEditAuthMethod.Properties.Items.Clear();
            comboBoxEditAuthMethod.Properties.Items.Add(new KeyValueIntString((int)TfaSettings.MethodType.MicrosoftGoogle, "Microsoft/Google"));
            comboBoxEditAuthMethod.Properties.Items.Add(new KeyValueIntString((int)TfaSettings.MethodType.Okta, "Okta"));
        }

        #region IPropertiesControl member
        /// <summary>
        /// Gibt die aktuellen Eigenschaften aus den Eingabefeldern der Bearbeiten Steuerung zurück.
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
                // Null or any non-TfaSettings value falls back to a default TfaSettings, so
                // SetValues always gets an instance.
                m_OrgProperties = value != null && value is TfaSettings ? (TfaSettings)((TfaSettings)value).Clone() : new TfaSettings();
                SetValues(m_OrgProperties);
            }
        }

        /// <summary>
        /// Festlegen, ob der Dialog im ReadOnly-Modus dargestellt wird.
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

        #region Methods     

        /// <summary>
        /// Ordinary editors follow only ReadOnly, while the new-users flag and the method combo
        /// also need activation. For example, ReadOnly false and activate unchecked leaves both
        /// disabled.
        /// </summary>
        private void CustomizeControls()
        {
            checkEditActivate2FA.Enabled = !m_ReadOnly;
            checkEditSetNewUsers2FAFlag.Enabled = !m_ReadOnly && checkEditActivate2FA.Checked;
            checkEditUseAuthenticatorForConnect.Enabled = !m_ReadOnly;
            checkEditActivate2FAForCredUsage.Enabled = !m_ReadOnly;
            comboBoxEditAuthMethod.Enabled = !m_ReadOnly && checkEditActivate2FA.Checked;
        }        

        private void SetValues(TfaSettings props)
        {
            checkEditActivate2FA.Checked = props.Activate2FA;
            checkEditSetNewUsers2FAFlag.Checked = props.Set2FAForNewUsers;
            checkEditUseAuthenticatorForConnect.Checked = props.Use2FAForConnect;
            checkEditActivate2FAForCredUsage.Checked = props.ActivateForCredUsage;
            // Selects the combo item whose key equals the method's integer value.
            KeyValueComboHelper.SetComboEditIndexKeyString(comboBoxEditAuthMethod, (int)props.Method);
        }

        private void ReadValues()
        {
            if (m_Properties == null)
                m_Properties = new TfaSettings();

            m_Properties.Activate2FA = checkEditActivate2FA.Checked;
            m_Properties.Set2FAForNewUsers = checkEditSetNewUsers2FAFlag.Checked;
            m_Properties.Use2FAForConnect = checkEditUseAuthenticatorForConnect.Checked;
            m_Properties.ActivateForCredUsage = checkEditActivate2FAForCredUsage.Checked;
            // Expects SelectedItem to be one of the KeyValueIntString entries added in
            // LocalizeControls.
            m_Properties.Method = (TfaSettings.MethodType)((KeyValueIntString)comboBoxEditAuthMethod.SelectedItem).Key;
        }

        /// <summary>
        /// Runs on user clicks and whenever SetValues changes the activate box. It re-evaluates the
        /// enabled states.
        /// </summary>
        private void checkEditActivate2FA_CheckedChanged(object sender, EventArgs e)
        {
            CustomizeControls();
            // Clearing the new-users flag keeps a disabled box from carrying a checked state into
            // ReadValues.
            if (checkEditActivate2FA.Checked == false)
                checkEditSetNewUsers2FAFlag.Checked = false;
        }

        private void simpleButtonReset2FA_Click(object sender, EventArgs e)
        {
            // Acts at once on the current user, independent of any save. It sets Use2FA, clears
            // SecretKey, writes the extension back and sends it through User2FAUpdate, then
            // confirms with a message box.
            var user = DataAccessor.User;
            var userExtension = user.Extension;
            userExtension.Use2FA = true;
            userExtension.SecretKey = null;
            user.Extension = userExtension;
            DataAccessor.User2FAUpdate(user);
            XtraMessageBox.Show(this, Resources.Tfa_ResetSuccessful, $"{ApplicationNames.RRDTitle}", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        #endregion

        #region IPropertiesControlSave member

        /// <summary>
        /// Dient dazu etwaige Post-Actions, welche gegebenenfalls von einem T nicht updatebaren Typ abhängen, später vornehmen zu können.
        /// </summary>
        public void AfterSave()
        {
            // Only cloud environments store the activate state per user. The check box itself is
            // read, not m_Properties.
            if (EnvironmentAccessor.CurrentEnvironment.EnvironmentType == EnvironmentTypes.Cloud)
            {
                //2FA-Zustand auf Benutzerebene setzen
                var user = DataAccessor.User;
                var userExtension = user.Extension;
                userExtension.Use2FA = checkEditActivate2FA.Checked;
                user.Extension = userExtension;
                DataAccessor.User2FAUpdate(user);
            }            
        }

        #endregion

        #region Designer

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose rather than from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout on a five-column, nine-row table panel. Login options use rows 0–4, with
        /// the reset button in row 4, and connect options use rows 5–7.
        /// </summary>
        private void InitializeComponent()
        {
            this.tablePanel1 = new TablePanel();
            this.comboBoxEditAuthMethod = new ComboBoxEdit();
            this.labelControlAuthMethod = new LabelControl();
            this.checkEditActivate2FAForCredUsage = new CheckEdit();
            this.checkEditUseAuthenticatorForConnect = new CheckEdit();
            this.labelControl2FAConnectOptions = new LabelControl();
            this.simpleButtonReset2FA = new SimpleButton();
            this.checkEditSetNewUsers2FAFlag = new CheckEdit();
            this.checkEditActivate2FA = new CheckEdit();
            this.labelControl2FALoginOptions = new LabelControl();
            ((ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((ISupportInitialize)(this.comboBoxEditAuthMethod.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditActivate2FAForCredUsage.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditUseAuthenticatorForConnect.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditSetNewUsers2FAFlag.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditActivate2FA.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(TablePanelEntityStyle.Absolute, 24F),
            new TablePanelColumn(TablePanelEntityStyle.Absolute, 20F),
            new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
            new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
            new TablePanelColumn(TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.comboBoxEditAuthMethod);
            this.tablePanel1.Controls.Add(this.labelControlAuthMethod);
            this.tablePanel1.Controls.Add(this.checkEditActivate2FAForCredUsage);
            this.tablePanel1.Controls.Add(this.checkEditUseAuthenticatorForConnect);
            this.tablePanel1.Controls.Add(this.labelControl2FAConnectOptions);
            this.tablePanel1.Controls.Add(this.simpleButtonReset2FA);
            this.tablePanel1.Controls.Add(this.checkEditSetNewUsers2FAFlag);
            this.tablePanel1.Controls.Add(this.checkEditActivate2FA);
            this.tablePanel1.Controls.Add(this.labelControl2FALoginOptions);
            this.tablePanel1.Dock = DockStyle.Fill;
            this.tablePanel1.Location = new Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(TablePanelEntityStyle.Absolute, 33F),
            new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(TablePanelEntityStyle.Absolute, 33F),
            new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new Size(513, 412);
            this.tablePanel1.TabIndex = 1;
            // 
            // comboBoxEditAuthMethod
            // 
            this.tablePanel1.SetColumn(this.comboBoxEditAuthMethod, 3);
            this.comboBoxEditAuthMethod.Location = new Point(270, 62);
            this.comboBoxEditAuthMethod.Name = "comboBoxEditAuthMethod";
            this.comboBoxEditAuthMethod.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxEditAuthMethod.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.tablePanel1.SetRow(this.comboBoxEditAuthMethod, 2);
            this.comboBoxEditAuthMethod.Size = new Size(217, 20);
            this.comboBoxEditAuthMethod.TabIndex = 27;
            // 
            // labelControlAuthMethod
            // 
            this.tablePanel1.SetColumn(this.labelControlAuthMethod, 2);
            this.labelControlAuthMethod.Location = new Point(47, 65);
            this.labelControlAuthMethod.Name = "labelControlAuthMethod";
            this.tablePanel1.SetRow(this.labelControlAuthMethod, 2);
            this.labelControlAuthMethod.Size = new Size(106, 13);
            this.labelControlAuthMethod.TabIndex = 26;
            this.labelControlAuthMethod.Text = "Authenticator-Method";
            // 
            // checkEditActivate2FAForCredUsage
            // 
            this.tablePanel1.SetColumn(this.checkEditActivate2FAForCredUsage, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditActivate2FAForCredUsage, 3);
            this.checkEditActivate2FAForCredUsage.Location = new Point(27, 199);
            this.checkEditActivate2FAForCredUsage.Name = "checkEditActivate2FAForCredUsage";
            this.checkEditActivate2FAForCredUsage.Properties.Caption = "Activate 2FA for credentials usage on connect";
            this.tablePanel1.SetRow(this.checkEditActivate2FAForCredUsage, 7);
            this.checkEditActivate2FAForCredUsage.Size = new Size(460, 20);
            this.checkEditActivate2FAForCredUsage.TabIndex = 25;
            // 
            // checkEditUseAuthenticatorForConnect
            // 
            this.tablePanel1.SetColumn(this.checkEditUseAuthenticatorForConnect, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditUseAuthenticatorForConnect, 3);
            this.checkEditUseAuthenticatorForConnect.Location = new Point(27, 173);
            this.checkEditUseAuthenticatorForConnect.Name = "checkEditUseAuthenticatorForConnect";
            this.checkEditUseAuthenticatorForConnect.Properties.Caption = "Always use Authenticator app before connecting";
            this.tablePanel1.SetRow(this.checkEditUseAuthenticatorForConnect, 6);
            this.checkEditUseAuthenticatorForConnect.Size = new Size(460, 20);
            this.checkEditUseAuthenticatorForConnect.TabIndex = 24;
            // 
            // labelControl2FAConnectOptions
            // 
            this.labelControl2FAConnectOptions.Appearance.FontSizeDelta = 1;
            this.labelControl2FAConnectOptions.Appearance.ForeColor = SystemColors.HotTrack;
            this.labelControl2FAConnectOptions.Appearance.Options.UseFont = true;
            this.labelControl2FAConnectOptions.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelControl2FAConnectOptions, 0);
            this.tablePanel1.SetColumnSpan(this.labelControl2FAConnectOptions, 4);
            this.labelControl2FAConnectOptions.Dock = DockStyle.Fill;
            this.labelControl2FAConnectOptions.Location = new Point(3, 140);
            this.labelControl2FAConnectOptions.Name = "labelControl2FAConnectOptions";
            this.tablePanel1.SetRow(this.labelControl2FAConnectOptions, 5);
            this.labelControl2FAConnectOptions.Size = new Size(484, 27);
            this.labelControl2FAConnectOptions.TabIndex = 13;
            this.labelControl2FAConnectOptions.Text = "Connect-Options";
            // 
            // simpleButtonReset2FA
            // 
            this.tablePanel1.SetColumn(this.simpleButtonReset2FA, 1);
            this.tablePanel1.SetColumnSpan(this.simpleButtonReset2FA, 2);
            this.simpleButtonReset2FA.Dock = DockStyle.Left;
            this.simpleButtonReset2FA.Location = new Point(27, 114);
            this.simpleButtonReset2FA.Name = "simpleButtonReset2FA";
            this.tablePanel1.SetRow(this.simpleButtonReset2FA, 4);
            this.simpleButtonReset2FA.Size = new Size(181, 20);
            this.simpleButtonReset2FA.TabIndex = 12;
            this.simpleButtonReset2FA.Text = "Reset 2FA";
            this.simpleButtonReset2FA.Click += new EventHandler(this.simpleButtonReset2FA_Click);
            // 
            // checkEditSetNewUsers2FAFlag
            // 
            this.tablePanel1.SetColumn(this.checkEditSetNewUsers2FAFlag, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditSetNewUsers2FAFlag, 3);
            this.checkEditSetNewUsers2FAFlag.Location = new Point(27, 88);
            this.checkEditSetNewUsers2FAFlag.Name = "checkEditSetNewUsers2FAFlag";
            this.checkEditSetNewUsers2FAFlag.Properties.Caption = "Set 2FA for new users";
            this.tablePanel1.SetRow(this.checkEditSetNewUsers2FAFlag, 3);
            this.checkEditSetNewUsers2FAFlag.Size = new Size(460, 20);
            this.checkEditSetNewUsers2FAFlag.TabIndex = 11;
            // 
            // checkEditActivate2FA
            // 
            this.tablePanel1.SetColumn(this.checkEditActivate2FA, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditActivate2FA, 3);
            this.checkEditActivate2FA.Location = new Point(27, 36);
            this.checkEditActivate2FA.Name = "checkEditActivate2FA";
            this.checkEditActivate2FA.Properties.Caption = "Activate 2FA";
            this.tablePanel1.SetRow(this.checkEditActivate2FA, 1);
            this.checkEditActivate2FA.Size = new Size(460, 20);
            this.checkEditActivate2FA.TabIndex = 10;
            this.checkEditActivate2FA.CheckedChanged += new EventHandler(this.checkEditActivate2FA_CheckedChanged);
            // 
            // labelControl2FALoginOptions
            // 
            this.labelControl2FALoginOptions.Appearance.FontSizeDelta = 1;
            this.labelControl2FALoginOptions.Appearance.ForeColor = SystemColors.HotTrack;
            this.labelControl2FALoginOptions.Appearance.Options.UseFont = true;
            this.labelControl2FALoginOptions.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelControl2FALoginOptions, 0);
            this.tablePanel1.SetColumnSpan(this.labelControl2FALoginOptions, 4);
            this.labelControl2FALoginOptions.Dock = DockStyle.Fill;
            this.labelControl2FALoginOptions.Location = new Point(3, 3);
            this.labelControl2FALoginOptions.Name = "labelControl2FALoginOptions";
            this.tablePanel1.SetRow(this.labelControl2FALoginOptions, 0);
            this.labelControl2FALoginOptions.Size = new Size(484, 27);
            this.labelControl2FALoginOptions.TabIndex = 9;
            this.labelControl2FALoginOptions.Text = "Login - Two-Factor-Authentication";
            // 
            // TfaSettingsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "TfaSettingsControl";
            this.Size = new Size(513, 412);
            ((ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((ISupportInitialize)(this.comboBoxEditAuthMethod.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditActivate2FAForCredUsage.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditUseAuthenticatorForConnect.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditSetNewUsers2FAFlag.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditActivate2FA.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
