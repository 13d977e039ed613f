/*
 * Shows and edits an OktaSettings object through four DevExpress text editors and one check box,
 * acting as an IPropertiesControl. Setting Properties stores the result of Clone on the incoming
 * object, or a new OktaSettings, and SetValues pushes its values into the editors. Getting
 * Properties calls ReadValues, which pulls the editor values into a separate instance held in
 * m_Properties. The constructor must run InitializeComponent before LocalizeControls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using CommonUIHelper;
using CloudAdminAPI.Interfaces;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Settings
{
    public class OktaSettingsControl : System.Windows.Forms.UserControl, IPropertiesControl
    {
        /// <summary>
        /// Returned by the Properties getter. It is created on the first read and reused, so each
        /// later read overwrites the same object's five fields.
        /// </summary>
        private OktaSettings m_Properties;
        /// <summary>
        /// Holds the Clone of the value last assigned to Properties. Only SetValues reads it.
        /// </summary>
        private OktaSettings m_OrgProperties;
        private bool m_ReadOnly;

        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelControlClientId;
        private DevExpress.XtraEditors.LabelControl labelControlDomainUrl;
        private DevExpress.XtraEditors.LabelControl labelControlOktaDetails;
        private DevExpress.XtraEditors.TextEdit textEditRedirectUrl;
        private DevExpress.XtraEditors.TextEdit textEditClientSecret;
        private DevExpress.XtraEditors.LabelControl labelControlRedirectUrl;
        private DevExpress.XtraEditors.LabelControl labelControlClientSecret;
        private DevExpress.XtraEditors.TextEdit textEditClientId;
        private DevExpress.XtraEditors.TextEdit textEditDomainUrl;
        private DevExpress.XtraEditors.CheckEdit checkEditUseCodeExchange;

        public OktaSettingsControl()
        {
            // Creates the labels that LocalizeControls dereferences, so it must run first; the
            // resource texts then replace the designer's default captions.
            InitializeComponent();
            LocalizeControls();
        }

        private void LocalizeControls()
        {
            labelControlOktaDetails.Text = CloudAdminCommon.Properties.Resources.OktaSettings_Details;
            labelControlDomainUrl.Text = CloudAdminCommon.Properties.Resources.OktaSettings_DomainUrl;
            labelControlClientId.Text = CloudAdminCommon.Properties.Resources.OktaSettings_ClientId;
            labelControlClientSecret.Text = CloudAdminCommon.Properties.Resources.OktaSettings_ClientSecret;
            labelControlRedirectUrl.Text = CloudAdminCommon.Properties.Resources.OktaSettings_RedirectUrl;
            checkEditUseCodeExchange.Text = CloudAdminCommon.Properties.Resources.OktaSettings_UsePKCE;
        }

        #region IPropertiesControl Members
        public object Properties
        {
            get
            {
                // Runs on every read, so the caller also sees edits that have not been saved.
                // Members of OktaSettings outside the five written there are not taken from
                // m_OrgProperties.
                ReadValues();
                return m_Properties;
            }

            set
            {
                // A null value, or a value of another type, does not throw. It falls back to a new
                // OktaSettings, and the editors show that object's defaults.
                if (value != null && value is OktaSettings)
                {
                    m_OrgProperties = (OktaSettings)((OktaSettings)value).Clone();
                }
                else
                {
                    m_OrgProperties = new OktaSettings();
                }
                SetValues(m_OrgProperties);
            }
        }

        /// <summary>
        /// Write-only. The header label stays enabled, so only the input rows grey out.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                m_ReadOnly = value;
                textEditClientId.Enabled = !m_ReadOnly;
                textEditClientSecret.Enabled = !m_ReadOnly;
                textEditDomainUrl.Enabled = !m_ReadOnly;
                textEditRedirectUrl.Enabled = !m_ReadOnly;
                labelControlDomainUrl.Enabled = !m_ReadOnly;
                labelControlClientId.Enabled = !m_ReadOnly;
                labelControlClientSecret.Enabled = !m_ReadOnly;
                labelControlRedirectUrl.Enabled = !m_ReadOnly;
                checkEditUseCodeExchange.Enabled = !m_ReadOnly;
            }
        }

        private void SetValues(OktaSettings props)
        {
            textEditDomainUrl.Text = props.DomainUrl;
            textEditClientId.Text = props.ClientId;
            textEditClientSecret.Text = props.ClientSecret;
            textEditRedirectUrl.Text = props.RedirectUri;
            checkEditUseCodeExchange.Checked = props.UsePKCE;
        }

        private void ReadValues()
        {
            if (m_Properties == null)
            {
                m_Properties = new OktaSettings();
            }

            m_Properties.DomainUrl = textEditDomainUrl.Text;
            m_Properties.ClientId = textEditClientId.Text;
            m_Properties.ClientSecret = textEditClientSecret.Text;
            m_Properties.RedirectUri = textEditRedirectUrl.Text;
            m_Properties.UsePKCE = checkEditUseCodeExchange.Checked;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent does not assign components, so this branch is skipped and
            // base.Dispose releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout has 24px margin columns and two relative columns in a 32.23:72.77 ratio. At
        /// the 584px width, 536px remain, giving about 165px to labels (x 27, width 159) and 371px
        /// to editors (x 192, width 365). Tab order runs domain, client ID, secret, redirect, check
        /// box, while the rows run domain, redirect, client ID, secret, check box.
        /// </summary>
        private void InitializeComponent()
        {
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.textEditRedirectUrl = new DevExpress.XtraEditors.TextEdit();
            this.textEditClientSecret = new DevExpress.XtraEditors.TextEdit();
            this.labelControlRedirectUrl = new DevExpress.XtraEditors.LabelControl();
            this.labelControlClientSecret = new DevExpress.XtraEditors.LabelControl();
            this.textEditClientId = new DevExpress.XtraEditors.TextEdit();
            this.textEditDomainUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControlClientId = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDomainUrl = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOktaDetails = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUseCodeExchange = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRedirectUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientSecret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDomainUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCodeExchange.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 32.23F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 72.77F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.checkEditUseCodeExchange);
            this.tablePanel1.Controls.Add(this.textEditRedirectUrl);
            this.tablePanel1.Controls.Add(this.textEditClientSecret);
            this.tablePanel1.Controls.Add(this.labelControlRedirectUrl);
            this.tablePanel1.Controls.Add(this.labelControlClientSecret);
            this.tablePanel1.Controls.Add(this.textEditClientId);
            this.tablePanel1.Controls.Add(this.textEditDomainUrl);
            this.tablePanel1.Controls.Add(this.labelControlClientId);
            this.tablePanel1.Controls.Add(this.labelControlDomainUrl);
            this.tablePanel1.Controls.Add(this.labelControlOktaDetails);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Auto, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(584, 368);
            this.tablePanel1.TabIndex = 1;
            // 
            // textEditRedirectUrl
            // 
            this.tablePanel1.SetColumn(this.textEditRedirectUrl, 2);
            this.textEditRedirectUrl.Location = new System.Drawing.Point(192, 62);
            this.textEditRedirectUrl.Name = "textEditRedirectUrl";
            this.tablePanel1.SetRow(this.textEditRedirectUrl, 2);
            this.textEditRedirectUrl.Size = new System.Drawing.Size(365, 20);
            this.textEditRedirectUrl.TabIndex = 9;
            // 
            // textEditClientSecret
            // 
            this.tablePanel1.SetColumn(this.textEditClientSecret, 2);
            this.textEditClientSecret.Location = new System.Drawing.Point(192, 114);
            this.textEditClientSecret.Name = "textEditClientSecret";
            this.tablePanel1.SetRow(this.textEditClientSecret, 4);
            this.textEditClientSecret.Size = new System.Drawing.Size(365, 20);
            this.textEditClientSecret.TabIndex = 8;
            // 
            // labelControlRedirectUrl
            // 
            this.tablePanel1.SetColumn(this.labelControlRedirectUrl, 1);
            this.labelControlRedirectUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlRedirectUrl.Location = new System.Drawing.Point(27, 62);
            this.labelControlRedirectUrl.Name = "labelControlRedirectUrl";
            this.tablePanel1.SetRow(this.labelControlRedirectUrl, 2);
            this.labelControlRedirectUrl.Size = new System.Drawing.Size(159, 20);
            this.labelControlRedirectUrl.TabIndex = 7;
            this.labelControlRedirectUrl.Text = "Redirect-Url:";
            // 
            // labelControlClientSecret
            // 
            this.tablePanel1.SetColumn(this.labelControlClientSecret, 1);
            this.labelControlClientSecret.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlClientSecret.Location = new System.Drawing.Point(27, 114);
            this.labelControlClientSecret.Name = "labelControlClientSecret";
            this.tablePanel1.SetRow(this.labelControlClientSecret, 4);
            this.labelControlClientSecret.Size = new System.Drawing.Size(159, 20);
            this.labelControlClientSecret.TabIndex = 6;
            this.labelControlClientSecret.Text = "Client-Secret:";
            // 
            // textEditClientId
            // 
            this.tablePanel1.SetColumn(this.textEditClientId, 2);
            this.textEditClientId.Location = new System.Drawing.Point(192, 88);
            this.textEditClientId.Name = "textEditClientId";
            this.tablePanel1.SetRow(this.textEditClientId, 3);
            this.textEditClientId.Size = new System.Drawing.Size(365, 20);
            this.textEditClientId.TabIndex = 5;
            // 
            // textEditDomainUrl
            // 
            this.tablePanel1.SetColumn(this.textEditDomainUrl, 2);
            this.textEditDomainUrl.Location = new System.Drawing.Point(192, 36);
            this.textEditDomainUrl.Name = "textEditDomainUrl";
            this.tablePanel1.SetRow(this.textEditDomainUrl, 1);
            this.textEditDomainUrl.Size = new System.Drawing.Size(365, 20);
            this.textEditDomainUrl.TabIndex = 4;
            // 
            // labelControlClientId
            // 
            this.tablePanel1.SetColumn(this.labelControlClientId, 1);
            this.labelControlClientId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlClientId.Location = new System.Drawing.Point(27, 88);
            this.labelControlClientId.Name = "labelControlClientId";
            this.tablePanel1.SetRow(this.labelControlClientId, 3);
            this.labelControlClientId.Size = new System.Drawing.Size(159, 20);
            this.labelControlClientId.TabIndex = 3;
            this.labelControlClientId.Text = "Client-ID:";
            // 
            // labelControlDomainUrl
            // 
            this.tablePanel1.SetColumn(this.labelControlDomainUrl, 1);
            this.labelControlDomainUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlDomainUrl.Location = new System.Drawing.Point(27, 36);
            this.labelControlDomainUrl.Name = "labelControlDomainUrl";
            this.tablePanel1.SetRow(this.labelControlDomainUrl, 1);
            this.labelControlDomainUrl.Size = new System.Drawing.Size(159, 20);
            this.labelControlDomainUrl.TabIndex = 1;
            this.labelControlDomainUrl.Text = "Domain-Url:";
            // 
            // labelControlOktaDetails
            // 
            this.labelControlOktaDetails.Appearance.FontSizeDelta = 1;
            this.labelControlOktaDetails.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControlOktaDetails.Appearance.Options.UseFont = true;
            this.labelControlOktaDetails.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelControlOktaDetails, 0);
            this.tablePanel1.SetColumnSpan(this.labelControlOktaDetails, 3);
            this.labelControlOktaDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlOktaDetails.Location = new System.Drawing.Point(3, 3);
            this.labelControlOktaDetails.Name = "labelControlOktaDetails";
            this.tablePanel1.SetRow(this.labelControlOktaDetails, 0);
            this.labelControlOktaDetails.Size = new System.Drawing.Size(554, 27);
            this.labelControlOktaDetails.TabIndex = 0;
            this.labelControlOktaDetails.Text = "Okta Details";
            // 
            // checkEditUseCodeExchange
            // 
            this.tablePanel1.SetColumn(this.checkEditUseCodeExchange, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditUseCodeExchange, 2);
            this.checkEditUseCodeExchange.Location = new System.Drawing.Point(27, 140);
            this.checkEditUseCodeExchange.Name = "checkEditUseCodeExchange";
            this.checkEditUseCodeExchange.Properties.Caption = "Proof Key for Code Exchange (PKCE)";
            this.tablePanel1.SetRow(this.checkEditUseCodeExchange, 5);
            this.checkEditUseCodeExchange.Size = new System.Drawing.Size(530, 20);
            this.checkEditUseCodeExchange.TabIndex = 10;
            // 
            // OktaSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "OktaSettingsControl";
            this.Size = new System.Drawing.Size(584, 368);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRedirectUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientSecret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDomainUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCodeExchange.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
