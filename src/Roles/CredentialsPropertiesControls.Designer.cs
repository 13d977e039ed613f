namespace CloudAdminCommon.Roles
{
    partial class CredentialsPropertiesControls
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.labelCredentials = new DevExpress.XtraEditors.LabelControl();
            this.labelUsername = new DevExpress.XtraEditors.LabelControl();
            this.textEditUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelDomain = new DevExpress.XtraEditors.LabelControl();
            this.textEditDomain = new DevExpress.XtraEditors.TextEdit();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.checkEditAlwaysPrompt = new DevExpress.XtraEditors.CheckEdit();
            this.labelPwLastModified = new DevExpress.XtraEditors.LabelControl();
            this.textEditPwLastModified = new DevExpress.XtraEditors.TextEdit();
            this.labelCustom1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCustom1 = new DevExpress.XtraEditors.TextEdit();
            this.labelCustom2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCustom2 = new DevExpress.XtraEditors.TextEdit();
            this.labelCustom3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCustom3 = new DevExpress.XtraEditors.TextEdit();
            this.labelResolveCredExternal = new DevExpress.XtraEditors.LabelControl();
            this.textEditResolveCredExternal = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDomain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlwaysPrompt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwLastModified.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResolveCredExternal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoScroll = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 24F)});
            this.tablePanel1.Controls.Add(this.labelCredentials);
            this.tablePanel1.Controls.Add(this.labelUsername);
            this.tablePanel1.Controls.Add(this.textEditUsername);
            this.tablePanel1.Controls.Add(this.labelDomain);
            this.tablePanel1.Controls.Add(this.textEditDomain);
            this.tablePanel1.Controls.Add(this.labelPassword);
            this.tablePanel1.Controls.Add(this.textEditPassword);
            this.tablePanel1.Controls.Add(this.checkEditAlwaysPrompt);
            this.tablePanel1.Controls.Add(this.labelPwLastModified);
            this.tablePanel1.Controls.Add(this.textEditPwLastModified);
            this.tablePanel1.Controls.Add(this.labelCustom1);
            this.tablePanel1.Controls.Add(this.textEditCustom1);
            this.tablePanel1.Controls.Add(this.labelCustom2);
            this.tablePanel1.Controls.Add(this.textEditCustom2);
            this.tablePanel1.Controls.Add(this.labelCustom3);
            this.tablePanel1.Controls.Add(this.textEditCustom3);
            this.tablePanel1.Controls.Add(this.labelResolveCredExternal);
            this.tablePanel1.Controls.Add(this.textEditResolveCredExternal);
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
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(628, 460);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelCredentials
            // 
            this.labelCredentials.Appearance.FontSizeDelta = 1;
            this.labelCredentials.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelCredentials.Appearance.Options.UseFont = true;
            this.labelCredentials.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelCredentials, 0);
            this.tablePanel1.SetColumnSpan(this.labelCredentials, 4);
            this.labelCredentials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCredentials.Location = new System.Drawing.Point(3, 3);
            this.labelCredentials.Name = "labelCredentials";
            this.tablePanel1.SetRow(this.labelCredentials, 0);
            this.labelCredentials.Size = new System.Drawing.Size(598, 27);
            this.labelCredentials.TabIndex = 1;
            this.labelCredentials.Text = "Credential Options";
            // 
            // labelUsername
            // 
            this.tablePanel1.SetColumn(this.labelUsername, 1);
            this.labelUsername.Location = new System.Drawing.Point(27, 36);
            this.labelUsername.Name = "labelUsername";
            this.tablePanel1.SetRow(this.labelUsername, 1);
            this.labelUsername.Size = new System.Drawing.Size(110, 20);
            this.labelUsername.TabIndex = 2;
            this.labelUsername.Text = "User name";
            // 
            // textEditUsername
            // 
            this.tablePanel1.SetColumn(this.textEditUsername, 2);
            this.tablePanel1.SetColumnSpan(this.textEditUsername, 2);
            this.textEditUsername.Location = new System.Drawing.Point(143, 36);
            this.textEditUsername.Name = "textEditUsername";
            this.tablePanel1.SetRow(this.textEditUsername, 1);
            this.textEditUsername.Size = new System.Drawing.Size(458, 20);
            this.textEditUsername.TabIndex = 3;
            // 
            // labelDomain
            // 
            this.tablePanel1.SetColumn(this.labelDomain, 1);
            this.labelDomain.Location = new System.Drawing.Point(27, 62);
            this.labelDomain.Name = "labelDomain";
            this.tablePanel1.SetRow(this.labelDomain, 2);
            this.labelDomain.Size = new System.Drawing.Size(110, 20);
            this.labelDomain.TabIndex = 4;
            this.labelDomain.Text = "Domain";
            // 
            // textEditDomain
            // 
            this.tablePanel1.SetColumn(this.textEditDomain, 2);
            this.tablePanel1.SetColumnSpan(this.textEditDomain, 2);
            this.textEditDomain.Location = new System.Drawing.Point(143, 62);
            this.textEditDomain.Name = "textEditDomain";
            this.tablePanel1.SetRow(this.textEditDomain, 2);
            this.textEditDomain.Size = new System.Drawing.Size(458, 20);
            this.textEditDomain.TabIndex = 5;
            // 
            // labelPassword
            // 
            this.tablePanel1.SetColumn(this.labelPassword, 1);
            this.labelPassword.Location = new System.Drawing.Point(27, 88);
            this.labelPassword.Name = "labelPassword";
            this.tablePanel1.SetRow(this.labelPassword, 3);
            this.labelPassword.Size = new System.Drawing.Size(110, 20);
            this.labelPassword.TabIndex = 6;
            this.labelPassword.Text = "Password";
            // 
            // textEditPassword
            // 
            this.tablePanel1.SetColumn(this.textEditPassword, 2);
            this.tablePanel1.SetColumnSpan(this.textEditPassword, 2);
            this.textEditPassword.Location = new System.Drawing.Point(143, 88);
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.UseSystemPasswordChar = true;
            this.tablePanel1.SetRow(this.textEditPassword, 3);
            this.textEditPassword.Size = new System.Drawing.Size(458, 20);
            this.textEditPassword.TabIndex = 7;
            // 
            // checkEditAlwaysPrompt
            // 
            this.tablePanel1.SetColumn(this.checkEditAlwaysPrompt, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditAlwaysPrompt, 3);
            this.checkEditAlwaysPrompt.Location = new System.Drawing.Point(27, 114);
            this.checkEditAlwaysPrompt.Name = "checkEditAlwaysPrompt";
            this.checkEditAlwaysPrompt.Properties.Caption = "Always ask for the password";
            this.tablePanel1.SetRow(this.checkEditAlwaysPrompt, 4);
            this.checkEditAlwaysPrompt.Size = new System.Drawing.Size(574, 20);
            this.checkEditAlwaysPrompt.TabIndex = 8;
            // 
            // labelPwLastModified
            // 
            this.tablePanel1.SetColumn(this.labelPwLastModified, 1);
            this.labelPwLastModified.Location = new System.Drawing.Point(27, 140);
            this.labelPwLastModified.Name = "labelPwLastModified";
            this.tablePanel1.SetRow(this.labelPwLastModified, 5);
            this.labelPwLastModified.Size = new System.Drawing.Size(110, 20);
            this.labelPwLastModified.TabIndex = 9;
            this.labelPwLastModified.Text = "Password changed";
            // 
            // textEditPwLastModified
            // 
            this.tablePanel1.SetColumn(this.textEditPwLastModified, 2);
            this.tablePanel1.SetColumnSpan(this.textEditPwLastModified, 2);
            this.textEditPwLastModified.Location = new System.Drawing.Point(143, 140);
            this.textEditPwLastModified.Name = "textEditPwLastModified";
            this.textEditPwLastModified.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.textEditPwLastModified, 5);
            this.textEditPwLastModified.Size = new System.Drawing.Size(458, 20);
            this.textEditPwLastModified.TabIndex = 10;
            // 
            // labelCustom1
            // 
            this.tablePanel1.SetColumn(this.labelCustom1, 1);
            this.labelCustom1.Location = new System.Drawing.Point(27, 166);
            this.labelCustom1.Name = "labelCustom1";
            this.tablePanel1.SetRow(this.labelCustom1, 6);
            this.labelCustom1.Size = new System.Drawing.Size(110, 20);
            this.labelCustom1.TabIndex = 11;
            this.labelCustom1.Text = "Custom 1";
            // 
            // textEditCustom1
            // 
            this.tablePanel1.SetColumn(this.textEditCustom1, 2);
            this.tablePanel1.SetColumnSpan(this.textEditCustom1, 2);
            this.textEditCustom1.Location = new System.Drawing.Point(143, 166);
            this.textEditCustom1.Name = "textEditCustom1";
            this.tablePanel1.SetRow(this.textEditCustom1, 6);
            this.textEditCustom1.Size = new System.Drawing.Size(458, 20);
            this.textEditCustom1.TabIndex = 12;
            // 
            // labelCustom2
            // 
            this.tablePanel1.SetColumn(this.labelCustom2, 1);
            this.labelCustom2.Location = new System.Drawing.Point(27, 192);
            this.labelCustom2.Name = "labelCustom2";
            this.tablePanel1.SetRow(this.labelCustom2, 7);
            this.labelCustom2.Size = new System.Drawing.Size(110, 20);
            this.labelCustom2.TabIndex = 13;
            this.labelCustom2.Text = "Custom 2";
            // 
            // textEditCustom2
            // 
            this.tablePanel1.SetColumn(this.textEditCustom2, 2);
            this.tablePanel1.SetColumnSpan(this.textEditCustom2, 2);
            this.textEditCustom2.Location = new System.Drawing.Point(143, 192);
            this.textEditCustom2.Name = "textEditCustom2";
            this.tablePanel1.SetRow(this.textEditCustom2, 7);
            this.textEditCustom2.Size = new System.Drawing.Size(458, 20);
            this.textEditCustom2.TabIndex = 14;
            // 
            // labelCustom3
            // 
            this.tablePanel1.SetColumn(this.labelCustom3, 1);
            this.labelCustom3.Location = new System.Drawing.Point(27, 218);
            this.labelCustom3.Name = "labelCustom3";
            this.tablePanel1.SetRow(this.labelCustom3, 8);
            this.labelCustom3.Size = new System.Drawing.Size(110, 20);
            this.labelCustom3.TabIndex = 15;
            this.labelCustom3.Text = "Custom 3";
            // 
            // textEditCustom3
            // 
            this.tablePanel1.SetColumn(this.textEditCustom3, 2);
            this.tablePanel1.SetColumnSpan(this.textEditCustom3, 2);
            this.textEditCustom3.Location = new System.Drawing.Point(143, 218);
            this.textEditCustom3.Name = "textEditCustom3";
            this.tablePanel1.SetRow(this.textEditCustom3, 8);
            this.textEditCustom3.Size = new System.Drawing.Size(458, 20);
            this.textEditCustom3.TabIndex = 16;
            // 
            // labelResolveCredExternal
            // 
            this.tablePanel1.SetColumn(this.labelResolveCredExternal, 1);
            this.labelResolveCredExternal.Location = new System.Drawing.Point(27, 244);
            this.labelResolveCredExternal.Name = "labelResolveCredExternal";
            this.tablePanel1.SetRow(this.labelResolveCredExternal, 9);
            this.labelResolveCredExternal.Size = new System.Drawing.Size(110, 20);
            this.labelResolveCredExternal.TabIndex = 17;
            this.labelResolveCredExternal.Text = "External source";
            // 
            // textEditResolveCredExternal
            // 
            this.tablePanel1.SetColumn(this.textEditResolveCredExternal, 2);
            this.tablePanel1.SetColumnSpan(this.textEditResolveCredExternal, 2);
            this.textEditResolveCredExternal.Location = new System.Drawing.Point(143, 244);
            this.textEditResolveCredExternal.Name = "textEditResolveCredExternal";
            this.tablePanel1.SetRow(this.textEditResolveCredExternal, 9);
            this.textEditResolveCredExternal.Size = new System.Drawing.Size(458, 20);
            this.textEditResolveCredExternal.TabIndex = 18;
            // 
            // CredentialsPropertiesControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CredentialsPropertiesControls";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDomain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlwaysPrompt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwLastModified.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustom3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResolveCredExternal.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelCredentials;
        private DevExpress.XtraEditors.LabelControl labelUsername;
        private DevExpress.XtraEditors.TextEdit textEditUsername;
        private DevExpress.XtraEditors.LabelControl labelDomain;
        private DevExpress.XtraEditors.TextEdit textEditDomain;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraEditors.CheckEdit checkEditAlwaysPrompt;
        private DevExpress.XtraEditors.LabelControl labelPwLastModified;
        private DevExpress.XtraEditors.TextEdit textEditPwLastModified;
        private DevExpress.XtraEditors.LabelControl labelCustom1;
        private DevExpress.XtraEditors.TextEdit textEditCustom1;
        private DevExpress.XtraEditors.LabelControl labelCustom2;
        private DevExpress.XtraEditors.TextEdit textEditCustom2;
        private DevExpress.XtraEditors.LabelControl labelCustom3;
        private DevExpress.XtraEditors.TextEdit textEditCustom3;
        private DevExpress.XtraEditors.LabelControl labelResolveCredExternal;
        private DevExpress.XtraEditors.TextEdit textEditResolveCredExternal;
    }
}
