namespace CloudAdminCommon.Settings
{
    partial class PermissionSettingsControl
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
            this.labelPermissions = new DevExpress.XtraEditors.LabelControl();
            this.checkEditActivatePermissions = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseWindowsIdentity = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNestedGroups = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEnforcePromptForPassword = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAllowParsingPublicPwd = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivatePermissions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseWindowsIdentity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNestedGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnforcePromptForPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowParsingPublicPwd.Properties)).BeginInit();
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
            this.tablePanel1.Controls.Add(this.labelPermissions);
            this.tablePanel1.Controls.Add(this.checkEditActivatePermissions);
            this.tablePanel1.Controls.Add(this.checkEditUseWindowsIdentity);
            this.tablePanel1.Controls.Add(this.checkEditNestedGroups);
            this.tablePanel1.Controls.Add(this.checkEditEnforcePromptForPassword);
            this.tablePanel1.Controls.Add(this.checkEditAllowParsingPublicPwd);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(628, 460);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelPermissions
            // 
            this.labelPermissions.Appearance.FontSizeDelta = 1;
            this.labelPermissions.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelPermissions.Appearance.Options.UseFont = true;
            this.labelPermissions.Appearance.Options.UseForeColor = true;
            this.tablePanel1.SetColumn(this.labelPermissions, 0);
            this.tablePanel1.SetColumnSpan(this.labelPermissions, 4);
            this.labelPermissions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPermissions.Location = new System.Drawing.Point(3, 3);
            this.labelPermissions.Name = "labelPermissions";
            this.tablePanel1.SetRow(this.labelPermissions, 0);
            this.labelPermissions.Size = new System.Drawing.Size(598, 27);
            this.labelPermissions.TabIndex = 1;
            this.labelPermissions.Text = "Permissions";
            // 
            // checkEditActivatePermissions
            // 
            this.tablePanel1.SetColumn(this.checkEditActivatePermissions, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditActivatePermissions, 3);
            this.checkEditActivatePermissions.Location = new System.Drawing.Point(27, 36);
            this.checkEditActivatePermissions.Name = "checkEditActivatePermissions";
            this.checkEditActivatePermissions.Properties.Caption = "Activate permissions";
            this.tablePanel1.SetRow(this.checkEditActivatePermissions, 1);
            this.checkEditActivatePermissions.Size = new System.Drawing.Size(574, 20);
            this.checkEditActivatePermissions.TabIndex = 2;
            // 
            // checkEditUseWindowsIdentity
            // 
            this.tablePanel1.SetColumn(this.checkEditUseWindowsIdentity, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditUseWindowsIdentity, 3);
            this.checkEditUseWindowsIdentity.Location = new System.Drawing.Point(27, 62);
            this.checkEditUseWindowsIdentity.Name = "checkEditUseWindowsIdentity";
            this.checkEditUseWindowsIdentity.Properties.Caption = "Take the groups from the Windows sign-in";
            this.tablePanel1.SetRow(this.checkEditUseWindowsIdentity, 2);
            this.checkEditUseWindowsIdentity.Size = new System.Drawing.Size(574, 20);
            this.checkEditUseWindowsIdentity.TabIndex = 3;
            // 
            // checkEditNestedGroups
            // 
            this.tablePanel1.SetColumn(this.checkEditNestedGroups, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditNestedGroups, 3);
            this.checkEditNestedGroups.Location = new System.Drawing.Point(27, 88);
            this.checkEditNestedGroups.Name = "checkEditNestedGroups";
            this.checkEditNestedGroups.Properties.Caption = "Include nested groups";
            this.tablePanel1.SetRow(this.checkEditNestedGroups, 3);
            this.checkEditNestedGroups.Size = new System.Drawing.Size(574, 20);
            this.checkEditNestedGroups.TabIndex = 4;
            // 
            // checkEditEnforcePromptForPassword
            // 
            this.tablePanel1.SetColumn(this.checkEditEnforcePromptForPassword, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditEnforcePromptForPassword, 3);
            this.checkEditEnforcePromptForPassword.Location = new System.Drawing.Point(27, 114);
            this.checkEditEnforcePromptForPassword.Name = "checkEditEnforcePromptForPassword";
            this.checkEditEnforcePromptForPassword.Properties.Caption = "Always ask for the password of credentials";
            this.tablePanel1.SetRow(this.checkEditEnforcePromptForPassword, 4);
            this.checkEditEnforcePromptForPassword.Size = new System.Drawing.Size(574, 20);
            this.checkEditEnforcePromptForPassword.TabIndex = 5;
            // 
            // checkEditAllowParsingPublicPwd
            // 
            this.tablePanel1.SetColumn(this.checkEditAllowParsingPublicPwd, 1);
            this.tablePanel1.SetColumnSpan(this.checkEditAllowParsingPublicPwd, 3);
            this.checkEditAllowParsingPublicPwd.Location = new System.Drawing.Point(27, 140);
            this.checkEditAllowParsingPublicPwd.Name = "checkEditAllowParsingPublicPwd";
            this.checkEditAllowParsingPublicPwd.Properties.Caption = "Allow passwords of public credentials in variables";
            this.tablePanel1.SetRow(this.checkEditAllowParsingPublicPwd, 5);
            this.checkEditAllowParsingPublicPwd.Size = new System.Drawing.Size(574, 20);
            this.checkEditAllowParsingPublicPwd.TabIndex = 6;
            // 
            // PermissionSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PermissionSettingsControl";
            this.Size = new System.Drawing.Size(628, 460);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivatePermissions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseWindowsIdentity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNestedGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnforcePromptForPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowParsingPublicPwd.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelPermissions;
        private DevExpress.XtraEditors.CheckEdit checkEditActivatePermissions;
        private DevExpress.XtraEditors.CheckEdit checkEditUseWindowsIdentity;
        private DevExpress.XtraEditors.CheckEdit checkEditNestedGroups;
        private DevExpress.XtraEditors.CheckEdit checkEditEnforcePromptForPassword;
        private DevExpress.XtraEditors.CheckEdit checkEditAllowParsingPublicPwd;
    }
}
