namespace CloudAdminCommon.Settings
{
    partial class ProfileSettingsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.checkEditDoNotImpersonate = new DevExpress.XtraEditors.CheckEdit();
            this.textEditProxyPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditProxyUser = new DevExpress.XtraEditors.TextEdit();
            this.textEditProxyUrl = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditTreeViewImageSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditUseProxy = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPassThroughAuthentication = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOpenMaximized = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCheckForUpdates = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAllowOnlyOnce = new DevExpress.XtraEditors.CheckEdit();
            this.labelProxyPassword = new DevExpress.XtraEditors.LabelControl();
            this.labelProxyUser = new DevExpress.XtraEditors.LabelControl();
            this.labelProxyUrl = new DevExpress.XtraEditors.LabelControl();
            this.labelProxySettings = new DevExpress.XtraEditors.LabelControl();
            this.labelLoginSettings = new DevExpress.XtraEditors.LabelControl();
            this.labelTreeViewImageSize = new DevExpress.XtraEditors.LabelControl();
            this.labelLanguage = new DevExpress.XtraEditors.LabelControl();
            this.labelApplicationSettings = new DevExpress.XtraEditors.LabelControl();
            this.checkEditDoNotReadTrustedDomains = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDoNotImpersonate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProxyPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProxyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProxyUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTreeViewImageSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseProxy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPassThroughAuthentication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenMaximized.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckForUpdates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowOnlyOnce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDoNotReadTrustedDomains.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 72.1F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 32.9F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.checkEditDoNotReadTrustedDomains);
            this.tablePanel1.Controls.Add(this.checkEditDoNotImpersonate);
            this.tablePanel1.Controls.Add(this.textEditProxyPassword);
            this.tablePanel1.Controls.Add(this.textEditProxyUser);
            this.tablePanel1.Controls.Add(this.textEditProxyUrl);
            this.tablePanel1.Controls.Add(this.comboBoxEditLanguage);
            this.tablePanel1.Controls.Add(this.comboBoxEditTreeViewImageSize);
            this.tablePanel1.Controls.Add(this.checkEditUseProxy);
            this.tablePanel1.Controls.Add(this.checkEditPassThroughAuthentication);
            this.tablePanel1.Controls.Add(this.checkEditOpenMaximized);
            this.tablePanel1.Controls.Add(this.checkEditCheckForUpdates);
            this.tablePanel1.Controls.Add(this.checkEditAllowOnlyOnce);
            this.tablePanel1.Controls.Add(this.labelProxyPassword);
            this.tablePanel1.Controls.Add(this.labelProxyUser);
            this.tablePanel1.Controls.Add(this.labelProxyUrl);
            this.tablePanel1.Controls.Add(this.labelProxySettings);
            this.tablePanel1.Controls.Add(this.labelLoginSettings);
            this.tablePanel1.Controls.Add(this.labelTreeViewImageSize);
            this.tablePanel1.Controls.Add(this.labelLanguage);
            this.tablePanel1.Controls.Add(this.labelApplicationSettings);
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
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(628, 460);
            this.tablePanel1.TabIndex = 0;
            // 
            // checkEditDoNotImpersonate
            // 
            this.tablePanel1.SetColumn(this.checkEditDoNotImpersonate, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditDoNotImpersonate, 2);
            this.checkEditDoNotImpersonate.Location = new System.Drawing.Point(27, 225);
            this.checkEditDoNotImpersonate.Name = "checkEditDoNotImpersonate";
            this.checkEditDoNotImpersonate.Properties.Caption = "Do not impersonate user (only database, e.g. for AZURE AD)";
            this.tablePanel1.SetRow(this.checkEditDoNotImpersonate, 8);
            this.checkEditDoNotImpersonate.Size = new System.Drawing.Size(574, 20);
            this.checkEditDoNotImpersonate.TabIndex = 18;
            // 
            // textEditProxyPassword
            // 
            this.tablePanel1.SetColumn(this.textEditProxyPassword, 2);
            this.textEditProxyPassword.Location = new System.Drawing.Point(425, 388);
            this.textEditProxyPassword.Name = "textEditProxyPassword";
            this.textEditProxyPassword.Properties.UseSystemPasswordChar = true;
            this.tablePanel1.SetRow(this.textEditProxyPassword, 14);
            this.textEditProxyPassword.Size = new System.Drawing.Size(176, 20);
            this.textEditProxyPassword.TabIndex = 17;
            // 
            // textEditProxyUser
            // 
            this.tablePanel1.SetColumn(this.textEditProxyUser, 2);
            this.textEditProxyUser.Location = new System.Drawing.Point(425, 362);
            this.textEditProxyUser.Name = "textEditProxyUser";
            this.tablePanel1.SetRow(this.textEditProxyUser, 13);
            this.textEditProxyUser.Size = new System.Drawing.Size(176, 20);
            this.textEditProxyUser.TabIndex = 15;
            // 
            // textEditProxyUrl
            // 
            this.tablePanel1.SetColumn(this.textEditProxyUrl, 2);
            this.textEditProxyUrl.Location = new System.Drawing.Point(425, 336);
            this.textEditProxyUrl.Name = "textEditProxyUrl";
            this.tablePanel1.SetRow(this.textEditProxyUrl, 12);
            this.textEditProxyUrl.Size = new System.Drawing.Size(176, 20);
            this.textEditProxyUrl.TabIndex = 13;
            // 
            // comboBoxEditLanguage
            // 
            this.tablePanel1.SetColumn(this.comboBoxEditLanguage, 2);
            this.comboBoxEditLanguage.Location = new System.Drawing.Point(425, 114);
            this.comboBoxEditLanguage.Name = "comboBoxEditLanguage";
            this.comboBoxEditLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tablePanel1.SetRow(this.comboBoxEditLanguage, 4);
            this.comboBoxEditLanguage.Size = new System.Drawing.Size(176, 20);
            this.comboBoxEditLanguage.TabIndex = 5;
            this.comboBoxEditLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLanguage_SelectedIndexChanged);
            // 
            // comboBoxEditTreeViewImageSize
            // 
            this.tablePanel1.SetColumn(this.comboBoxEditTreeViewImageSize, 2);
            this.comboBoxEditTreeViewImageSize.Location = new System.Drawing.Point(425, 140);
            this.comboBoxEditTreeViewImageSize.Name = "comboBoxEditTreeViewImageSize";
            this.comboBoxEditTreeViewImageSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTreeViewImageSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tablePanel1.SetRow(this.comboBoxEditTreeViewImageSize, 5);
            this.comboBoxEditTreeViewImageSize.Size = new System.Drawing.Size(176, 20);
            this.comboBoxEditTreeViewImageSize.TabIndex = 7;
            // 
            // checkEditUseProxy
            // 
            this.tablePanel1.SetColumn(this.checkEditUseProxy, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditUseProxy, 2);
            this.checkEditUseProxy.Location = new System.Drawing.Point(27, 310);
            this.checkEditUseProxy.Name = "checkEditUseProxy";
            this.checkEditUseProxy.Properties.Caption = "Use Proxy";
            this.tablePanel1.SetRow(this.checkEditUseProxy, 11);
            this.checkEditUseProxy.Size = new System.Drawing.Size(574, 20);
            this.checkEditUseProxy.TabIndex = 11;
            this.checkEditUseProxy.CheckedChanged += new System.EventHandler(this.checkEditUseProxy_CheckedChanged);
            // 
            // checkEditPassThroughAuthentication
            // 
            this.tablePanel1.SetColumn(this.checkEditPassThroughAuthentication, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditPassThroughAuthentication, 2);
            this.checkEditPassThroughAuthentication.Location = new System.Drawing.Point(27, 199);
            this.checkEditPassThroughAuthentication.Name = "checkEditPassThroughAuthentication";
            this.checkEditPassThroughAuthentication.Properties.Caption = "Pass through";
            this.tablePanel1.SetRow(this.checkEditPassThroughAuthentication, 7);
            this.checkEditPassThroughAuthentication.Size = new System.Drawing.Size(574, 20);
            this.checkEditPassThroughAuthentication.TabIndex = 9;
            // 
            // checkEditOpenMaximized
            // 
            this.tablePanel1.SetColumn(this.checkEditOpenMaximized, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditOpenMaximized, 2);
            this.checkEditOpenMaximized.Location = new System.Drawing.Point(27, 88);
            this.checkEditOpenMaximized.Name = "checkEditOpenMaximized";
            this.checkEditOpenMaximized.Properties.Caption = "Start main window always maximized";
            this.tablePanel1.SetRow(this.checkEditOpenMaximized, 3);
            this.checkEditOpenMaximized.Size = new System.Drawing.Size(574, 20);
            this.checkEditOpenMaximized.TabIndex = 3;
            // 
            // checkEditCheckForUpdates
            // 
            this.tablePanel1.SetColumn(this.checkEditCheckForUpdates, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditCheckForUpdates, 2);
            this.checkEditCheckForUpdates.Location = new System.Drawing.Point(27, 62);
            this.checkEditCheckForUpdates.Name = "checkEditCheckForUpdates";
            this.checkEditCheckForUpdates.Properties.Caption = "Check for Updates at program start";
            this.tablePanel1.SetRow(this.checkEditCheckForUpdates, 2);
            this.checkEditCheckForUpdates.Size = new System.Drawing.Size(574, 20);
            this.checkEditCheckForUpdates.TabIndex = 2;
            // 
            // checkEditAllowOnlyOnce
            // 
            this.tablePanel1.SetColumn(this.checkEditAllowOnlyOnce, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditAllowOnlyOnce, 2);
            this.checkEditAllowOnlyOnce.Location = new System.Drawing.Point(27, 36);
            this.checkEditAllowOnlyOnce.Name = "checkEditAllowOnlyOnce";
            this.checkEditAllowOnlyOnce.Properties.Caption = "Allow only one instance running";
            this.tablePanel1.SetRow(this.checkEditAllowOnlyOnce, 1);
            this.checkEditAllowOnlyOnce.Size = new System.Drawing.Size(574, 20);
            this.checkEditAllowOnlyOnce.TabIndex = 1;
            // 
            // labelProxyPassword
            // 
            this.tablePanel1.SetColumn(this.labelProxyPassword, 1);
            this.labelProxyPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProxyPassword.Location = new System.Drawing.Point(27, 388);
            this.labelProxyPassword.Name = "labelProxyPassword";
            this.tablePanel1.SetRow(this.labelProxyPassword, 14);
            this.labelProxyPassword.Size = new System.Drawing.Size(392, 20);
            this.labelProxyPassword.TabIndex = 16;
            this.labelProxyPassword.Text = "Password";
            // 
            // labelProxyUser
            // 
            this.tablePanel1.SetColumn(this.labelProxyUser, 1);
            this.labelProxyUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProxyUser.Location = new System.Drawing.Point(27, 362);
            this.labelProxyUser.Name = "labelProxyUser";
            this.tablePanel1.SetRow(this.labelProxyUser, 13);
            this.labelProxyUser.Size = new System.Drawing.Size(392, 20);
            this.labelProxyUser.TabIndex = 14;
            this.labelProxyUser.Text = "User name";
            // 
            // labelProxyUrl
            // 
            this.tablePanel1.SetColumn(this.labelProxyUrl, 1);
            this.labelProxyUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProxyUrl.Location = new System.Drawing.Point(27, 336);
            this.labelProxyUrl.Name = "labelProxyUrl";
            this.tablePanel1.SetRow(this.labelProxyUrl, 12);
            this.labelProxyUrl.Size = new System.Drawing.Size(392, 20);
            this.labelProxyUrl.TabIndex = 12;
            this.labelProxyUrl.Text = "Url:Port";
            // 
            // labelProxySettings
            // 
            this.labelProxySettings.Appearance.FontSizeDelta = 1;
            this.labelProxySettings.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelProxySettings.Appearance.Options.UseFont = true;
            this.labelProxySettings.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelProxySettings, 0);
            this.tablePanel1.SetColumnSpan(this.labelProxySettings, 3);
            this.labelProxySettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProxySettings.Location = new System.Drawing.Point(3, 277);
            this.labelProxySettings.Name = "labelProxySettings";
            this.tablePanel1.SetRow(this.labelProxySettings, 10);
            this.labelProxySettings.Size = new System.Drawing.Size(598, 27);
            this.labelProxySettings.TabIndex = 10;
            this.labelProxySettings.Text = "Proxy Settings";
            // 
            // labelLoginSettings
            // 
            this.labelLoginSettings.Appearance.FontSizeDelta = 1;
            this.labelLoginSettings.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelLoginSettings.Appearance.Options.UseFont = true;
            this.labelLoginSettings.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelLoginSettings, 0);
            this.tablePanel1.SetColumnSpan(this.labelLoginSettings, 3);
            this.labelLoginSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLoginSettings.Location = new System.Drawing.Point(3, 166);
            this.labelLoginSettings.Name = "labelLoginSettings";
            this.tablePanel1.SetRow(this.labelLoginSettings, 6);
            this.labelLoginSettings.Size = new System.Drawing.Size(598, 27);
            this.labelLoginSettings.TabIndex = 8;
            this.labelLoginSettings.Text = "Login Settings";
            // 
            // labelTreeViewImageSize
            // 
            this.tablePanel1.SetColumn(this.labelTreeViewImageSize, 1);
            this.labelTreeViewImageSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTreeViewImageSize.Location = new System.Drawing.Point(27, 140);
            this.labelTreeViewImageSize.Name = "labelTreeViewImageSize";
            this.tablePanel1.SetRow(this.labelTreeViewImageSize, 5);
            this.labelTreeViewImageSize.Size = new System.Drawing.Size(392, 20);
            this.labelTreeViewImageSize.TabIndex = 6;
            this.labelTreeViewImageSize.Text = "TreeView-Image-Size";
            // 
            // labelLanguage
            // 
            this.tablePanel1.SetColumn(this.labelLanguage, 1);
            this.labelLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLanguage.Location = new System.Drawing.Point(27, 114);
            this.labelLanguage.Name = "labelLanguage";
            this.tablePanel1.SetRow(this.labelLanguage, 4);
            this.labelLanguage.Size = new System.Drawing.Size(392, 20);
            this.labelLanguage.TabIndex = 4;
            this.labelLanguage.Text = "Language";
            // 
            // labelApplicationSettings
            // 
            this.labelApplicationSettings.Appearance.FontSizeDelta = 1;
            this.labelApplicationSettings.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelApplicationSettings.Appearance.Options.UseFont = true;
            this.labelApplicationSettings.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelApplicationSettings, 0);
            this.tablePanel1.SetColumnSpan(this.labelApplicationSettings, 3);
            this.labelApplicationSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelApplicationSettings.Location = new System.Drawing.Point(3, 3);
            this.labelApplicationSettings.Name = "labelApplicationSettings";
            this.tablePanel1.SetRow(this.labelApplicationSettings, 0);
            this.labelApplicationSettings.Size = new System.Drawing.Size(598, 27);
            this.labelApplicationSettings.TabIndex = 0;
            this.labelApplicationSettings.Text = "Application Settings";
            // 
            // checkEditDoNotReadTrustedDomains
            // 
            this.tablePanel1.SetColumn(this.checkEditDoNotReadTrustedDomains, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditDoNotReadTrustedDomains, 2);
            this.checkEditDoNotReadTrustedDomains.Location = new System.Drawing.Point(27, 251);
            this.checkEditDoNotReadTrustedDomains.Name = "checkEditDoNotReadTrustedDomains";
            this.checkEditDoNotReadTrustedDomains.Properties.Caption = "Do not read additional trusted domains";
            this.tablePanel1.SetRow(this.checkEditDoNotReadTrustedDomains, 9);
            this.checkEditDoNotReadTrustedDomains.Size = new System.Drawing.Size(574, 20);
            this.checkEditDoNotReadTrustedDomains.TabIndex = 19;
            // 
            // ProfileSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ProfileSettingsControl";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDoNotImpersonate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProxyPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProxyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProxyUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTreeViewImageSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseProxy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPassThroughAuthentication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenMaximized.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckForUpdates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowOnlyOnce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDoNotReadTrustedDomains.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.TextEdit textEditProxyPassword;
        private DevExpress.XtraEditors.TextEdit textEditProxyUser;
        private DevExpress.XtraEditors.TextEdit textEditProxyUrl;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLanguage;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTreeViewImageSize;
        private DevExpress.XtraEditors.CheckEdit checkEditUseProxy;
        private DevExpress.XtraEditors.CheckEdit checkEditPassThroughAuthentication;
        private DevExpress.XtraEditors.CheckEdit checkEditOpenMaximized;
        private DevExpress.XtraEditors.CheckEdit checkEditCheckForUpdates;
        private DevExpress.XtraEditors.CheckEdit checkEditAllowOnlyOnce;
        private DevExpress.XtraEditors.LabelControl labelProxyPassword;
        private DevExpress.XtraEditors.LabelControl labelProxyUser;
        private DevExpress.XtraEditors.LabelControl labelProxyUrl;
        private DevExpress.XtraEditors.LabelControl labelProxySettings;
        private DevExpress.XtraEditors.LabelControl labelLoginSettings;
        private DevExpress.XtraEditors.LabelControl labelTreeViewImageSize;
        private DevExpress.XtraEditors.LabelControl labelLanguage;
        private DevExpress.XtraEditors.LabelControl labelApplicationSettings;
        private DevExpress.XtraEditors.CheckEdit checkEditDoNotImpersonate;
        private DevExpress.XtraEditors.CheckEdit checkEditDoNotReadTrustedDomains;
    }
}
