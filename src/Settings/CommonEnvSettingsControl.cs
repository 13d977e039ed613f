/*
 * A settings page that shows a CommonEnvSettings object in DevExpress editors and builds a
 * settings object back from them. The host assigns Properties, which stores a copy (or a fresh
 * default) and pushes it into the editors through SetValues. Reading Properties runs ReadValues,
 * which copies the current editor contents into m_Properties and normalizes the password lengths.
 * The ReadOnly setter locks the editors, and the Get License button reads the values, saves them
 * through the host's save operator, and may restart the application.
 */
using System;
using System.Windows.Forms;
using CloudAdminAPI.Access;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;
using CloudAdminCommon.Helper;
using CloudAdminCommon.Properties;

namespace CloudAdminCommon.Settings
{
    /// <summary>
    /// Summary description for CommonEnvSettingsControl.
    /// </summary>
    public class CommonEnvSettingsControl : UserControl, IPropertiesControl, IPropertiesItemAccessSave
    {
        #region private Properties

        /// <summary>
        /// Object that ReadValues fills and the Properties getter returns. It is created on the
        /// first read and then reused, so every read updates and returns the same instance.
        /// </summary>
        private CommonEnvSettings m_Properties;
        /// <summary>
        /// Copy of the settings last assigned to Properties, used only to fill the editors. Nothing
        /// is ever read back from it.
        /// </summary>
        private CommonEnvSettings m_OrgProperties;

        /// <summary>
        /// Last value given to the ReadOnly setter. Only that setter uses it.
        /// </summary>
        private bool m_ReadOnly;
        /// <summary>
        /// Host callback used by the Get License button. It must be assigned before that button is
        /// clicked, because the click handler calls it directly.
        /// </summary>
        private ICustomPropertiesDialogSave m_SaveOperator;

        #endregion

        #region UI-Controls

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.TextEdit textEditPwdMaxLength;
        private DevExpress.XtraEditors.LabelControl labelPwdMaxLength;
        private DevExpress.XtraEditors.LabelControl labelPwdMinLength;
        private DevExpress.XtraEditors.LabelControl labelGeneratePasswords;
        private DevExpress.XtraEditors.TextEdit textEditPwdMinLength;
        private DevExpress.XtraEditors.LabelControl labelControlMisc;
        private DevExpress.XtraEditors.CheckEdit checkEditHideShowPassword;
        private DevExpress.XtraEditors.CheckEdit checkEditCsvShowRdp;
        private DevExpress.XtraEditors.LabelControl labelControlCsvExport;
        private DevExpress.XtraEditors.CheckEdit checkEditAllowSendingPwdToRdp;
        private DevExpress.XtraEditors.TextEdit textEditLicenseLocation;
        private DevExpress.XtraEditors.LabelControl labelControlLicense;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGetLicense;
        private DevExpress.XtraEditors.LabelControl labelControlLicenseLocation;
        private DevExpress.XtraEditors.CheckEdit checkEditCheckStartupLicense;
        private DevExpress.XtraEditors.CheckEdit checkEditMapProfileWithoutDomain;
        private DevExpress.XtraEditors.CheckEdit checkEditYubikey;

        #endregion

        public CommonEnvSettingsControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // This runs after InitializeComponent because the controls only exist from that point.
            // It replaces the designer's default captions with resource strings.
            LocalizeControls();
        }

        #region LocalizeControls

        private void LocalizeControls()
        {
            this.labelGeneratePasswords.Text = Resources.CommonEnvSettings_GeneratePasswords;
            this.labelPwdMinLength.Text = Resources.CommonEnvSettings_PwdMinLength;
            this.labelPwdMaxLength.Text = Resources.CommonEnvSettings_PwdMaxLength;
            this.labelControlMisc.Text = Resources.CommonEnvSettings_Miscellaneous;
            this.checkEditHideShowPassword.Text = Resources.CommonEnvSettings_HideShowPassword;
            this.labelControlCsvExport.Text = Resources.CommonEnvSettings_CsvExport;
            this.checkEditCsvShowRdp.Text = Resources.CommonEnvSettings_CsvShowRdp;
            this.checkEditAllowSendingPwdToRdp.Text = Resources.PermissionSettings_AllowSendingPwdToRdp;
            this.labelControlLicense.Text = Resources.CommonEnvSettings_LicenseTitle;
            this.labelControlLicenseLocation.Text = Resources.CommonEnvSettings_LicenseHttpLocation;
            this.simpleButtonGetLicense.Text = Resources.CommonEnvSettings_GetLicense;
            this.checkEditCheckStartupLicense.Text = Resources.CommonEnvSettings_AutoUpdateLicense;
            this.checkEditMapProfileWithoutDomain.Text = Resources.CommonEnvSettings_MapProfileWithoutDomain;
            this.checkEditYubikey.Text = Resources.CommonEnvSettings_SupportYubikey;
        }

        #endregion

        #region IPropertiesControl

        public object Properties
        {
            get
            {
                // Every read reparses the editors, so the result always reflects what is on screen
                // right now.
                ReadValues();
                return m_Properties;
            }
            set
            {
                // A null value, or any object of another type, resets the editors to a new default
                // CommonEnvSettings.
                if (value != null && value is CommonEnvSettings)
                {
                    // The incoming object is cloned, so later changes the caller makes to it do
                    // not reach the copy held here.
                    m_OrgProperties = (CommonEnvSettings)((CommonEnvSettings)value).Clone();
                }
                else
                {
                    m_OrgProperties = new CommonEnvSettings();
                }
                
                // This only fills the editors. m_Properties is not touched until the next
                // ReadValues call.
                SetValues(m_OrgProperties);
            }
        }

        public bool ReadOnly
        {
            // The setter disables labels and editors but never the section headers or the Get
            // License button. The two length boxes are set to ReadOnly, while every other input is
            // disabled.
            set
            {
                m_ReadOnly = value;
                this.textEditPwdMinLength.ReadOnly = m_ReadOnly;
                this.textEditPwdMaxLength.ReadOnly = m_ReadOnly;
                this.labelPwdMinLength.Enabled = !m_ReadOnly;
                this.labelPwdMaxLength.Enabled = !m_ReadOnly;
                this.checkEditHideShowPassword.Enabled = !m_ReadOnly;
                this.checkEditCsvShowRdp.Enabled = !m_ReadOnly;
                this.checkEditAllowSendingPwdToRdp.Enabled = !m_ReadOnly;
                this.labelControlLicenseLocation.Enabled = !m_ReadOnly;
                this.textEditLicenseLocation.Enabled = !m_ReadOnly;
                this.checkEditCheckStartupLicense.Enabled = !m_ReadOnly;
                this.checkEditMapProfileWithoutDomain.Enabled = !m_ReadOnly;
                this.checkEditYubikey.Enabled = !m_ReadOnly;
            }
        }

        #endregion

        #region IPropertiesItemAccessSave

        public ICustomPropertiesDialogSave SaveOperator
        {
            set
            {
                m_SaveOperator = value;
            }
        }

        #endregion

        #region SetValues, ReadValues

        private void SetValues(CommonEnvSettings props)
        {
            // Numbers are written as plain text, and ReadValues parses them back with
            // Convert.ToInt32.
            this.textEditPwdMinLength.Text = props.MinimumPwdLength.ToString();
            this.textEditPwdMaxLength.Text = props.MaximumPwdLength.ToString();
            this.checkEditHideShowPassword.Checked = props.HideOptionsToShowPwd;
            this.checkEditCsvShowRdp.Checked = props.ShowCsvRdp;
            this.checkEditAllowSendingPwdToRdp.Checked = props.AllowSendingPwdToRdp;
            // LicLocation is assigned unchanged to the text editor.
            this.textEditLicenseLocation.Text = props.LicLocation;
            this.checkEditCheckStartupLicense.Checked = props.AutoCheckLicense;
            this.checkEditMapProfileWithoutDomain.Checked = props.MapProfileWithoutDomain;
            this.checkEditYubikey.Checked = props.SupportYubikey;
        }

        private void ReadValues()
        {
            // m_Properties is created lazily, so later calls keep values from earlier reads
            // whenever a field fails to parse.
            if (m_Properties == null)
            {
                m_Properties = new CommonEnvSettings();
            }

            // Convert.ToInt32 throws on non-numeric or out-of-range text. Each catch silently
            // keeps the previous value, so one bad box does not stop the other fields from being
            // read.
            try
            {
                m_Properties.MinimumPwdLength = Convert.ToInt32(this.textEditPwdMinLength.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                m_Properties.MaximumPwdLength = Convert.ToInt32(this.textEditPwdMaxLength.Text);
            }
            catch (Exception)
            {
            }
            // A minimum of 0 is replaced by 10. For example, min "0" and max "5" becomes min 10,
            // and the next check then raises max to 10.
            if (m_Properties.MinimumPwdLength == 0)
            {
                m_Properties.MinimumPwdLength = 10;
            }
            // The maximum is raised rather than the minimum lowered, so the result always
            // satisfies min <= max. For example, min 12 and max 8 gives max 12.
            if (m_Properties.MinimumPwdLength > m_Properties.MaximumPwdLength)
            {
                m_Properties.MaximumPwdLength = m_Properties.MinimumPwdLength;
            }

            // The checkboxes and the license URL are copied without any validation.
            m_Properties.HideOptionsToShowPwd = this.checkEditHideShowPassword.Checked;
            m_Properties.ShowCsvRdp = this.checkEditCsvShowRdp.Checked;
            m_Properties.AllowSendingPwdToRdp = this.checkEditAllowSendingPwdToRdp.Checked;
            m_Properties.LicLocation = this.textEditLicenseLocation.Text;
            m_Properties.AutoCheckLicense = this.checkEditCheckStartupLicense.Checked;
            m_Properties.MapProfileWithoutDomain = this.checkEditMapProfileWithoutDomain.Checked;
            m_Properties.SupportYubikey = this.checkEditYubikey.Checked;
        }

        #endregion

        #region EventHandlers

        private void simpleButtonGetLicense_Click(object sender, EventArgs e)
        {
            // Values are read first, so the save and the license check below both see the URL and
            // flags currently on screen.
            ReadValues();
            // The settings are saved before the license check, so the stored configuration already
            // holds the URL the check uses.
            m_SaveOperator.Save(false, true);

            // The check receives the freshly read m_Properties. A true result triggers an
            // application restart through the desktop interface.
            if (LicenseHelper.CheckForAutoLicenseUpdate(m_Properties, true))
            {
                DesktopAccessor.DesktopInterface.RestartApp();
            }
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose. The base class then
            // handles the child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.checkEditMapProfileWithoutDomain = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCheckStartupLicense = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlLicenseLocation = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonGetLicense = new DevExpress.XtraEditors.SimpleButton();
            this.textEditLicenseLocation = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLicense = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAllowSendingPwdToRdp = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCsvShowRdp = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlCsvExport = new DevExpress.XtraEditors.LabelControl();
            this.checkEditHideShowPassword = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlMisc = new DevExpress.XtraEditors.LabelControl();
            this.textEditPwdMinLength = new DevExpress.XtraEditors.TextEdit();
            this.textEditPwdMaxLength = new DevExpress.XtraEditors.TextEdit();
            this.labelPwdMaxLength = new DevExpress.XtraEditors.LabelControl();
            this.labelPwdMinLength = new DevExpress.XtraEditors.LabelControl();
            this.labelGeneratePasswords = new DevExpress.XtraEditors.LabelControl();
            this.checkEditYubikey = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMapProfileWithoutDomain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckStartupLicense.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLicenseLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowSendingPwdToRdp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCsvShowRdp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHideShowPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwdMinLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwdMaxLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditYubikey.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 76.23F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 28.77F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 24F)});
            this.tablePanel1.Controls.Add(this.checkEditYubikey);
            this.tablePanel1.Controls.Add(this.checkEditMapProfileWithoutDomain);
            this.tablePanel1.Controls.Add(this.checkEditCheckStartupLicense);
            this.tablePanel1.Controls.Add(this.labelControlLicenseLocation);
            this.tablePanel1.Controls.Add(this.simpleButtonGetLicense);
            this.tablePanel1.Controls.Add(this.textEditLicenseLocation);
            this.tablePanel1.Controls.Add(this.labelControlLicense);
            this.tablePanel1.Controls.Add(this.checkEditAllowSendingPwdToRdp);
            this.tablePanel1.Controls.Add(this.checkEditCsvShowRdp);
            this.tablePanel1.Controls.Add(this.labelControlCsvExport);
            this.tablePanel1.Controls.Add(this.checkEditHideShowPassword);
            this.tablePanel1.Controls.Add(this.labelControlMisc);
            this.tablePanel1.Controls.Add(this.textEditPwdMinLength);
            this.tablePanel1.Controls.Add(this.textEditPwdMaxLength);
            this.tablePanel1.Controls.Add(this.labelPwdMaxLength);
            this.tablePanel1.Controls.Add(this.labelPwdMinLength);
            this.tablePanel1.Controls.Add(this.labelGeneratePasswords);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(574, 429);
            this.tablePanel1.TabIndex = 0;
            // 
            // checkEditMapProfileWithoutDomain
            // 
            this.tablePanel1.SetColumn(this.checkEditMapProfileWithoutDomain, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditMapProfileWithoutDomain, 2);
            this.checkEditMapProfileWithoutDomain.Location = new System.Drawing.Point(27, 284);
            this.checkEditMapProfileWithoutDomain.Name = "checkEditMapProfileWithoutDomain";
            this.checkEditMapProfileWithoutDomain.Properties.Caption = "Map user profile for all logins to local computer without domain";
            this.tablePanel1.SetRow(this.checkEditMapProfileWithoutDomain, 10);
            this.checkEditMapProfileWithoutDomain.Size = new System.Drawing.Size(520, 20);
            this.checkEditMapProfileWithoutDomain.TabIndex = 24;
            // 
            // checkEditCheckStartupLicense
            // 
            this.tablePanel1.SetColumn(this.checkEditCheckStartupLicense, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditCheckStartupLicense, 2);
            this.checkEditCheckStartupLicense.Location = new System.Drawing.Point(27, 88);
            this.checkEditCheckStartupLicense.Name = "checkEditCheckStartupLicense";
            this.checkEditCheckStartupLicense.Properties.Caption = "Check for new licnese at start of application";
            this.tablePanel1.SetRow(this.checkEditCheckStartupLicense, 3);
            this.checkEditCheckStartupLicense.Size = new System.Drawing.Size(520, 20);
            this.checkEditCheckStartupLicense.TabIndex = 23;
            // 
            // labelControlLicenseLocation
            // 
            this.tablePanel1.SetColumn(this.labelControlLicenseLocation, 1);
            this.tablePanel1.SetColumnSpan(this.labelControlLicenseLocation, 2);
            this.labelControlLicenseLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlLicenseLocation.Location = new System.Drawing.Point(27, 36);
            this.labelControlLicenseLocation.Name = "labelControlLicenseLocation";
            this.tablePanel1.SetRow(this.labelControlLicenseLocation, 1);
            this.labelControlLicenseLocation.Size = new System.Drawing.Size(520, 20);
            this.labelControlLicenseLocation.TabIndex = 22;
            this.labelControlLicenseLocation.Text = "HTTP-Url for downloading License";
            // 
            // simpleButtonGetLicense
            // 
            this.tablePanel1.SetColumn(this.simpleButtonGetLicense, 2);
            this.simpleButtonGetLicense.Location = new System.Drawing.Point(409, 62);
            this.simpleButtonGetLicense.Name = "simpleButtonGetLicense";
            this.tablePanel1.SetRow(this.simpleButtonGetLicense, 2);
            this.simpleButtonGetLicense.Size = new System.Drawing.Size(138, 20);
            this.simpleButtonGetLicense.TabIndex = 21;
            this.simpleButtonGetLicense.Text = "Get License";
            this.simpleButtonGetLicense.Click += new System.EventHandler(this.simpleButtonGetLicense_Click);
            // 
            // textEditLicenseLocation
            // 
            this.tablePanel1.SetColumn(this.textEditLicenseLocation, 1);
            this.textEditLicenseLocation.Location = new System.Drawing.Point(27, 62);
            this.textEditLicenseLocation.Name = "textEditLicenseLocation";
            this.tablePanel1.SetRow(this.textEditLicenseLocation, 2);
            this.textEditLicenseLocation.Size = new System.Drawing.Size(376, 20);
            this.textEditLicenseLocation.TabIndex = 20;
            // 
            // labelControlLicense
            // 
            this.labelControlLicense.Appearance.FontSizeDelta = 1;
            this.labelControlLicense.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControlLicense.Appearance.Options.UseFont = true;
            this.labelControlLicense.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelControlLicense, 0);
            this.tablePanel1.SetColumnSpan(this.labelControlLicense, 3);
            this.labelControlLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlLicense.Location = new System.Drawing.Point(3, 3);
            this.labelControlLicense.Name = "labelControlLicense";
            this.tablePanel1.SetRow(this.labelControlLicense, 0);
            this.labelControlLicense.Size = new System.Drawing.Size(544, 27);
            this.labelControlLicense.TabIndex = 18;
            this.labelControlLicense.Text = "License";
            // 
            // checkEditAllowSendingPwdToRdp
            // 
            this.tablePanel1.SetColumn(this.checkEditAllowSendingPwdToRdp, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditAllowSendingPwdToRdp, 2);
            this.checkEditAllowSendingPwdToRdp.Location = new System.Drawing.Point(27, 258);
            this.checkEditAllowSendingPwdToRdp.Name = "checkEditAllowSendingPwdToRdp";
            this.checkEditAllowSendingPwdToRdp.Properties.Caption = "Allow sending passwords to remote connection (RDP - Login Prompt)";
            this.tablePanel1.SetRow(this.checkEditAllowSendingPwdToRdp, 9);
            this.checkEditAllowSendingPwdToRdp.Size = new System.Drawing.Size(520, 20);
            this.checkEditAllowSendingPwdToRdp.TabIndex = 17;
            // 
            // checkEditCsvShowRdp
            // 
            this.tablePanel1.SetColumn(this.checkEditCsvShowRdp, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditCsvShowRdp, 2);
            this.checkEditCsvShowRdp.Location = new System.Drawing.Point(27, 369);
            this.checkEditCsvShowRdp.Name = "checkEditCsvShowRdp";
            this.checkEditCsvShowRdp.Properties.Caption = "Show RDP properties in column list";
            this.tablePanel1.SetRow(this.checkEditCsvShowRdp, 13);
            this.checkEditCsvShowRdp.Size = new System.Drawing.Size(520, 20);
            this.checkEditCsvShowRdp.TabIndex = 14;
            // 
            // labelControlCsvExport
            // 
            this.labelControlCsvExport.Appearance.FontSizeDelta = 1;
            this.labelControlCsvExport.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControlCsvExport.Appearance.Options.UseFont = true;
            this.labelControlCsvExport.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelControlCsvExport, 0);
            this.tablePanel1.SetColumnSpan(this.labelControlCsvExport, 3);
            this.labelControlCsvExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlCsvExport.Location = new System.Drawing.Point(3, 336);
            this.labelControlCsvExport.Name = "labelControlCsvExport";
            this.tablePanel1.SetRow(this.labelControlCsvExport, 12);
            this.labelControlCsvExport.Size = new System.Drawing.Size(544, 27);
            this.labelControlCsvExport.TabIndex = 13;
            this.labelControlCsvExport.Text = "Csv-Export";
            // 
            // checkEditHideShowPassword
            // 
            this.tablePanel1.SetColumn(this.checkEditHideShowPassword, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditHideShowPassword, 2);
            this.checkEditHideShowPassword.Location = new System.Drawing.Point(27, 232);
            this.checkEditHideShowPassword.Name = "checkEditHideShowPassword";
            this.checkEditHideShowPassword.Properties.Caption = "Hide options to show or copy credential passwords";
            this.tablePanel1.SetRow(this.checkEditHideShowPassword, 8);
            this.checkEditHideShowPassword.Size = new System.Drawing.Size(520, 20);
            this.checkEditHideShowPassword.TabIndex = 12;
            // 
            // labelControlMisc
            // 
            this.labelControlMisc.Appearance.FontSizeDelta = 1;
            this.labelControlMisc.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControlMisc.Appearance.Options.UseFont = true;
            this.labelControlMisc.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelControlMisc, 0);
            this.tablePanel1.SetColumnSpan(this.labelControlMisc, 3);
            this.labelControlMisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlMisc.Location = new System.Drawing.Point(3, 199);
            this.labelControlMisc.Name = "labelControlMisc";
            this.tablePanel1.SetRow(this.labelControlMisc, 7);
            this.labelControlMisc.Size = new System.Drawing.Size(544, 27);
            this.labelControlMisc.TabIndex = 6;
            this.labelControlMisc.Text = "Sonstiges";
            // 
            // textEditPwdMinLength
            // 
            this.tablePanel1.SetColumn(this.textEditPwdMinLength, 2);
            this.textEditPwdMinLength.Location = new System.Drawing.Point(409, 147);
            this.textEditPwdMinLength.Name = "textEditPwdMinLength";
            this.textEditPwdMinLength.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditPwdMinLength.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditPwdMinLength.Properties.MaskSettings.Set("valueAfterDelete", DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.ZeroThenNull);
            this.textEditPwdMinLength.Properties.MaskSettings.Set("valueType", typeof(int));
            this.textEditPwdMinLength.Properties.MaskSettings.Set("mask", "d");
            this.tablePanel1.SetRow(this.textEditPwdMinLength, 5);
            this.textEditPwdMinLength.Size = new System.Drawing.Size(138, 20);
            this.textEditPwdMinLength.TabIndex = 5;
            // 
            // textEditPwdMaxLength
            // 
            this.tablePanel1.SetColumn(this.textEditPwdMaxLength, 2);
            this.textEditPwdMaxLength.Location = new System.Drawing.Point(409, 173);
            this.textEditPwdMaxLength.Name = "textEditPwdMaxLength";
            this.textEditPwdMaxLength.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditPwdMaxLength.Properties.MaskSettings.Set("mask", "d");
            this.textEditPwdMaxLength.Properties.MaskSettings.Set("hideInsignificantZeros", null);
            this.textEditPwdMaxLength.Properties.MaskSettings.Set("valueAfterDelete", DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.ZeroThenNull);
            this.textEditPwdMaxLength.Properties.MaskSettings.Set("valueType", typeof(int));
            this.tablePanel1.SetRow(this.textEditPwdMaxLength, 6);
            this.textEditPwdMaxLength.Size = new System.Drawing.Size(138, 20);
            this.textEditPwdMaxLength.TabIndex = 4;
            // 
            // labelPwdMaxLength
            // 
            this.tablePanel1.SetColumn(this.labelPwdMaxLength, 1);
            this.labelPwdMaxLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPwdMaxLength.Location = new System.Drawing.Point(27, 173);
            this.labelPwdMaxLength.Name = "labelPwdMaxLength";
            this.tablePanel1.SetRow(this.labelPwdMaxLength, 6);
            this.labelPwdMaxLength.Size = new System.Drawing.Size(376, 20);
            this.labelPwdMaxLength.TabIndex = 3;
            this.labelPwdMaxLength.Text = "Maximum password length";
            // 
            // labelPwdMinLength
            // 
            this.tablePanel1.SetColumn(this.labelPwdMinLength, 1);
            this.labelPwdMinLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPwdMinLength.Location = new System.Drawing.Point(27, 147);
            this.labelPwdMinLength.Name = "labelPwdMinLength";
            this.tablePanel1.SetRow(this.labelPwdMinLength, 5);
            this.labelPwdMinLength.Size = new System.Drawing.Size(376, 20);
            this.labelPwdMinLength.TabIndex = 1;
            this.labelPwdMinLength.Text = "Minimum password length";
            // 
            // labelGeneratePasswords
            // 
            this.labelGeneratePasswords.Appearance.FontSizeDelta = 1;
            this.labelGeneratePasswords.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelGeneratePasswords.Appearance.Options.UseFont = true;
            this.labelGeneratePasswords.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelGeneratePasswords, 0);
            this.tablePanel1.SetColumnSpan(this.labelGeneratePasswords, 3);
            this.labelGeneratePasswords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGeneratePasswords.Location = new System.Drawing.Point(3, 114);
            this.labelGeneratePasswords.Name = "labelGeneratePasswords";
            this.tablePanel1.SetRow(this.labelGeneratePasswords, 4);
            this.labelGeneratePasswords.Size = new System.Drawing.Size(544, 27);
            this.labelGeneratePasswords.TabIndex = 0;
            this.labelGeneratePasswords.Text = "Generate passwords";
            // 
            // checkEditYubikey
            // 
            this.tablePanel1.SetColumn(this.checkEditYubikey, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditYubikey, 2);
            this.checkEditYubikey.Location = new System.Drawing.Point(27, 310);
            this.checkEditYubikey.Name = "checkEditYubikey";
            this.checkEditYubikey.Properties.Caption = "Support Smartcard-Logon via Yubikey";
            this.tablePanel1.SetRow(this.checkEditYubikey, 11);
            this.checkEditYubikey.Size = new System.Drawing.Size(520, 20);
            this.checkEditYubikey.TabIndex = 25;
            // 
            // CommonEnvSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CommonEnvSettingsControl";
            this.Size = new System.Drawing.Size(574, 429);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMapProfileWithoutDomain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckStartupLicense.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLicenseLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowSendingPwdToRdp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCsvShowRdp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHideShowPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwdMinLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwdMaxLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditYubikey.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
